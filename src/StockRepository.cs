/*
 * Forwards StockRecord reads and writes to the matching Procedures calls, with each operation in
 * two forms: one with no connection and one that runs on a SqlConnection and SqlTransaction the
 * caller supplies. Search, FirstOrDefault and Count all take an sStock filter and unpack it into
 * the same ordered argument list, so a new filter field has to be added to all six calls. In the
 * transactional form, Insert and Update roll back the caller's transaction and throw when the
 * procedure returns null. The plain form hands that null back to the caller. The class keeps no
 * state of its own.
 */
using System;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data 
{
	/// <summary>
	/// Represents the Stock repository.
	/// </summary>
	public static class StockRepository
	{
        #region Constructors

        #endregion

        #region Methods
		#region GetAll
		public static List<Stock> GetAll()
        {
            return Procedures.SP_Stock_SelectAll();
        }
		public static List<Stock> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Stock_SelectAll(con, transaction);
        }
		#endregion
		#region Search
		public static List<Stock> Search(sStock entity)
		{
            // Values are passed by position, so this order must match the procedure's parameters.
            // The filter carries _From/_To pairs for Date and ExpireDate, while Stock itself has
            // single Date and ExpireDate values, as Insert shows.
            return Procedures.SP_Stock_Select(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.Description, entity.TransactionId, entity.ExpireDate_From, entity.ExpireDate_To, entity.StockParentId);
		}
		public static List<Stock> Search(sStock entity, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_Stock_Select( con,transaction,entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.Description, entity.TransactionId, entity.ExpireDate_From, entity.ExpireDate_To, entity.StockParentId);
		}
        #endregion
		#region FirstOrDefault
        public static Stock FirstOrDefault(sStock entity)
		{
            // Takes the first row the procedure returns. No match gives null, and several matches
            // give whichever row the procedure lists first.
            return Procedures.SP_Stock_FirstOrDefault(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.Description, entity.TransactionId, entity.ExpireDate_From, entity.ExpireDate_To, entity.StockParentId).FirstOrDefault();
        }
		public static Stock FirstOrDefault(sStock entity, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_Stock_FirstOrDefault(con, transaction, entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.Description, entity.TransactionId, entity.ExpireDate_From, entity.ExpireDate_To, entity.StockParentId).FirstOrDefault();
        }
        #endregion
		#region Count
        public static int Count(sStock entity)
        {
            return Procedures.SP_Stock_Count(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.Description, entity.TransactionId, entity.ExpireDate_From, entity.ExpireDate_To, entity.StockParentId);
        }
		public static int Count(sStock entity, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_Stock_Count(con, transaction, entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.Description, entity.TransactionId, entity.ExpireDate_From, entity.ExpireDate_To, entity.StockParentId);
        }
		#endregion
		#region GetById
		public static Stock GetById(long id)
		{
            // SingleOrDefault gives null when no row comes back, but throws
            // InvalidOperationException if the procedure returns two or more rows for one id.
            return Procedures.SP_Stock_Select_ByID(id).SingleOrDefault();
        }
		public static Stock GetById(long id, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_Stock_Select_ByID(con, transaction, id).SingleOrDefault();
        }
		#endregion
		#region Insert
		public static Stock Insert(Stock entity)
		{
            // Id is not sent, so the procedure produces the row. The passed entity keeps its old
            // Id, and a null result is returned unchanged.
            return Procedures.SP_Stock_Insert(entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date, entity.Description, entity.TransactionId, entity.ExpireDate, entity.StockParentId);
        }
		public static Stock Insert(ref Stock entity)
		{
            // Same call as the plain Insert. The only difference is that the new Id is written
            // back to the caller's entity.
            var result = Procedures.SP_Stock_Insert(entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date, entity.Description, entity.TransactionId, entity.ExpireDate, entity.StockParentId);
            // When the result is null, the entity keeps whatever Id it had and null goes back to
            // the caller, with no exception.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }
		public static Stock Insert(Stock entity, SqlConnection con, SqlTransaction transaction)
		{
            var result = Procedures.SP_Stock_Insert(con, transaction, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date, entity.Description, entity.TransactionId, entity.ExpireDate, entity.StockParentId);
            // The rollback happens before the throw, so by the time the exception reaches the
            // caller the transaction has already ended. Work done earlier in the same transaction
            // is undone as well.
            if( result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
		public static Stock Insert(ref Stock entity, SqlConnection con, SqlTransaction transaction)
		{
            var result = Procedures.SP_Stock_Insert(con, transaction, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date, entity.Description, entity.TransactionId, entity.ExpireDate, entity.StockParentId);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                // Same rollback-then-throw path as the non-ref transactional Insert. The entity's
                // Id is changed only on success.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
		/// <summary>
		/// Each row is inserted on its own with no shared transaction, so rows written before a
		/// failure stay written. Null results are dropped, which can make the list shorter than the
		/// input. For example, with three entities where the second returns null, the list holds
		/// two items and index 1 holds the third entity's row.
		/// </summary>
		public static List<Stock> InsertRange(List<Stock> entities)
		{
            List<Stock> result = new List<Stock>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertResult = Insert(entities[i]);
                if (insertResult != null)
                {
                    result.Add(insertResult);
                }
            }
            return result;
        }
		public static List<Stock> InsertRange(ref List<Stock> entities)
		{
            List<Stock> result = new List<Stock>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertResult = Insert(entities[i]);
                if (insertResult != null)
                {
                    // Only entities whose insert returned a row get their Id set. The others keep
                    // their previous Id, which lets a caller tell which ones were stored.
                    entities[i].Id = insertResult.Id;
                    result.Add(insertResult);
                }
            }
            return result;
        }
		public static List<Stock> InsertRange(List<Stock> entities, SqlConnection con, SqlTransaction transaction)
		{
            List<Stock> result = new List<Stock>();
            // Insert with a transaction throws instead of returning null. The loop therefore
            // either adds one row per entity, keeping positions aligned with the input, or stops
            // with the transaction already rolled back.
            for (int i = 0; i < entities.Count; i++)
            {
                var insertResult = Insert(entities[i], con, transaction);
                result.Add(insertResult);
            }
            return result;
        }
		public static List<Stock> InsertRange(ref List<Stock> entities, SqlConnection con, SqlTransaction transaction)
		{
            List<Stock> result = new List<Stock>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertResult = Insert(entities[i], con, transaction);
                // No null check is needed because the transactional Insert never returns null; it
                // throws.
                entities[i].Id = insertResult.Id;
                result.Add(insertResult);
            }
            return result;
        }
		#endregion
		#region Update
		public static Stock Update(Stock entity)
		{
			// Id goes first so the procedure can find the row to change. This plain form returns
			// whatever the procedure gives, including null.
			return Procedures.SP_Stock_Update(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date, entity.Description, entity.TransactionId, entity.ExpireDate, entity.StockParentId);
        }
		public static Stock Update(Stock entity, SqlConnection con, SqlTransaction transaction)
		{
			var result =  Procedures.SP_Stock_Update( con, transaction, entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price_SmallestUnit, entity.Debit_SmallestUnit, entity.Credit_SmallestUnit, entity.Price, entity.Debit, entity.Credit, entity.Date, entity.Description, entity.TransactionId, entity.ExpireDate, entity.StockParentId);
			// A null result is treated like a failed transactional Insert: the caller's
			// transaction is rolled back, then an exception is thrown.
			if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
		#endregion
		#region Delete
		public static bool Delete(long Id)
		{
            // Returns true when the procedure's result is null and false for any non-null result.
            // Callers must read the bool with that mapping in mind.
            return Procedures.SP_Stock_Delete(Id) == null;
        }
		public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
		{
            // Same null-to-true mapping as the plain Delete, but run on the caller's connection
            // and transaction, with no rollback on either outcome.
            return Procedures.SP_Stock_Delete(con, transaction, Id) == null;
        }
        #endregion
        #endregion
	}
}
