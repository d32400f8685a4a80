/*
 * Forwards StockTotal reads and writes to the Procedures calls named for StockTotal, in the same
 * plain and transactional pairs as the Stock repository. The sStockTotal filter is unpacked in one
 * fixed argument order, which Search, FirstOrDefault and Count all share. Insert and Update with a
 * transaction roll it back and throw on a null result, while the plain forms return null. Static
 * methods with no fields make up the whole class.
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
	/// Represents the StockTotal repository.
	/// </summary>
	public static class StockTotalRepository
	{
        #region Constructors

        #endregion

        #region Methods
		#region GetAll
		public static List<StockTotal> GetAll()
        {
            return Procedures.SP_StockTotal_SelectAll();
        }
		public static List<StockTotal> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_StockTotal_SelectAll(con, transaction);
        }
		#endregion
		#region Search
		public static List<StockTotal> Search(sStockTotal entity)
		{
            // Arguments are matched by position. The filter has _From/_To pairs for LastInDate and
            // LastOutDate, while a StockTotal row holds a single value for each, as Insert and
            // Update pass them.
            return Procedures.SP_StockTotal_Select(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To);
		}
		public static List<StockTotal> Search(sStockTotal entity, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_StockTotal_Select( con,transaction,entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To);
		}
        #endregion
		#region FirstOrDefault
        public static StockTotal FirstOrDefault(sStockTotal entity)
		{
            // The first row wins. An empty result gives null, and with several matches the
            // procedure's row order decides which one comes back.
            return Procedures.SP_StockTotal_FirstOrDefault(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To).FirstOrDefault();
        }
		public static StockTotal FirstOrDefault(sStockTotal entity, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_StockTotal_FirstOrDefault(con, transaction, entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To).FirstOrDefault();
        }
        #endregion
		#region Count
        public static int Count(sStockTotal entity)
        {
            return Procedures.SP_StockTotal_Count(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To);
        }
		public static int Count(sStockTotal entity, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_StockTotal_Count(con, transaction, entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To);
        }
		#endregion
		#region GetById
		public static StockTotal GetById(long id)
		{
            // SingleOrDefault returns null when nothing matches the id, and throws
            // InvalidOperationException if more than one row is returned.
            return Procedures.SP_StockTotal_Select_ByID(id).SingleOrDefault();
        }
		public static StockTotal GetById(long id, SqlConnection con, SqlTransaction transaction)
		{
            return Procedures.SP_StockTotal_Select_ByID(con, transaction, id).SingleOrDefault();
        }
		#endregion
		#region Insert
		public static StockTotal Insert(StockTotal entity)
		{
            // Sends every column except Id, leaving the procedure to produce it. The passed object
            // is not updated, so callers that need the new Id should read it from the result.
            return Procedures.SP_StockTotal_Insert(entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate);
        }
		public static StockTotal Insert(ref StockTotal entity)
		{
            var result = Procedures.SP_StockTotal_Insert(entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate);
            // Only a non-null result updates the entity's Id. A null result is returned as is,
            // without rollback or exception.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }
		public static StockTotal Insert(StockTotal entity, SqlConnection con, SqlTransaction transaction)
		{
            var result = Procedures.SP_StockTotal_Insert(con, transaction, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate);
            // Rolling back before throwing means the caller receives the exception with the
            // transaction already ended. Any earlier writes made through it are discarded too.
            if( result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
		public static StockTotal Insert(ref StockTotal entity, SqlConnection con, SqlTransaction transaction)
		{
            var result = Procedures.SP_StockTotal_Insert(con, transaction, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate);
            // Success copies the new Id onto the entity. Failure follows the same
            // rollback-then-throw path as the non-ref transactional Insert.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
		/// <summary>
		/// Runs each insert separately without a transaction, so earlier rows remain if a later one
		/// fails. Null results are skipped. For example, four inputs with one null result give a
		/// three-item list whose positions no longer line up with the input.
		/// </summary>
		public static List<StockTotal> InsertRange(List<StockTotal> entities)
		{
            List<StockTotal> result = new List<StockTotal>();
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
		public static List<StockTotal> InsertRange(ref List<StockTotal> entities)
		{
            List<StockTotal> result = new List<StockTotal>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertResult = Insert(entities[i]);
                if (insertResult != null)
                {
                    // Only entities that were actually stored receive a new Id. Skipped ones keep
                    // their old value.
                    entities[i].Id = insertResult.Id;
                    result.Add(insertResult);
                }
            }
            return result;
        }
		public static List<StockTotal> InsertRange(List<StockTotal> entities, SqlConnection con, SqlTransaction transaction)
		{
            List<StockTotal> result = new List<StockTotal>();
            // Because the transactional Insert throws on null, this loop either fills the list
            // one-to-one with the input or ends early with the caller's transaction rolled back.
            for (int i = 0; i < entities.Count; i++)
            {
                var insertResult = Insert(entities[i], con, transaction);
                result.Add(insertResult);
            }
            return result;
        }
		public static List<StockTotal> InsertRange(ref List<StockTotal> entities, SqlConnection con, SqlTransaction transaction)
		{
            List<StockTotal> result = new List<StockTotal>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertResult = Insert(entities[i], con, transaction);
                // insertResult cannot be null here, since the transactional Insert throws rather
                // than returning null.
                entities[i].Id = insertResult.Id;
                result.Add(insertResult);
            }
            return result;
        }
		#endregion
		#region Update
		public static StockTotal Update(StockTotal entity)
		{
			// Id comes first to identify the row. A null result is returned to the caller
			// unchanged.
			return Procedures.SP_StockTotal_Update(entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate);
        }
		public static StockTotal Update(StockTotal entity, SqlConnection con, SqlTransaction transaction)
		{
			var result =  Procedures.SP_StockTotal_Update( con, transaction, entity.Id, entity.ProductId, entity.StoreId, entity.UnitId, entity.AvailableQuantity_SmallestUnit, entity.AvailableQuantity, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate);
			// A null result rolls back the caller's transaction and then throws, matching the
			// transactional Insert.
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
            // A null result from the procedure gives true, and anything else gives false.
            return Procedures.SP_StockTotal_Delete(Id) == null;
        }
		public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
		{
            // Runs inside the caller's transaction with the same null-to-true mapping. Neither
            // outcome rolls anything back.
            return Procedures.SP_StockTotal_Delete(con, transaction, Id) == null;
        }
        #endregion
        #endregion
	}
}
