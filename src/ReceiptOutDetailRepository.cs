/*
 * Wraps the ReceiptOutDetail stored-procedure calls in Procedures as static get, search, count,
 * insert, update and delete methods. Every method has a twin that takes a connection and
 * transaction owned by the caller. Filters and writes use PurchaseHeaderId, Paid and
 * ReceiptOutHeaderId, plus Id where a row is identified. Inserts omit Id and return the stored row
 * carrying the new key. Transactional inserts and updates roll the caller's transaction back and
 * throw on a null result, while the plain overloads return the null; the InsertRange overloads
 * insert rows one by one through the matching Insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;

namespace Z.Data
{
    #region Class : ReceiptOutDetailRepository
    public static class ReceiptOutDetailRepository
    {
        public static List<ReceiptOutDetail> GetAll()
        {
            return Procedures.SP_ReceiptOutDetail_SelectAll();
        }

        public static List<ReceiptOutDetail> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptOutDetail_SelectAll(con, transaction);
        }

        /// <summary>
        /// Passes Id, PurchaseHeaderId, Paid and ReceiptOutHeaderId as filters; how unset values
        /// are treated is left to the procedure.
        /// </summary>
        public static List<ReceiptOutDetail> Search(sReceiptOutDetail entity)
        {
            return Procedures.SP_ReceiptOutDetail_Select(
                 entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );
        }

        public static List<ReceiptOutDetail> Search(sReceiptOutDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptOutDetail_Select(
                 con, transaction
                ,entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );
        }

        /// <summary>
        /// Returns the first row of the procedure's list, or null if it is empty; the result
        /// depends on the row order the procedure produces.
        /// </summary>
        public static ReceiptOutDetail FirstOrDefault(sReceiptOutDetail entity)
        {
            return Procedures.SP_ReceiptOutDetail_FirstOrDefault(
                 entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            ).FirstOrDefault();
        }

        public static ReceiptOutDetail FirstOrDefault(sReceiptOutDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptOutDetail_FirstOrDefault(
                 con, transaction
                ,entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            ).FirstOrDefault();
        }

        public static int Count(sReceiptOutDetail entity)
        {
            return Procedures.SP_ReceiptOutDetail_Count(
                 entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );
        }

        public static int Count(sReceiptOutDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptOutDetail_Count(
                 con, transaction
                ,entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );
        }

        /// <summary>
        /// SingleOrDefault returns null when nothing matches and throws InvalidOperationException
        /// when the procedure yields more than one row.
        /// </summary>
        public static ReceiptOutDetail GetById(long id)
        {
            return Procedures.SP_ReceiptOutDetail_Select_ByID(id).SingleOrDefault();
        }

        public static ReceiptOutDetail GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptOutDetail_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// The key is not sent; the new Id is available only on the returned row, and a null result
        /// reaches the caller unchanged.
        /// </summary>
        public static ReceiptOutDetail Insert(ReceiptOutDetail entity)
        {
            return Procedures.SP_ReceiptOutDetail_Insert(
                  entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );
        }

        /// <summary>
        /// On success the returned Id is written into the caller's variable; on null the entity's
        /// existing Id is kept and no exception is raised.
        /// </summary>
        public static ReceiptOutDetail Insert(ref ReceiptOutDetail entity)
        {
            var data = Procedures.SP_ReceiptOutDetail_Insert(
                  entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );

            if (data != null) { entity.Id = data.Id; }

            return data;
        }

        /// <summary>
        /// On a null result, rolls back the caller's transaction, which discards everything done in
        /// it, then throws ArgumentNullException, so the caller cannot commit afterwards.
        /// </summary>
        public static ReceiptOutDetail Insert(ReceiptOutDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ReceiptOutDetail_Insert(
                  con, transaction
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );

            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }

            return data;
        }

        /// <summary>
        /// Copies the new Id back through ref on success, and otherwise rolls back and throws like
        /// the overload above.
        /// </summary>
        public static ReceiptOutDetail Insert(ref ReceiptOutDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ReceiptOutDetail_Insert(
                  con, transaction
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );

            if (data != null) { entity.Id = data.Id; }
            else { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }

        /// <summary>
        /// Null results are dropped from the output, so the result can be shorter than the input.
        /// For example, from four inputs with the third failing, the list holds three rows and
        /// entry 2 belongs to input 3.
        /// </summary>
        public static List<ReceiptOutDetail> InsertRange(List<ReceiptOutDetail> entities)
        {
            List<ReceiptOutDetail> list = new List<ReceiptOutDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i]);
                if (entity != null)
                {
                    list.Add(entity);
                }
            }
            return list;
        }

        /// <summary>
        /// The inner call omits ref, so it resolves to Insert(ReceiptOutDetail), and the Id is
        /// copied into entities[i] here; entries whose insert returned null keep their previous Id.
        /// </summary>
        public static List<ReceiptOutDetail> InsertRange(ref List<ReceiptOutDetail> entities)
        {
            List<ReceiptOutDetail> list = new List<ReceiptOutDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i]);
                if (entity != null)
                {
                    entities[i].Id = entity.Id;
                    list.Add(entity);
                }
            }
            return list;
        }

        /// <summary>
        /// The transactional Insert never returns null, so every entry is added. The first failure
        /// rolls back the transaction and ends the loop by exception, removing the rows inserted
        /// before it.
        /// </summary>
        public static List<ReceiptOutDetail> InsertRange(List<ReceiptOutDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ReceiptOutDetail> list = new List<ReceiptOutDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Ids are assigned to entities[i] one by one. If a later insert fails, the earlier
        /// entities keep Ids whose rows the rollback has already removed.
        /// </summary>
        public static List<ReceiptOutDetail> InsertRange(ref List<ReceiptOutDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ReceiptOutDetail> list = new List<ReceiptOutDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                entities[i].Id = entity.Id;
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Updates the row identified by Id with the other three fields and returns the procedure's
        /// result, which may be null, with no rollback.
        /// </summary>
        public static ReceiptOutDetail Update(ReceiptOutDetail entity)
        {
            return Procedures.SP_ReceiptOutDetail_Update(
                  entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );
        }

        /// <summary>
        /// Rolls back the caller's transaction and throws ArgumentNullException when the procedure
        /// returns null, matching the transactional Insert.
        /// </summary>
        public static ReceiptOutDetail Update(ReceiptOutDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ReceiptOutDetail_Update(
                  con, transaction
                ,entity.Id
                ,entity.PurchaseHeaderId
                ,entity.Paid
                ,entity.ReceiptOutHeaderId
            );

            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }

            return data;
        }

        /// <summary>
        /// The result is true only when the delete procedure returns null; any non-null result
        /// gives false.
        /// </summary>
        public static bool Delete(long Id)
        {
            return Procedures.SP_ReceiptOutDetail_Delete(Id) == null ? true : false;
        }

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptOutDetail_Delete(con, transaction, Id) == null ? true : false;
        }

    }
    #endregion
}
