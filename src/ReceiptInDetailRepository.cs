/*
 * Wraps the ReceiptInDetail stored-procedure calls in Procedures as static read, search, count,
 * insert, update and delete methods. Each is offered twice: once without connection arguments, and
 * once with a connection and transaction that the caller owns. Search, FirstOrDefault and Count
 * pass the same four fields from an sReceiptInDetail. Inserts send every field except Id, which
 * comes back only on the returned row. The transactional insert and update overloads roll back the
 * caller's transaction and throw when the procedure yields null; the others hand that null back,
 * and the InsertRange overloads loop over the matching Insert one row at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;

namespace Z.Data
{
    #region Class : ReceiptInDetailRepository
    public static class ReceiptInDetailRepository
    {
        public static List<ReceiptInDetail> GetAll()
        {
            return Procedures.SP_ReceiptInDetail_SelectAll();
        }

        public static List<ReceiptInDetail> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInDetail_SelectAll(con, transaction);
        }

        public static List<ReceiptInDetail> Search(sReceiptInDetail entity)
        {
            return Procedures.SP_ReceiptInDetail_Select(
                 entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );
        }

        public static List<ReceiptInDetail> Search(sReceiptInDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInDetail_Select(
                 con, transaction
                ,entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );
        }

        /// <summary>
        /// Takes the first row of the procedure's result list, so an empty result gives null; which
        /// row counts as first depends on the order the procedure returns.
        /// </summary>
        public static ReceiptInDetail FirstOrDefault(sReceiptInDetail entity)
        {
            return Procedures.SP_ReceiptInDetail_FirstOrDefault(
                 entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            ).FirstOrDefault();
        }

        public static ReceiptInDetail FirstOrDefault(sReceiptInDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInDetail_FirstOrDefault(
                 con, transaction
                ,entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            ).FirstOrDefault();
        }

        public static int Count(sReceiptInDetail entity)
        {
            return Procedures.SP_ReceiptInDetail_Count(
                 entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );
        }

        public static int Count(sReceiptInDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInDetail_Count(
                 con, transaction
                ,entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );
        }

        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws InvalidOperationException if
        /// the procedure returns more than one row for this id.
        /// </summary>
        public static ReceiptInDetail GetById(long id)
        {
            return Procedures.SP_ReceiptInDetail_Select_ByID(id).SingleOrDefault();
        }

        public static ReceiptInDetail GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInDetail_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// Id is not sent, so the new key exists only on the returned object; a null result is
        /// passed straight back with no rollback or exception.
        /// </summary>
        public static ReceiptInDetail Insert(ReceiptInDetail entity)
        {
            return Procedures.SP_ReceiptInDetail_Insert(
                  entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );
        }

        /// <summary>
        /// Makes the same call as Insert(entity), but on success copies the returned Id into the
        /// caller's variable; on a null result the entity's Id is left as it was.
        /// </summary>
        public static ReceiptInDetail Insert(ref ReceiptInDetail entity)
        {
            var data = Procedures.SP_ReceiptInDetail_Insert(
                  entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );

            if (data != null) { entity.Id = data.Id; }

            return data;
        }

        /// <summary>
        /// A null result rolls the caller's transaction back before the exception leaves. That
        /// undoes all earlier work done in it, and the transaction can no longer be committed.
        /// </summary>
        public static ReceiptInDetail Insert(ReceiptInDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ReceiptInDetail_Insert(
                  con, transaction
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );

            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }

            return data;
        }

        /// <summary>
        /// Combines the ref copy-back of Id with the rollback-and-throw on a null result.
        /// </summary>
        public static ReceiptInDetail Insert(ref ReceiptInDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ReceiptInDetail_Insert(
                  con, transaction
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );

            if (data != null) { entity.Id = data.Id; }
            else { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }

        /// <summary>
        /// Rows whose Insert returns null are skipped, so the result can be shorter than the input
        /// and positions need not match. For example, with three inputs and a null for the second,
        /// the list holds the first and third results at indexes 0 and 1.
        /// </summary>
        public static List<ReceiptInDetail> InsertRange(List<ReceiptInDetail> entities)
        {
            List<ReceiptInDetail> list = new List<ReceiptInDetail>();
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
        /// The inner call has no ref keyword, so it binds to Insert(ReceiptInDetail), and the Id is
        /// copied into entities[i] here instead; skipped rows keep their previous Id.
        /// </summary>
        public static List<ReceiptInDetail> InsertRange(ref List<ReceiptInDetail> entities)
        {
            List<ReceiptInDetail> list = new List<ReceiptInDetail>();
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
        /// No null check is needed in the loop, because the transactional Insert throws instead of
        /// returning null. The first failure ends the loop after rolling back the transaction,
        /// which discards the rows already inserted in it.
        /// </summary>
        public static List<ReceiptInDetail> InsertRange(List<ReceiptInDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ReceiptInDetail> list = new List<ReceiptInDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Each new Id is written into entities[i] right after its insert. If a later row fails,
        /// the earlier entities still carry Ids of rows that the rollback has removed from the
        /// database.
        /// </summary>
        public static List<ReceiptInDetail> InsertRange(ref List<ReceiptInDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ReceiptInDetail> list = new List<ReceiptInDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                entities[i].Id = entity.Id;
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Sends all four fields keyed by Id and returns the procedure's result, which may be null,
        /// without any rollback.
        /// </summary>
        public static ReceiptInDetail Update(ReceiptInDetail entity)
        {
            return Procedures.SP_ReceiptInDetail_Update(
                  entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );
        }

        /// <summary>
        /// As with the transactional Insert, a null result rolls back the caller's transaction and
        /// throws ArgumentNullException.
        /// </summary>
        public static ReceiptInDetail Update(ReceiptInDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ReceiptInDetail_Update(
                  con, transaction
                ,entity.Id
                ,entity.SalesInvoiceHeaderId
                ,entity.Paid
                ,entity.ReceiptInHeaderId
            );

            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }

            return data;
        }

        /// <summary>
        /// Returns true exactly when the delete procedure's result is null, and false for any other
        /// result; nothing else about that result is inspected.
        /// </summary>
        public static bool Delete(long Id)
        {
            return Procedures.SP_ReceiptInDetail_Delete(Id) == null ? true : false;
        }

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInDetail_Delete(con, transaction, Id) == null ? true : false;
        }

    }
    #endregion
}
