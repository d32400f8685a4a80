using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;


namespace Z.Data
{
	/// <summary>
	/// Static wrapper over the AccountsReceivableDetail stored procedures. Each operation has a
	/// standalone overload and one that runs on a caller's connection and transaction. The
	/// transactional write overloads roll back the caller's transaction before throwing when the
	/// procedure returns null.
	/// </summary>
	public static class AccountsReceivableDetailRepository
	{


        

		/// <summary>
		/// دریافت همه رکوردها
		/// </summary>
		public static List<Z.Data.Model.AccountsReceivableDetail> GetAll()
		{

			// Returns the procedure's list as is, so callers get no copy or filtering here.
			return Procedures.SP_AccountsReceivableDetail_SelectAll();




		}


		/// <summary>
		/// دریافت همه رکوردها - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		public static List<Z.Data.Model.AccountsReceivableDetail> GetAll(SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_AccountsReceivableDetail_SelectAll(con, transaction);




		}


		/// <summary>
		/// جستجو رکوردهای بر اساس فیلد های مختلف
		/// </summary> 
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static List<Z.Data.Model.AccountsReceivableDetail> Search(sAccountsReceivableDetail entity)
		{

			// Argument order must match the procedure wrapper's parameter order. Date_From and
			// Date_To bound the Date column, so a range search passes both.
			return Procedures.SP_AccountsReceivableDetail_Select(entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);




		}


