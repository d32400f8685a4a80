/*
 * Reads, counts, inserts, updates and deletes purchase return detail rows by passing entity
 * fields, in fixed positional order, to the matching stored-procedure wrappers on Procedures. Each
 * operation comes as a pair: one form lets Procedures handle the connection, and the other takes a
 * caller's SqlConnection and SqlTransaction so several calls can share one unit of work. Reads
 * take an sPurchaseReturnDetail filter with an ExpireDate_From/ExpireDate_To range, while writes
 * take a PurchaseReturnDetail with a single ExpireDate. The transactional writes roll back the
 * caller's transaction and throw when the procedure returns null; the other writes hand the null
 * back.
 */
using System; 
using System.Data.Entity;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq; 
using Z.Data.Model;
using Z.Data.Core;
namespace Z.Data
{
	public static class PurchaseReturnDetailRepository
    {
		/// <summary>
        /// Get a list of PurchaseReturnDetail
        /// </summary>          
	    public static List<PurchaseReturnDetail> GetAll()
	    {
            return Procedures.SP_PurchaseReturnDetail_SelectAll();
        }
        /// <summary>
        /// Get a list of PurchaseReturnDetail
        /// </summary>          
	    public static List<PurchaseReturnDetail> GetAll(SqlConnection con, SqlTransaction transaction)
	    {
            return Procedures.SP_PurchaseReturnDetail_SelectAll(con, transaction);
        }
        /// <summary>
        /// Search and filter by PurchaseReturnDetail
        /// </summary>          
	    public static List<PurchaseReturnDetail> Search(sPurchaseReturnDetail entity)
	    {
            // Thirteen filter values go in by position, so their order must match the procedure's
            // parameters; the From/To pair stands in for the single ExpireDate used on writes.
            return Procedures.SP_PurchaseReturnDetail_Select(entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
        }
        /// <summary>
        /// Search and filter by PurchaseReturnDetail
        /// </summary>          
	    public static List<PurchaseReturnDetail> Search(sPurchaseReturnDetail entity, SqlConnection con, SqlTransaction transaction)
	    {
            // Same filter values as the connectionless Search, with the connection and transaction
            // handed over ahead of them.
            return Procedures.SP_PurchaseReturnDetail_Select(con, transaction, entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
        }
        /// <summary>
        /// Search and get first record by PurchaseReturnDetail
        /// </summary>          
        public static PurchaseReturnDetail FirstOrDefault(sPurchaseReturnDetail entity)
        {
            // Only the first row returned is kept; an empty result gives null.
            return Procedures.SP_PurchaseReturnDetail_FirstOrDefault(entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total).FirstOrDefault();
        }
        /// <summary>
        /// Search and get first record by PurchaseReturnDetail
        /// </summary>          
        public static PurchaseReturnDetail FirstOrDefault(sPurchaseReturnDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseReturnDetail_FirstOrDefault(con, transaction, entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total).FirstOrDefault();
        }
        /// <summary>
        /// Search and get count of records by PurchaseReturnDetail
        /// </summary>          
        public static Int32 Count(sPurchaseReturnDetail entity)
        {
            // Takes the same thirteen filter values in the same order as Search.
            return Procedures.SP_PurchaseReturnDetail_Count(entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
        }
        /// <summary>
        /// Search and get count of records by PurchaseReturnDetail
        /// </summary>          
        public static Int32 Count(sPurchaseReturnDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseReturnDetail_Count(con, transaction, entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate_From, entity.ExpireDate_To, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
        }
        /// <summary>
        /// Get PurchaseReturnDetail by Id
        /// </summary>
        /// <param name="id">PK</param>          
        public static PurchaseReturnDetail GetById(Int32 id)
        {
            // SingleOrDefault gives null when no row matches and throws InvalidOperationException
            // when more than one row comes back, so a repeated id surfaces as an exception rather
            // than an arbitrary pick.
            return Procedures.SP_PurchaseReturnDetail_Select_ByID(id).SingleOrDefault();
        }
        /// <summary>
        /// Get PurchaseReturnDetail by Id
        /// </summary>
        /// <param name="id">PK</param>          
        public static PurchaseReturnDetail GetById(Int32 id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseReturnDetail_Select_ByID(con, transaction, id).SingleOrDefault();
        }
		/// <summary>
        /// Insert a PurchaseReturnDetail
        /// </summary>
        public static PurchaseReturnDetail Insert(PurchaseReturnDetail entity)
        {
            // Id is not among the arguments; the new Id is read from the returned entity, and a
            // null result is passed straight back with no exception.
            return Procedures.SP_PurchaseReturnDetail_Insert(entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
        }
		/// <summary>
        /// Insert a PurchaseReturnDetail
        /// </summary>
        public static PurchaseReturnDetail Insert(ref PurchaseReturnDetail entity)
        {
            PurchaseReturnDetail result = Procedures.SP_PurchaseReturnDetail_Insert(entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
            
			// Only Id is copied onto the caller's entity, so its other fields keep the caller's
			// values; on null the entity is left as it was and null is returned.
			if (result != null)
            {
				entity.Id = result.Id;
            }
            return result;            
        }
        /// <summary>
        /// Insert a PurchaseReturnDetail
        /// </summary>
        public static PurchaseReturnDetail Insert(PurchaseReturnDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            PurchaseReturnDetail result = Procedures.SP_PurchaseReturnDetail_Insert(con, transaction, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
            
			// A null result counts as a failed write: the caller's transaction is rolled back
			// here, which undoes earlier work in it, and the caller must not commit or roll it
			// back again.
			if (result == null)
            {
                transaction.Rollback();
                // On this path failure is signalled by the exception, so callers of this overload
                // never receive null.
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Insert a PurchaseReturnDetail
        /// </summary>
        public static PurchaseReturnDetail Insert(ref PurchaseReturnDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            PurchaseReturnDetail result = Procedures.SP_PurchaseReturnDetail_Insert(con, transaction, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
            
			if (result != null)
            {
				entity.Id = result.Id;
            }
			else
            {
                // Same failure handling as the non-ref transactional Insert; entity.Id keeps its
                // old value when this branch runs.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnDetail
        /// </summary>
        public static List<PurchaseReturnDetail> InsertRange(List<PurchaseReturnDetail> entities)
        {
            List<PurchaseReturnDetail> result = new List<PurchaseReturnDetail>();

            // Null results are skipped, so the returned list can be shorter than entities and its
            // positions need not match; for example, three inputs where the second insert returns
            // null give a two-item list.
            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseReturnDetail t = Insert(entities[i]);

                if (t != null)
                {
                    result.Add(t);
                }
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnDetail
        /// </summary>
        public static List<PurchaseReturnDetail> InsertRange(ref List<PurchaseReturnDetail> entities)
        {
            List<PurchaseReturnDetail> result = new List<PurchaseReturnDetail>();

            for (int i = 0; i < entities.Count; i++)
            {
                // This calls the non-ref Insert, so the Id copy happens here instead.
                PurchaseReturnDetail t = Insert(entities[i]);

                if (t != null)
                {
                    // Only rows that inserted get their Id written back; a failed row keeps its
                    // previous Id, which lets the caller tell which inputs went in.
                    entities[i].Id = t.Id;
                    result.Add(t);
                }
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnDetail
        /// </summary>
        public static List<PurchaseReturnDetail> InsertRange(List<PurchaseReturnDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseReturnDetail> result = new List<PurchaseReturnDetail>();

            // The transactional Insert rolls back and throws on the first null, so the loop stops
            // there, no partial list is returned, and every item of result is non-null.
            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseReturnDetail t = Insert(entities[i], con, transaction);
                result.Add(t);
            }
            return result;
        }
        /// <summary>
        /// Insert a list of PurchaseReturnDetail
        /// </summary>
        public static List<PurchaseReturnDetail> InsertRange(ref List<PurchaseReturnDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseReturnDetail> result = new List<PurchaseReturnDetail>();

            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseReturnDetail t = Insert(entities[i], con, transaction);

                // t cannot be null here because the transactional Insert throws instead, so the
                // copy needs no check.
                entities[i].Id = t.Id;
                result.Add(t);
            }
            return result;
        }
		/// <summary>
        /// Update PurchaseReturnDetail
        /// </summary>
        public static PurchaseReturnDetail Update(PurchaseReturnDetail entity)
        {
            // Id selects the row to change; a null result is returned to the caller with no
            // rollback or exception.
            return Procedures.SP_PurchaseReturnDetail_Update(entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
        }
        /// <summary>
        /// Update PurchaseReturnDetail
        /// </summary>
        public static PurchaseReturnDetail Update(PurchaseReturnDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            PurchaseReturnDetail result = Procedures.SP_PurchaseReturnDetail_Update(con, transaction, entity.Id, entity.PurchaseReturnHeaderId, entity.ProductId, entity.StoreId, entity.UnitId, entity.ExpireDate, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total);
            
			// Same rollback-then-throw handling as the transactional Insert; the caller's
			// transaction is finished once this runs.
			if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
		/// <summary>
        /// Delete PurchaseReturnDetail
        /// </summary>            
        public static bool Delete(Int32 Id)
        {
            // Returns true only when the procedure's result is null, so any non-null value from
            // the delete procedure maps to false.
            return Procedures.SP_PurchaseReturnDetail_Delete(Id) == null;
        }
		/// <summary>
        /// Delete PurchaseReturnDetail
        /// </summary>            
        public static bool Delete(Int32 Id, SqlConnection con, SqlTransaction transaction)
        {
            // Same mapping as the connectionless Delete: true only when the procedure returns
            // null.
            return Procedures.SP_PurchaseReturnDetail_Delete(con, transaction, Id) == null;
        }
    }
}
