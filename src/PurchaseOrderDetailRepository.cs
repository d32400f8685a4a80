/*
 * Maps purchase order detail rows to and from the stored procedures on Procedures. Every operation
 * comes in two forms: one used on its own, and one that passes a caller's SqlConnection and
 * SqlTransaction through. Filter calls copy each field of an sPurchaseOrderDetail into the
 * procedure arguments in a fixed order, and writes copy the fields of a PurchaseOrderDetail the
 * same way. The transactional Insert and Update roll back the caller's transaction and throw when
 * the procedure returns null, while the plain forms hand the null back. The range inserts loop
 * over the single-item Insert, so they inherit its null handling.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using Z.Data.Model;

namespace Z.Data
{
    public static class PurchaseOrderDetailRepository
    {
        #region Read

        public static List<PurchaseOrderDetail> GetAll()
        {
            return Procedures.SP_PurchaseOrderDetail_SelectAll();
        }


        public static List<PurchaseOrderDetail> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderDetail_SelectAll(con, transaction);
        }


        /// <summary>
        /// Passes every filter field, Id included, straight to the select procedure. How unset
        /// fields narrow the result is decided by the procedure. A field added to
        /// sPurchaseOrderDetail must be added here and in each sibling call that takes the same
        /// argument list.
        /// </summary>
        public static List<PurchaseOrderDetail> Search(sPurchaseOrderDetail entity)
        {
            return Procedures.SP_PurchaseOrderDetail_Select(entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
        }


        public static List<PurchaseOrderDetail> Search(sPurchaseOrderDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderDetail_Select(con, transaction, entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
        }


        /// <summary>
        /// Keeps only the first row the procedure returns, so which row that is depends on the
        /// procedure's ordering. An empty result gives null.
        /// </summary>
        public static PurchaseOrderDetail FirstOrDefault(sPurchaseOrderDetail entity)
        {
            return Procedures.SP_PurchaseOrderDetail_FirstOrDefault(entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId).FirstOrDefault();
        }


        public static PurchaseOrderDetail FirstOrDefault(sPurchaseOrderDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderDetail_FirstOrDefault(con, transaction, entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId).FirstOrDefault();
        }


        /// <summary>
        /// Sends the same arguments in the same order as Search. The number itself comes from the
        /// procedure.
        /// </summary>
        public static int Count(sPurchaseOrderDetail entity)
        {
            return Procedures.SP_PurchaseOrderDetail_Count(entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
        }


        public static int Count(sPurchaseOrderDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderDetail_Count(con, transaction, entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
        }

        
        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws InvalidOperationException if
        /// the procedure yields more than one row for the id.
        /// </summary>
        public static PurchaseOrderDetail GetById(int id)
        {
            return Procedures.SP_PurchaseOrderDetail_Select_ByID(id).SingleOrDefault();
        }


        public static PurchaseOrderDetail GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderDetail_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Create

        /// <summary>
        /// Id is not sent, so the procedure assigns it. The returned row, or null, goes back
        /// unchanged, and the argument keeps its old Id.
        /// </summary>
        public static PurchaseOrderDetail Insert(PurchaseOrderDetail entity)
        {
            return Procedures.SP_PurchaseOrderDetail_Insert(entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
        }


        public static PurchaseOrderDetail Insert(ref PurchaseOrderDetail entity)
        {
            // Writes the new Id onto the caller's object only when a row came back. On null the
            // entity is left as it was and null is returned.
            var data = Procedures.SP_PurchaseOrderDetail_Insert(entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        
        public static PurchaseOrderDetail Insert(PurchaseOrderDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_PurchaseOrderDetail_Insert(con, transaction, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
            // A null result rolls back the caller's whole transaction, undoing earlier work in it,
            // and then throws. The caller must not commit or roll that transaction back again.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }


        public static PurchaseOrderDetail Insert(ref PurchaseOrderDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_PurchaseOrderDetail_Insert(con, transaction, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
            // Same rollback-and-throw path as the overload above, but on success it also copies
            // the new Id onto the caller's object.
            if (data != null)
            {
                entity.Id = data.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }


        public static List<PurchaseOrderDetail> InsertRange(List<PurchaseOrderDetail> entities)
        {
            // Runs without a transaction, so a failure partway leaves earlier rows saved. Null
            // results are dropped, so the returned list can be shorter than the input and its
            // positions need not line up with it.
            var data = new List<PurchaseOrderDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                { 
                    data.Add(item); 
                }
            }
            return data;
        }

        public static List<PurchaseOrderDetail> InsertRange(ref List<PurchaseOrderDetail> entities)
        {
            var data = new List<PurchaseOrderDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert and then copies each new Id onto the matching input
                // item. Items whose insert returned null keep their old Id.
                var item = Insert(entities[i]);
                if (item != null)
                {
                    entities[i].Id = item.Id;
                    data.Add(item); 
                }
            }
            return data;
        }


        public static List<PurchaseOrderDetail> InsertRange(List<PurchaseOrderDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<PurchaseOrderDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert throws instead of returning null. So the output has one
                // row per input, in input order, or the call ends with the transaction already
                // rolled back.
                var item = Insert(entities[i], con, transaction);
                data.Add(item);
            }
            return data;
        }


        public static List<PurchaseOrderDetail> InsertRange(ref List<PurchaseOrderDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<PurchaseOrderDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i], con, transaction);
                // item cannot be null here because the transactional Insert throws before
                // returning null.
                entities[i].Id = item.Id;
                data.Add(item);
            }
            return data;
        }
        #endregion

        #region Update

        public static PurchaseOrderDetail Update(PurchaseOrderDetail entity)
        {
            // Sends every field, Id included, so the row with that Id receives all of the entity's
            // values. A null result is returned as is.
            return Procedures.SP_PurchaseOrderDetail_Update(entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
        }


        public static PurchaseOrderDetail Update(PurchaseOrderDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_PurchaseOrderDetail_Update(con, transaction, entity.Id, entity.ProductId, entity.Price, entity.PurchaseOrderHeaderId, entity.Count, entity.Discount, entity.StoreId, entity.UnitId);
            // Unlike the plain Update, a null result here rolls back the caller's transaction and
            // throws.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }
        #endregion

        #region Delete

        public static bool Delete(int Id)
        {
            // Returns true when the procedure's result is null and false for any other result.
            return Procedures.SP_PurchaseOrderDetail_Delete(Id) == null;
        }


        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderDetail_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
}
