using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;


namespace Z.Data
{
	/// <summary>
	/// Static wrapper over the BankOut stored procedures, for payments made to vendors. Standalone
	/// and transactional overloads are paired, with int keys. Transactional writes that return null
	/// roll back the caller's transaction and throw.
	/// </summary>
	public static class BankOutRepository
	{


        

		/// <summary>
		/// دریافت همه رکوردها
		/// </summary>
		public static List<Z.Data.Model.BankOut> GetAll()
		{

			return Procedures.SP_BankOut_SelectAll();




		}


		/// <summary>
		/// دریافت همه رکوردها - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		public static List<Z.Data.Model.BankOut> GetAll(SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankOut_SelectAll(con, transaction);




		}


		/// <summary>
		/// جستجو رکوردهای بر اساس فیلد های مختلف
		/// </summary> 
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static List<Z.Data.Model.BankOut> Search(sBankOut entity)
		{

			// In this procedure Note comes before VendorId. Argument order must match the
			// procedure wrapper and differs from BankIn's.
			return Procedures.SP_BankOut_Select(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);




		}


		/// <summary>
		/// جستجو رکوردهای بر اساس فیلد های مختلف - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static List<Z.Data.Model.BankOut> Search(sBankOut entity, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankOut_Select(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);




		}



        /// <summary>
        /// جستجو و دریافت اولین رکورد بر اساس فیلد های مختلف
        /// </summary> 
        /// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
        public static Z.Data.Model.BankOut FirstOrDefault(sBankOut entity)
        {

            // Only the first row is kept. An empty result gives null.
            return Procedures.SP_BankOut_FirstOrDefault(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName).FirstOrDefault();




        }


        /// <summary>
        /// جستجو و دریافت اولین رکورد بر اساس فیلد های مختلف - جهت استفاده در تراکنش
        /// </summary> 
        /// <param name="con">کانکشن مورد نظر</param>
        /// <param name="transaction">تراکنش مورد نظر</param>
        /// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
        public static Z.Data.Model.BankOut FirstOrDefault(sBankOut entity, SqlConnection con, SqlTransaction transaction)
        {

            return Procedures.SP_BankOut_FirstOrDefault(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName).FirstOrDefault();




        }

		/// <summary>
		/// تعداد بر اساس فیلد های مختلف
		/// </summary> 
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static int Count(sBankOut entity)
		{

			// Takes the same filters in the same order as Search, so the count agrees with the
			// Search result.
			return Procedures.SP_BankOut_Count(entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);




		}


		/// <summary>
		/// تعداد بر اساس فیلد های مختلف - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی فیلدهای مورد جستجو</param>
		public static int Count(sBankOut entity, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankOut_Count(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);




		}

		/// <summary>
		/// دریافت رکورد با کلید اصلی
		/// </summary> 
		/// <param name="id">کلید اصلی</param> 
		public static Z.Data.Model.BankOut GetById(int id)
		{

			// SingleOrDefault throws on duplicate rows for the id and gives null when there are
			// none.
			return Procedures.SP_BankOut_Select_ByID(id).SingleOrDefault();




		}

		/// <summary>
		/// دریافت رکورد با کلید اصلی - جهت استفاده در تراکنش
		/// </summary> 
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="id">کلید اصلی</param>
		public static Z.Data.Model.BankOut GetById(int id, SqlConnection con, SqlTransaction transaction)
		{

			return Procedures.SP_BankOut_Select_ByID(con, transaction, id).SingleOrDefault();




		}



		/// <summary>
		/// درج یک رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankOut Insert(Z.Data.Model.BankOut entity)
		{

			// Id is assigned by the procedure. A null result passes through to the caller
			// unchecked.
			return Procedures.SP_BankOut_Insert(entity.Date, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);




		}


		/// <summary>
		/// درج یک رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankOut Insert(ref Z.Data.Model.BankOut entity)
		{

			var res=  Procedures.SP_BankOut_Insert(entity.Date, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);
			// The Id is written back only on success. On null nothing is thrown.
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
		public static Z.Data.Model.BankOut Insert(Z.Data.Model.BankOut entity, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_BankOut_Insert(con, transaction, entity.Date, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);
			// A null result rolls back every write in the caller's transaction, then throws.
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
		public static Z.Data.Model.BankOut Insert(ref Z.Data.Model.BankOut entity, SqlConnection con, SqlTransaction transaction)
		{

			// Same as the transactional Insert, and also copies the generated Id to the caller's
			// object.
			var result = Procedures.SP_BankOut_Insert(con, transaction, entity.Date, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);
			if (result != null)
			{
				entity.Id = result.Id;
			}
			else
			{
				// The transaction cannot be committed after this rollback.
				transaction.Rollback();
				throw new ArgumentNullException("data");
			}

			return result;

		}


		/// <summary>
		/// درج مجموعه ای از رکوردا
		/// </summary>
		/// <param name="entities">کلاس ها</param>
		public static List<Z.Data.Model.BankOut> InsertRange(List<Z.Data.Model.BankOut> entities)
		{
			// There is no shared transaction, so rows inserted before a failure stay.
			var result = new List<Z.Data.Model.BankOut>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i]);
				// Null results are dropped, so the output can be shorter than the input.
				if (item != null)
				{
					result.Add(item);
				}
			}
			return result;

		}

		/// <summary>
		/// Like InsertRange, but it also writes generated Ids back by position. Failed items keep
		/// their old Id.
		/// </summary>
		public static List<Z.Data.Model.BankOut> InsertRange(ref List<Z.Data.Model.BankOut> entities)
		{
			var result = new List<Z.Data.Model.BankOut>();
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
		public static List<Z.Data.Model.BankOut> InsertRange(List<Z.Data.Model.BankOut> entities, SqlConnection con, SqlTransaction transaction)
		{
			var result = new List<Z.Data.Model.BankOut>();
			// All inserts succeed, or the first failure rolls back the transaction and throws.
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i], con, transaction);
                result.Add(item);
			}
			return result;

		}

		public static List<Z.Data.Model.BankOut> InsertRange(ref List<Z.Data.Model.BankOut> entities, SqlConnection con, SqlTransaction transaction)
		{
			var result = new List<Z.Data.Model.BankOut>();
			for (int i = 0; i < entities.Count; i++)
			{

				var item = Insert(entities[i], con, transaction);
                // item is never null here, because Insert throws on null.
                entities[i].Id = item.Id;
				result.Add(item);
			}
			return result;

		}


		/// <summary>
		/// ویرایش رکورد
		/// </summary>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankOut Update(Z.Data.Model.BankOut entity)
		{

			// A null result is returned without any rollback or exception.
			return Procedures.SP_BankOut_Update(entity.Id, entity.Date, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);




		}


		/// <summary>
		/// ویرایش رکورد - جهت استفاده در تراکنش
		/// </summary>
		/// <param name="con">کانکشن مورد نظر</param>
		/// <param name="transaction">تراکنش مورد نظر</param>
		/// <param name="entity">کلاس حاوی مقادیر</param>
		public static Z.Data.Model.BankOut Update(Z.Data.Model.BankOut entity, SqlConnection con, SqlTransaction transaction)
		{

			var result = Procedures.SP_BankOut_Update(con, transaction, entity.Id, entity.Date, entity.Number, entity.Note, entity.VendorId, entity.Money, entity.BankAccontNumber, entity.CheckNumber, entity.BankName);
			// A null update result rolls back the caller's transaction before throwing.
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

			var result = Procedures.SP_BankOut_Delete(Id);
			// Returns true when the procedure returns null. A non-null result counts as failure.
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

			var result = Procedures.SP_BankOut_Delete(con, transaction, Id);
			// Uses the same null-means-success rule. No rollback happens here.
			return result == null;


		}
	}

}
