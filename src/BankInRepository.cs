using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;


namespace Z.Data
{
	/// <summary>
	/// Static wrapper over the BankIn stored procedures, for deposits received from customers. It
	/// mirrors the other repositories: standalone and transactional overloads, with rollback and a
	/// throw when a transactional write returns null. Keys are int here.
	/// </summary>
	public static class BankInRepository
	{


        

		/// <summary>
		/// دریافت همه رکوردها
		/// </summary>
		public static List<Z.Data.Model.BankIn> GetAll()
		{

			return Procedures.SP_BankIn_SelectAll();




		}


		/// <summary>
		/// دریافت همه رکوردها - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		public static List<Z.Data.Model.BankIn> GetAll(SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankIn_SelectAll(con, transaction);




		}


		/// <summary>
		/// جستجو رکوردهای بر اساس فیلد های مختلف
		/// </summary> 
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static List<Z.Data.Model.BankIn> Search(sBankIn entity)
		{

			// Argument order must match the procedure wrapper exactly. Date_From and Date_To come
			// second and third, ahead of the other filter fields.
			return Procedures.SP_BankIn_Select(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);




		}


		/// <summary>
		/// جستجو رکوردهای بر اساس فیلد های مختلف - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static List<Z.Data.Model.BankIn> Search(sBankIn entity, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankIn_Select(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);




		}



        /// <summary>
        /// جستجو و دریافت اولین رکورد بر اساس فیلد های مختلف
        /// </summary> 
        /// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
        public static Z.Data.Model.BankIn FirstOrDefault(sBankIn entity)
        {

            // Keeps the first row of the procedure's result. An empty result gives null.
            return Procedures.SP_BankIn_FirstOrDefault(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note).FirstOrDefault();




        }


        /// <summary>
        /// جستجو و دریافت اولین رکورد بر اساس فیلد های مختلف - جهت استفاده در تراکنش
        /// </summary> 
        /// <param name="con">کانکشن مورد نظر</param>
        /// <param name="transaction">تراکنش مورد نظر</param>
        /// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
        public static Z.Data.Model.BankIn FirstOrDefault(sBankIn entity, SqlConnection con, SqlTransaction transaction)
        {

            return Procedures.SP_BankIn_FirstOrDefault(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note).FirstOrDefault();




        }

		/// <summary>
		/// تعداد بر اساس فیلد های مختلف
		/// </summary> 
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static int Count(sBankIn entity)
		{

			// Takes the same filter fields in the same order as Search, so for one entity the
			// count matches the Search result.
			return Procedures.SP_BankIn_Count(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);




		}


		/// <summary>
		/// تعداد بر اساس فیلد های مختلف - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static int Count(sBankIn entity, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankIn_Count(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);




		}

		/// <summary>
		/// دریافت رکورد با کلید اصلی
		/// </summary> 
		/// <param name="id">کلید اصلی</param> 
		public static Z.Data.Model.BankIn GetById(int id)
		{

			// SingleOrDefault throws if more than one row shares the id, and gives null when none
			// does.
			return Procedures.SP_BankIn_Select_ByID(id).SingleOrDefault();




		}

		/// <summary>
		/// دریافت رکورد با کلید اصلی - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="id">کلید اصلی</param>
		public static Z.Data.Model.BankIn GetById(int id, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankIn_Select_ByID(con, transaction, id).SingleOrDefault();




		}



		/// <summary>
		/// درج یک رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankIn Insert(Z.Data.Model.BankIn entity)
		{

			// Id is left for the procedure to assign. A null result is returned without any check.
			return Procedures.SP_BankIn_Insert(entity.Date, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);




		}


		/// <summary>
		/// درج یک رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankIn Insert(ref Z.Data.Model.BankIn entity)
		{

			var res=  Procedures.SP_BankIn_Insert(entity.Date, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);
			// The generated Id is copied back only on success. On null the entity keeps its old Id
			// and nothing is thrown.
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
		public static Z.Data.Model.BankIn Insert(Z.Data.Model.BankIn entity, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_BankIn_Insert(con, transaction, entity.Date, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);
			// A null result rolls back the whole caller transaction, including earlier writes,
			// then throws.
			if (result == null)
			{
				transaction.Rollback();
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
		public static Z.Data.Model.BankIn Insert(ref Z.Data.Model.BankIn entity, SqlConnection con, SqlTransaction transaction)
		{

			// Same as the transactional Insert, plus it writes the generated Id back to the
			// caller's object.
			var result = Procedures.SP_BankIn_Insert(con, transaction, entity.Date, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);
			if (result != null)
			{
				entity.Id = result.Id;
			}
			else
			{
				// The transaction is unusable after this rollback. Callers must not commit it.
				transaction.Rollback();
				throw new ArgumentNullException("data");
			}

			return result;

		}


		/// <summary>
		/// درج مجموعه ای از رکوردا
		/// </summary>
		/// <param name="entities">کلاس ها</param>
		public static List<Z.Data.Model.BankIn> InsertRange(List<Z.Data.Model.BankIn> entities)
		{
			// Each insert commits on its own, so a partial failure leaves the earlier rows in
			// place.
			var result = new List<Z.Data.Model.BankIn>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i]);
				// Null results are skipped, so the result can be shorter than the input and
				// indexes may not line up.
				if (item != null)
				{
					result.Add(item);
				}
			}
			return result;

		}

		/// <summary>
		/// Like InsertRange, but it also writes generated Ids back by index. Items whose insert
		/// returned null keep their old Id.
		/// </summary>
		public static List<Z.Data.Model.BankIn> InsertRange(ref List<Z.Data.Model.BankIn> entities)
		{
			var result = new List<Z.Data.Model.BankIn>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i]);
				if (item != null)
				{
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
		public static List<Z.Data.Model.BankIn> InsertRange(List<Z.Data.Model.BankIn> entities, SqlConnection con, SqlTransaction transaction)
		{
			var result = new List<Z.Data.Model.BankIn>();
			// Either every insert succeeds or the first failure rolls back the transaction and
			// throws.
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i], con, transaction);
                result.Add(item);
			}
			return result;

		}

		public static List<Z.Data.Model.BankIn> InsertRange(ref List<Z.Data.Model.BankIn> entities, SqlConnection con, SqlTransaction transaction)
		{
			var result = new List<Z.Data.Model.BankIn>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i], con, transaction);
                // item cannot be null here, because Insert throws on a null result.
                entities[i].Id = item.Id;
				result.Add(item);
			}
			return result;

		}


		/// <summary>
		/// ویرایش رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankIn Update(Z.Data.Model.BankIn entity)
		{

			// Returns the procedure's result unchecked. A null result goes back to the caller
			// without any rollback or exception.
			return Procedures.SP_BankIn_Update(entity.Id, entity.Date, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);




		}


		/// <summary>
		/// ویرایش رکورد - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankIn Update(Z.Data.Model.BankIn entity, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_BankIn_Update(con, transaction, entity.Id, entity.Date, entity.Number, entity.CustomerId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName, entity.Note);
			// A null result rolls back the caller's transaction before throwing.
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
		public static bool Delete(int Id)
		{

			var result = Procedures.SP_BankIn_Delete(Id);
			// Returns true when the procedure returns null. Any non-null result counts as failure.
			return result == null;


		}


		/// <summary>
		/// حذف رکورد - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="Id">کلید رکورد</param>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_BankIn_Delete(con, transaction, Id);
			// Uses the same null-means-true rule. No rollback happens here, whatever the result.
			return result == null;


		}
	}

}
