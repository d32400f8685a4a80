/*
 * Wraps the ReceiptInHeader stored-procedure calls in Procedures as static methods for reading,
 * searching, counting, inserting, updating and deleting. Each method also has an overload that
 * runs on a connection and transaction the caller supplies. Every Insert overload first stamps
 * CompanyId and BranchId from WorkContext's current company and branch, overwriting whatever the
 * caller set; Update does not, so it writes the entity's own values. Searches filter on a
 * Date_From to Date_To range, while inserts and updates store a single Date. Transactional inserts
 * and updates roll back the caller's transaction and throw on a null result, and the other
 * overloads return that null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using Z.Data.Core;
using System.Data.SqlClient;

namespace Z.Data
{
    #region Class : ReceiptInHeaderRepository
    public static class ReceiptInHeaderRepository
    {
        public static List<ReceiptInHeader> GetAll()
        {
            return Procedures.SP_ReceiptInHeader_SelectAll();
        }

        public static List<ReceiptInHeader> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInHeader_SelectAll(con, transaction);
        }

        /// <summary>
        /// Passes ten filter fields, including Note and IsWithoutInvoice but not Picture; how unset
        /// filter values are treated is decided inside the procedure.
        /// </summary>
        public static List<ReceiptInHeader> Search(sReceiptInHeader entity)
        {
            return Procedures.SP_ReceiptInHeader_Select(
                 entity.Id
                ,entity.Date_From
                ,entity.Date_To
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.IsWithoutInvoice
            );
        }

        public static List<ReceiptInHeader> Search(sReceiptInHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInHeader_Select(
                 con, transaction
                ,entity.Id
                ,entity.Date_From
                ,entity.Date_To
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.IsWithoutInvoice
            );
        }

        /// <summary>
        /// Returns the first row of the procedure's list, or null when the list is empty, so the
        /// procedure's row order decides which header wins.
        /// </summary>
        public static ReceiptInHeader FirstOrDefault(sReceiptInHeader entity)
        {
            return Procedures.SP_ReceiptInHeader_FirstOrDefault(
                 entity.Id
                ,entity.Date_From
                ,entity.Date_To
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.IsWithoutInvoice
            ).FirstOrDefault();
        }

        public static ReceiptInHeader FirstOrDefault(sReceiptInHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInHeader_FirstOrDefault(
                 con, transaction
                ,entity.Id
                ,entity.Date_From
                ,entity.Date_To
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.IsWithoutInvoice
            ).FirstOrDefault();
        }

        /// <summary>
        /// Sends the same ten fields as Search, so a count and a search built from one
        /// sReceiptInHeader pass identical arguments.
        /// </summary>
        public static int Count(sReceiptInHeader entity)
        {
            return Procedures.SP_ReceiptInHeader_Count(
                 entity.Id
                ,entity.Date_From
                ,entity.Date_To
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.IsWithoutInvoice
            );
        }

        public static int Count(sReceiptInHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInHeader_Count(
                 con, transaction
                ,entity.Id
                ,entity.Date_From
                ,entity.Date_To
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.IsWithoutInvoice
            );
        }

        /// <summary>
        /// SingleOrDefault gives null for no row and throws InvalidOperationException if more than
        /// one row comes back for the id.
        /// </summary>
        public static ReceiptInHeader GetById(long id)
        {
            return Procedures.SP_ReceiptInHeader_Select_ByID(id).SingleOrDefault();
        }

        public static ReceiptInHeader GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInHeader_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// CompanyId and BranchId are assigned on the passed entity before the call, so the
        /// caller's values for them are ignored. WorkContext.CurrentCompany and CurrentBranch must
        /// be set, because their Id is read directly. Id is not sent, and a null result is returned
        /// as is.
        /// </summary>
        public static ReceiptInHeader Insert(ReceiptInHeader entity)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            return Procedures.SP_ReceiptInHeader_Insert(
                  entity.Date
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.Picture
                ,entity.IsWithoutInvoice
            );
        }

        /// <summary>
        /// Applies the same company and branch stamping as Insert(entity). On success the new Id is
        /// copied into the caller's variable; on null it stays unchanged.
        /// </summary>
        public static ReceiptInHeader Insert(ref ReceiptInHeader entity)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            var data = Procedures.SP_ReceiptInHeader_Insert(
                  entity.Date
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.Picture
                ,entity.IsWithoutInvoice
            );

            if (data != null) { entity.Id = data.Id; }

            return data;
        }

        /// <summary>
        /// Stamps company and branch, then runs inside the caller's transaction. A null result
        /// rolls back that transaction, undoing everything done in it so far, then throws
        /// ArgumentNullException, after which the transaction cannot be committed.
        /// </summary>
        public static ReceiptInHeader Insert(ReceiptInHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            var data = Procedures.SP_ReceiptInHeader_Insert(
                  con, transaction
                ,entity.Date
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.Picture
                ,entity.IsWithoutInvoice
            );

            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }

            return data;
        }

        /// <summary>
        /// Combines the ref Id copy-back with the rollback-and-throw on null. Because the stamping
        /// happens before the call, the caller's entity carries the current company and branch even
        /// when the insert fails.
        /// </summary>
        public static ReceiptInHeader Insert(ref ReceiptInHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            var data = Procedures.SP_ReceiptInHeader_Insert(
                  con, transaction
                ,entity.Date
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.Picture
                ,entity.IsWithoutInvoice
            );

            if (data != null) { entity.Id = data.Id; }
            else { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }

        /// <summary>
        /// Each row goes through Insert(entity), so each one gets the current company and branch.
        /// Rows whose insert returns null are left out: with inputs A, B and C and a null for B,
        /// the result holds A's and C's rows, and indexes no longer line up with the input.
        /// </summary>
        public static List<ReceiptInHeader> InsertRange(List<ReceiptInHeader> entities)
        {
            List<ReceiptInHeader> list = new List<ReceiptInHeader>();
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
        /// The inner Insert call has no ref keyword and binds to the non-ref overload, so the Id is
        /// copied into entities[i] here; skipped rows keep their previous Id.
        /// </summary>
        public static List<ReceiptInHeader> InsertRange(ref List<ReceiptInHeader> entities)
        {
            List<ReceiptInHeader> list = new List<ReceiptInHeader>();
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
        /// No null check is needed in the loop: the transactional Insert throws on null after
        /// rolling back. The first failure therefore ends the loop and undoes every row already
        /// inserted in that transaction.
        /// </summary>
        public static List<ReceiptInHeader> InsertRange(List<ReceiptInHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ReceiptInHeader> list = new List<ReceiptInHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Ids are written into entities[i] as each insert succeeds. After a failure, the earlier
        /// entities still hold Ids of rows that the rollback removed.
        /// </summary>
        public static List<ReceiptInHeader> InsertRange(ref List<ReceiptInHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ReceiptInHeader> list = new List<ReceiptInHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                var entity = Insert(entities[i], con, transaction);
                entities[i].Id = entity.Id;
                list.Add(entity);
            }
            return list;
        }

        /// <summary>
        /// Unlike Insert, this sends CompanyId and BranchId from the entity as given rather than
        /// from WorkContext. A null result is returned without any rollback.
        /// </summary>
        public static ReceiptInHeader Update(ReceiptInHeader entity)
        {
            return Procedures.SP_ReceiptInHeader_Update(
                  entity.Id
                ,entity.Date
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.Picture
                ,entity.IsWithoutInvoice
            );
        }

        /// <summary>
        /// A null result rolls back the caller's transaction and throws ArgumentNullException, just
        /// as the transactional Insert does.
        /// </summary>
        public static ReceiptInHeader Update(ReceiptInHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ReceiptInHeader_Update(
                  con, transaction
                ,entity.Id
                ,entity.Date
                ,entity.Number
                ,entity.CompanyId
                ,entity.BranchId
                ,entity.CustomerId
                ,entity.TotalPaid
                ,entity.Note
                ,entity.Picture
                ,entity.IsWithoutInvoice
            );

            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }

            return data;
        }

        /// <summary>
        /// Reports true exactly when the delete procedure returns null, and false for any other
        /// result.
        /// </summary>
        public static bool Delete(long Id)
        {
            return Procedures.SP_ReceiptInHeader_Delete(Id) == null ? true : false;
        }

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ReceiptInHeader_Delete(con, transaction, Id) == null ? true : false;
        }

    }
    #endregion
}
