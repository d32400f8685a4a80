/*
 * Gives callers typed access to purchase detail rows by forwarding each call to a matching
 * stored-procedure wrapper in Procedures, copying the fields of a filter or entity into positional
 * arguments. Every operation comes in a plain form and in a form that also passes the caller's
 * SqlConnection and SqlTransaction through to the wrapper, so several calls can share one
 * transaction. The transactional Insert and Update roll back the given transaction and throw when
 * the wrapper returns null, while the plain forms hand the null back. The range inserts loop over
 * the single-row Insert overloads, and the ref overloads copy the generated Id back into the
 * caller's objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data;
using Z.Data.Model;

namespace Z.Data
{
    public static class PurchaseDetailRepository
    {
        #region SearchMethods
        #region GetAll
        public static List<PurchaseDetail> GetAll()
        {
            ///
            ///  using this method may cause insufficience in devices storage
            ///  so please be carefull before using
            ///
            return Procedures.SP_PurchaseDetail_SelectAll();
        }
        /// <summary>
        /// Same unfiltered read, but the caller's connection and transaction are handed to the
        /// wrapper.
        /// </summary>
        public static List<PurchaseDetail> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            ///
            ///  using this method may cause insufficience in devices storage
            ///  so please be carefull before using
            ///
            return Procedures.SP_PurchaseDetail_SelectAll(con, transaction);
        }
        #endregion
        #region Search
        public static List<PurchaseDetail> Search(sPurchaseDetail entity)
        {
            // The filter's ExpireDate_From and ExpireDate_To pair is sent in place of the single
            // ExpireDate, and every value is positional, so the order must match the wrapper's
            // parameter list exactly; two swapped fields of the same type would still compile but
            // would filter on the wrong columns.
            return Procedures.SP_PurchaseDetail_Select(entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate_From, entity.ExpireDate_To,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
        }
        public static List<PurchaseDetail> Search(sPurchaseDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseDetail_Select(con, transaction, entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate_From, entity.ExpireDate_To,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
        } 
        #endregion
        #region FirstOrDefault
        public static PurchaseDetail FirstOrDefault(sPurchaseDetail entity)
        {
            // Takes the first element of the list the wrapper returns, giving null when it returns
            // no rows; any further rows are ignored.
            return Procedures.SP_PurchaseDetail_FirstOrDefault(entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate_From, entity.ExpireDate_To,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total).FirstOrDefault();
        }
        public static PurchaseDetail FirstOrDefault(sPurchaseDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseDetail_FirstOrDefault(con, transaction, entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate_From, entity.ExpireDate_To,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total).FirstOrDefault();
        }
        #endregion 
        #region Count
        public static int Count(sPurchaseDetail entity)
        {
            // Sends the same filter fields in the same order as Search, so a count and a search
            // agree only while both argument lists stay identical.
            return Procedures.SP_PurchaseDetail_Count(entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate_From, entity.ExpireDate_To,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
        }
        public static int Count(sPurchaseDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseDetail_Count(con, transaction, entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate_From, entity.ExpireDate_To,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
        }  
        #endregion 
        #region GetById
        public static PurchaseDetail GetById(long id)
        {
            // SingleOrDefault gives null when no row has this id and throws
            // InvalidOperationException if the wrapper returns more than one row.
            return Procedures.SP_PurchaseDetail_Select_ByID(id).SingleOrDefault();
        }
        
        public static PurchaseDetail GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseDetail_Select_ByID(con, transaction , id).SingleOrDefault();
        } 
        #endregion
        #endregion
        #region CrudMethods
#region Insert
        
        /// <summary>
        /// Every field except Id is sent, so the key comes from the insert; the caller's entity
        /// keeps its old Id, and only the returned object, which may be null, carries the new one.
        /// </summary>
        public static PurchaseDetail Insert(PurchaseDetail entity)
        {
            return Procedures.SP_PurchaseDetail_Insert(entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
        }
        
        public static PurchaseDetail Insert(ref PurchaseDetail entity)
        {
            PurchaseDetail result = Procedures.SP_PurchaseDetail_Insert(entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
            // A null result leaves the caller's Id untouched and returns null without an
            // exception; otherwise an entity sent with Id 0 comes back holding the Id of the
            // inserted row.
            if(result != null)
            {
                entity.Id=result.Id;
            }
            return result;
        }
        
        public static PurchaseDetail Insert(PurchaseDetail entity , SqlConnection con,  SqlTransaction transaction)
        {
            PurchaseDetail result = Procedures.SP_PurchaseDetail_Insert(con, transaction, entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
            // A null result rolls back the whole caller transaction, undoing earlier work in it
            // too, then throws ArgumentNullException named data; after the rollback the
            // transaction can no longer be committed.
            if(result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        
        public static PurchaseDetail Insert(ref PurchaseDetail entity , SqlConnection con, SqlTransaction transaction)
        {
            PurchaseDetail result = Procedures.SP_PurchaseDetail_Insert(con, transaction, entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
            // On success the new Id is written into the caller's entity; on a null result the
            // rollback and throw happen before the entity is touched.
            if(result!= null)
            {
                entity.Id=result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        
        /// <summary>
        /// Inserts row by row with no transaction, so rows inserted before a failure stay in place.
        /// Null results are dropped, so results can be shorter than entities and its positions need
        /// not line up with the input; an empty input gives an empty list.
        /// </summary>
        public static List<PurchaseDetail> InsertRange(List<PurchaseDetail> entities)
        {
            List<PurchaseDetail> results = new List<PurchaseDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseDetail inserted = Insert(entities[i]);
                if(inserted!= null)
                {
                    results.Add(inserted);
                }
            }
            return results;
        }
        
        public static List<PurchaseDetail> InsertRange(ref List<PurchaseDetail> entities)
        {
            List<PurchaseDetail> results = new List<PurchaseDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Uses the non-ref Insert and copies the Id itself; the list variable is never
                // reassigned, so the ref has no effect beyond the element updates.
                PurchaseDetail inserted = Insert(entities[i]);
                if(inserted!= null)
                {
                    entities[i].Id=inserted.Id;
                    results.Add(inserted);
                }
            }
            return results;
        }

        public static List<PurchaseDetail> InsertRange(List<PurchaseDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseDetail> results = new List<PurchaseDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert throws after rolling back on the first null result, so
                // the loop stops there and results holds one non-null entry per input processed,
                // with no null check needed.
                PurchaseDetail inserted = Insert(entities[i], con, transaction);
                results.Add(inserted);
            }
            return results;
        }
        
        public static List<PurchaseDetail> InsertRange(ref List<PurchaseDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseDetail> results = new List<PurchaseDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseDetail inserted = Insert(entities[i], con, transaction);
                // inserted cannot be null here, because the transactional Insert throws instead of
                // returning null.
                entities[i].Id = inserted.Id;
                results.Add(inserted);
            }
            return results;
        } 
#endregion
#region Update
        
        public static PurchaseDetail Update(PurchaseDetail entity)
        {
            // Id selects the row and every other field is sent as its new value; a null result
            // reaches the caller unchanged.
            return Procedures.SP_PurchaseDetail_Update(entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
        }
        
        public static PurchaseDetail Update(PurchaseDetail entity , SqlConnection con,  SqlTransaction transaction)
        {
            PurchaseDetail result = Procedures.SP_PurchaseDetail_Update(con, transaction, entity.Id,entity.PurchaseHeaderId,entity.ProductId,entity.StoreId,entity.UnitId,entity.ExpireDate,entity.Price,entity.Count,entity.Discount,entity.DiscountPercent,entity.Serial,entity.Bonus,entity.Total);
            // As with Insert, a null result rolls back the caller's transaction and throws,
            // undoing everything done earlier in that transaction.
            if(result == null)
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
            // Returns true when the delete wrapper returns null and false for any other return
            // value.
            return Procedures.SP_PurchaseDetail_Delete(Id) == null;
        }
        
        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            // Same mapping of the wrapper's result to bool; unlike Insert and Update, no rollback
            // or exception happens here.
            return Procedures.SP_PurchaseDetail_Delete(con, transaction, Id) == null;
        } 
#endregion
 
        #endregion
    }
}
