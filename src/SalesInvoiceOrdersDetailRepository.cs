/*
 * Static data-access layer for sales invoice order detail lines, each tied to a header through
 * SalesInvoiceOrdersHeaderId, that forwards every call to a Procedures stored-procedure wrapper.
 * Each operation has a form without a connection and a form that uses the caller's SqlConnection
 * and SqlTransaction. Unlike the header repository, inserts here do not stamp company or branch
 * from WorkContext; the fields pass through exactly as given. Keys are int rather than long. The
 * transactional Insert and Update roll back the caller's transaction and throw
 * ArgumentNullException when the procedure returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;

namespace Z.Data
{
    public static class SalesInvoiceOrdersDetailRepository
    {
        #region SalesInvoiceOrdersDetails

        public static List<SalesInvoiceOrdersDetail> GetAll()
        {
            return Procedures.SP_SalesInvoiceOrdersDetail_SelectAll();
        }

        public static List<SalesInvoiceOrdersDetail> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceOrdersDetail_SelectAll(con, transaction);
        }

        public static List<SalesInvoiceOrdersDetail> Search(sSalesInvoiceOrdersDetail entity)
        {
            // Filter fields are passed positionally; several are numeric and adjacent, so changing
            // the order would still compile but would filter on the wrong columns.
            return Procedures.SP_SalesInvoiceOrdersDetail_Select(
                entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
        }

        public static List<SalesInvoiceOrdersDetail> Search(sSalesInvoiceOrdersDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceOrdersDetail_Select(con, transaction,
                entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
        }

        public static SalesInvoiceOrdersDetail FirstOrDefault(sSalesInvoiceOrdersDetail entity)
        {
            // An empty result from the wrapper becomes null through FirstOrDefault.
            return Procedures.SP_SalesInvoiceOrdersDetail_FirstOrDefault(
                entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId).FirstOrDefault();
        }

        public static SalesInvoiceOrdersDetail FirstOrDefault(sSalesInvoiceOrdersDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceOrdersDetail_FirstOrDefault(con, transaction,
                entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId).FirstOrDefault();
        }

        public static int Count(sSalesInvoiceOrdersDetail entity)
        {
            // Uses the same filter fields and order as Search.
            return Procedures.SP_SalesInvoiceOrdersDetail_Count(
                entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
        }

        public static int Count(sSalesInvoiceOrdersDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceOrdersDetail_Count(con, transaction,
                entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
        }

        public static SalesInvoiceOrdersDetail GetById(int id)
        {
            // Returns null for no match, but SingleOrDefault throws InvalidOperationException if
            // the procedure yields more than one row for the id.
            return Procedures.SP_SalesInvoiceOrdersDetail_Select_ByID(id).SingleOrDefault();
        }

        public static SalesInvoiceOrdersDetail GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceOrdersDetail_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static SalesInvoiceOrdersDetail Insert(SalesInvoiceOrdersDetail entity)
        {
            // Id is not sent; the procedure supplies the key, which appears only on the returned
            // row.
            return Procedures.SP_SalesInvoiceOrdersDetail_Insert(entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
        }

        public static SalesInvoiceOrdersDetail Insert(ref SalesInvoiceOrdersDetail entity)
        {
            // The new key is copied to the caller's entity only when a row comes back; on null the
            // entity is left unchanged and null is returned.
            var result = Procedures.SP_SalesInvoiceOrdersDetail_Insert(entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
            if (result != null)
                entity.Id = result.Id;
            return result;
        }

        public static SalesInvoiceOrdersDetail Insert(SalesInvoiceOrdersDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_SalesInvoiceOrdersDetail_Insert(con, transaction, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
            if (result == null)
            {
                // The rollback ends the caller's entire transaction, so header rows written in it
                // are undone too, and the caller must not commit afterwards.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static SalesInvoiceOrdersDetail Insert(ref SalesInvoiceOrdersDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            // A null result never reaches the return: it rolls back and throws, so a returned
            // value always carries an Id.
            var result = Procedures.SP_SalesInvoiceOrdersDetail_Insert(con, transaction, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
            if (result != null)
                entity.Id = result.Id;
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static List<SalesInvoiceOrdersDetail> InsertRange(List<SalesInvoiceOrdersDetail> entities)
        {
            var returnData = new List<SalesInvoiceOrdersDetail>();

            // Null results are dropped, so the output can be shorter than the input and indexes
            // may not line up. For example, inputs A, B and C with B failing give results for A
            // and C at indexes 0 and 1.
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                    returnData.Add(item);
            }

            return returnData;
        }

        public static List<SalesInvoiceOrdersDetail> InsertRange(ref List<SalesInvoiceOrdersDetail> entities)
        {
            var returnData = new List<SalesInvoiceOrdersDetail>();

            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                {
                    // Only successfully inserted entities get their Id updated; failed ones keep
                    // their previous value.
                    entities[i].Id = item.Id;
                    returnData.Add(item);
                }
            }

            return returnData;
        }

        public static List<SalesInvoiceOrdersDetail> InsertRange(List<SalesInvoiceOrdersDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            var returnData = new List<SalesInvoiceOrdersDetail>();

            for (int i = 0; i < entities.Count; i++)
            {
                // The first null result throws out of the loop after rolling back, so the returned
                // list, when there is one, has exactly one row per input.
                var item = Insert(entities[i], con, transaction);
                returnData.Add(item);
            }

            return returnData;
        }

        public static List<SalesInvoiceOrdersDetail> InsertRange(ref List<SalesInvoiceOrdersDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            var returnData = new List<SalesInvoiceOrdersDetail>();

            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i], con, transaction);
                // The item cannot be null here, because the transactional Insert throws instead of
                // returning null.
                entities[i].Id = item.Id;
                returnData.Add(item);
            }

            return returnData;
        }

        public static SalesInvoiceOrdersDetail Update(SalesInvoiceOrdersDetail entity)
        {
            // All fields, including SalesInvoiceOrdersHeaderId, are taken from the entity, so a
            // detail line can be moved to another header. A null result is returned as it is.
            return Procedures.SP_SalesInvoiceOrdersDetail_Update(entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
        }

        public static SalesInvoiceOrdersDetail Update(SalesInvoiceOrdersDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_SalesInvoiceOrdersDetail_Update(con, transaction, entity.Id, entity.ProductId, entity.StoreId, entity.Price, entity.Count, entity.SalesInvoiceOrdersHeaderId);
            // On null the caller's transaction is rolled back before the exception, matching the
            // transactional Insert.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static bool Delete(int Id)
        {
            // The result is true exactly when the wrapper's return value is null.
            return Procedures.SP_SalesInvoiceOrdersDetail_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceOrdersDetail_Delete(con, transaction, Id) == null;
        }

        #endregion
    }
}