		/// <summary>
		/// جستجو رکوردهای بر اساس فیلد های مختلف - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static List<Z.Data.Model.AccountsReceivableDetail> Search(sAccountsReceivableDetail entity, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_AccountsReceivableDetail_Select(con, transaction, entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);




		}



        /// <summary>
        /// جستجو و دریافت اولین رکورد بر اساس فیلد های مختلف
        /// </summary> 
        /// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
        public static Z.Data.Model.AccountsReceivableDetail FirstOrDefault(sAccountsReceivableDetail entity)
        {

            // Only the first row of the procedure's result is kept. An empty result gives null.
            return Procedures.SP_AccountsReceivableDetail_FirstOrDefault(entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId).FirstOrDefault();




        }


        /// <summary>
        /// جستجو و دریافت اولین رکورد بر اساس فیلد های مختلف - جهت استفاده در تراکنش
        /// </summary> 
        /// <param name="con">کانکشن مورد نظر</param>
        /// <param name="transaction">تراکنش مورد نظر</param>
        /// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
        public static Z.Data.Model.AccountsReceivableDetail FirstOrDefault(sAccountsReceivableDetail entity, SqlConnection con, SqlTransaction transaction)
        {

            return Procedures.SP_AccountsReceivableDetail_FirstOrDefault(con, transaction, entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId).FirstOrDefault();




        }

		/// <summary>
		/// تعداد بر اساس فیلد های مختلف
		/// </summary> 
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static int Count(sAccountsReceivableDetail entity)
		{

			// Takes the same filter fields as Search, so for one entity Count agrees with the
			// length of the Search result.
			return Procedures.SP_AccountsReceivableDetail_Count(entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);




		}


		/// <summary>
		/// تعداد بر اساس فیلد های مختلف - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static int Count(sAccountsReceivableDetail entity, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_AccountsReceivableDetail_Count(con, transaction, entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);




		}

		/// <summary>
		/// دریافت رکورد با کلید اصلی
		/// </summary> 
		/// <param name="id">کلید اصلی</param> 
		public static Z.Data.Model.AccountsReceivableDetail GetById(long id)
		{

			// SingleOrDefault throws if the procedure returns more than one row for the id, and
			// gives null when none matches.
			return Procedures.SP_AccountsReceivableDetail_Select_ByID(id).SingleOrDefault();




		}

		/// <summary>
		/// دریافت رکورد با کلید اصلی - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="id">کلید اصلی</param>
		public static Z.Data.Model.AccountsReceivableDetail GetById(long id, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_AccountsReceivableDetail_Select_ByID(con, transaction, id).SingleOrDefault();




		}



		/// <summary>
		/// درج یک رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.AccountsReceivableDetail Insert(Z.Data.Model.AccountsReceivableDetail entity)
		{

			// Id is not sent because the procedure assigns it. A null result passes through to the
			// caller, who must check it.
			return Procedures.SP_AccountsReceivableDetail_Insert(entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);




		}


		/// <summary>
		/// درج یک رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.AccountsReceivableDetail Insert(ref Z.Data.Model.AccountsReceivableDetail entity)
		{

			var res=  Procedures.SP_AccountsReceivableDetail_Insert(entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
			// On success the generated Id is copied onto the caller's object. On null the object
			// keeps its old Id and nothing is thrown.
			if (res != null)
			{
				entity.Id= res.Id;
			}

			return res;

		}



		/// <summary>
		/// درج یک رکورد - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.AccountsReceivableDetail Insert(Z.Data.Model.AccountsReceivableDetail entity, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_AccountsReceivableDetail_Insert(con, transaction, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
			// A null result here is treated as a failed write. The whole caller transaction is
			// rolled back, so every earlier write on it is undone too.
			if (result == null)
			{
				transaction.Rollback();
				// After the rollback the transaction can no longer be committed or used. Callers
				// must not try to commit it once this exception propagates.
				throw new ArgumentNullException("data");
			}

			return result;

		}


		/// <summary>
		/// درج یک رکورد - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.AccountsReceivableDetail Insert(ref Z.Data.Model.AccountsReceivableDetail entity, SqlConnection con, SqlTransaction transaction)
		{

			// Same as the transactional Insert, but the generated Id is also written back onto the
			// caller's object.
			var result = Procedures.SP_AccountsReceivableDetail_Insert(con, transaction, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
			if (result != null)
			{
				entity.Id = result.Id;
			}
			else
			{
				// Rolling back undoes every earlier write in the caller's transaction, not just
				// this insert.
				transaction.Rollback();
				throw new ArgumentNullException("data");
			}

			return result;

		}


		/// <summary>
		/// درج مجموعه ای از رکوردا
		/// </summary>
		/// <param name="entities">کلاس ها</param>
		public static List<Z.Data.Model.AccountsReceivableDetail> InsertRange(List<Z.Data.Model.AccountsReceivableDetail> entities)
		{
			// Each item is inserted separately with no shared transaction. A failure partway
			// through leaves the earlier rows in place.
			var result = new List<Z.Data.Model.AccountsReceivableDetail>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i]);
				// Null results are silently dropped. For example, if 2 of 5 inserts return null,
				// the result holds 3 items and the indexes no longer line up with the input.
				if (item != null)
				{
					result.Add(item);
				}
			}
			return result;

		}

		/// <summary>
		/// Like InsertRange, but it also copies each generated Id back onto the matching input
		/// item. Items whose insert returned null keep their old Id.
		/// </summary>
		public static List<Z.Data.Model.AccountsReceivableDetail> InsertRange(ref List<Z.Data.Model.AccountsReceivableDetail> entities)
		{
			var result = new List<Z.Data.Model.AccountsReceivableDetail>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i]);
				if (item != null)
				{
                    // The Id is assigned by position i, so the input list must not be changed
                    // during the loop.
                    entities[i].Id = item.Id;
					result.Add(item);
				}
			}
			return result;

		}


		/// <summary>
		/// درج مجموعه ای از رکوردا - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entities">کلاس ها</param>
		public static List<Z.Data.Model.AccountsReceivableDetail> InsertRange(List<Z.Data.Model.AccountsReceivableDetail> entities, SqlConnection con, SqlTransaction transaction)
		{
			var result = new List<Z.Data.Model.AccountsReceivableDetail>();
			// The first failed insert rolls back the transaction and throws, so the result either
			// holds every item or is never returned.
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i], con, transaction);
                result.Add(item);
			}
			return result;

		}

		public static List<Z.Data.Model.AccountsReceivableDetail> InsertRange(ref List<Z.Data.Model.AccountsReceivableDetail> entities, SqlConnection con, SqlTransaction transaction)
		{
			var result = new List<Z.Data.Model.AccountsReceivableDetail>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i], con, transaction);
                // item is never null here, because a null result already threw inside Insert.
                entities[i].Id = item.Id;
				result.Add(item);
			}
			return result;

		}


		/// <summary>
		/// ویرایش رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.AccountsReceivableDetail Update(Z.Data.Model.AccountsReceivableDetail entity)
		{

			// Returns the procedure's result unchecked. A null result passes through without any
			// rollback or exception.
			return Procedures.SP_AccountsReceivableDetail_Update(entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);




		}


		/// <summary>
		/// ویرایش رکورد - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.AccountsReceivableDetail Update(Z.Data.Model.AccountsReceivableDetail entity, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_AccountsReceivableDetail_Update(con, transaction, entity.Id, entity.CustomerId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
			// A null update result rolls back the caller's whole transaction before throwing.
			if (result == null)
			{
				transaction.Rollback();
				throw new ArgumentNullException("data");
			}

			return result;

		}

		/// <summary>
		/// حذف رکورد
		/// </summary>
		/// <param name="Id">کلید رکورد</param>
		public static bool Delete(long Id)
		{

			var result = Procedures.SP_AccountsReceivableDetail_Delete(Id);
			// Reports success when the procedure returns null, so a non-null result counts as
			// failure.
			return result == null;


		}


		/// <summary>
		/// حذف رکورد - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="Id">کلید رکورد</param>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_AccountsReceivableDetail_Delete(con, transaction, Id);
			// Uses the same null-means-success rule as the standalone Delete. Nothing is rolled
			// back here, whatever the result.
			return result == null;


		}
	}

}
