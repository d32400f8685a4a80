/*
 * Static data-access layer for sales invoice headers that forwards each call to a matching
 * stored-procedure wrapper on Procedures, passing the entity's fields one by one. Most operations
 * come in pairs: one form lets the wrapper handle the connection, and the other runs on a
 * connection and transaction the caller already owns. Search, FirstOrDefault and Count take an
 * sSalesInvoiceHeader filter with a Date_From/Date_To range, while Insert and Update take a
 * SalesInvoiceHeader with a single Date. Every Insert stamps CompanyId and BranchId from
 * WorkContext first. The transactional write methods roll back the caller's transaction and throw
 * when the procedure returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Data.Core;

namespace Z.Data
{
    public static class SalesInvoiceHeaderRepository
    {
        #region SalesInvoiceHeaders

        public static List<SalesInvoiceHeader> GetAll()
        {
            return Procedures.SP_SalesInvoiceHeader_SelectAll();
        }

        /// <summary>
        /// Uses the caller's connection and transaction, so the read sees rows that transaction has
        /// written but not yet committed.
        /// </summary>
        public static List<SalesInvoiceHeader> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceHeader_SelectAll(con, transaction);
        }

        public static List<SalesInvoiceHeader> Search(sSalesInvoiceHeader entity)
        {
            // Each filter field is passed positionally; the order must match the wrapper's
            // parameter list exactly, because several neighbouring arguments share a type and a
            // swap would still compile.
            return Procedures.SP_SalesInvoiceHeader_Select(
                entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From,
                entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount,
                entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
        }

        public static List<SalesInvoiceHeader> Search(sSalesInvoiceHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceHeader_Select(con, transaction,
                entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From,
                entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount,
                entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
        }

        public static SalesInvoiceHeader FirstOrDefault(sSalesInvoiceHeader entity)
        {
            // The wrapper returns a list; FirstOrDefault turns an empty result into null rather
            // than throwing.
            return Procedures.SP_SalesInvoiceHeader_FirstOrDefault(
                entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, 
                entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, 
                entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid).FirstOrDefault();
        }

        public static SalesInvoiceHeader FirstOrDefault(sSalesInvoiceHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceHeader_FirstOrDefault(con, transaction,
                entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From,
                entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount,
                entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid).FirstOrDefault();
        }

        public static int Count(sSalesInvoiceHeader entity)
        {
            // Takes the same filter fields in the same order as Search, so the two stay comparable
            // for paging.
            return Procedures.SP_SalesInvoiceHeader_Count(
                entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
        }

        public static int Count(sSalesInvoiceHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceHeader_Count(con, transaction,
                entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
        }

        public static SalesInvoiceHeader GetById(long id)
        {
            // SingleOrDefault returns null when no row matches, but throws
            // InvalidOperationException if the procedure returns more than one row for the id.
            return Procedures.SP_SalesInvoiceHeader_Select_ByID(id).SingleOrDefault();
        }

        public static SalesInvoiceHeader GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceHeader_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static SalesInvoiceHeader Insert(SalesInvoiceHeader entity)
        {
            // Any CompanyId or BranchId already on the entity is overwritten, so WorkContext must
            // have a current company and branch before any Insert runs. Because the entity is
            // changed in place, the caller sees the new values afterwards.
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            return Procedures.SP_SalesInvoiceHeader_Insert(entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
        }

        public static SalesInvoiceHeader Insert(ref SalesInvoiceHeader entity)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            // The ref form writes the new key back to the caller's entity, and only when the
            // procedure returned a row. On null the entity keeps its old Id and null is returned
            // with no exception.
            var result = Procedures.SP_SalesInvoiceHeader_Insert(entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
            if (result != null)
                entity.Id = result.Id;
            return result;
        }

        public static SalesInvoiceHeader Insert(SalesInvoiceHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            // The Id is not copied back here; callers that need the new key on their own object
            // must use the ref overload or read it from the returned row.
            var result = Procedures.SP_SalesInvoiceHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
            if (result == null)
            {
                // The rollback ends the caller's whole transaction, including earlier writes, so
                // after this exception the caller must not try to commit.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static SalesInvoiceHeader Insert(ref SalesInvoiceHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            // Unlike the non-transactional ref form, a null result never returns; it rolls back
            // and throws instead.
            var result = Procedures.SP_SalesInvoiceHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
            if (result != null)
                entity.Id = result.Id;
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static List<SalesInvoiceHeader> InsertRange(List<SalesInvoiceHeader> entities)
        {
            var returnData = new List<SalesInvoiceHeader>();

            // Rows the procedure returns as null are skipped, so the result can be shorter than
            // the input and its positions can drift. For example, with three entities where the
            // second returns null, the result holds two rows, and index 1 belongs to the third
            // entity.
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                    returnData.Add(item);
            }

            return returnData;
        }

        public static List<SalesInvoiceHeader> InsertRange(ref List<SalesInvoiceHeader> entities)
        {
            var returnData = new List<SalesInvoiceHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                {
                    // The Id is written back only for rows that were inserted; a skipped entity
                    // keeps its original Id.
                    entities[i].Id = item.Id;
                    returnData.Add(item);
                }
            }

            return returnData;
        }

        public static List<SalesInvoiceHeader> InsertRange(List<SalesInvoiceHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            var returnData = new List<SalesInvoiceHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                // No null check is needed because Insert throws on a null result. The first
                // failure stops the loop, and the rollback undoes the earlier rows, so the result
                // always matches the input one-to-one.
                var item = Insert(entities[i], con, transaction);
                returnData.Add(item);
            }

            return returnData;
        }

        public static List<SalesInvoiceHeader> InsertRange(ref List<SalesInvoiceHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            var returnData = new List<SalesInvoiceHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i], con, transaction);
                // The item is never null here, because the transactional Insert throws before
                // returning null.
                entities[i].Id = item.Id;
                returnData.Add(item);
            }

            return returnData;
        }

        public static SalesInvoiceHeader Update(SalesInvoiceHeader entity)
        {
            // Unlike Insert, this passes CompanyId and BranchId exactly as they are on the entity,
            // so they must already be filled in. A null result is returned to the caller as it is.
            return Procedures.SP_SalesInvoiceHeader_Update(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
        }

        public static SalesInvoiceHeader Update(SalesInvoiceHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_SalesInvoiceHeader_Update(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid);
            // A null result rolls back the caller's transaction before throwing, as in the
            // transactional Insert.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static bool Delete(long Id)
        {
            // The result is true exactly when the wrapper returns null.
            return Procedures.SP_SalesInvoiceHeader_Delete(Id) == null;
        }

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceHeader_Delete(con, transaction, Id) == null;
        }

        #endregion

        public static List<SP_SalesInvoice_Select_ForEdit> GetSalesInvoiceForEdit(long SalesInvoiceHeaderID)
        {
            // Passes the header id straight to the edit-view procedure and returns its rows
            // unchanged.
            return Procedures.SP_SalesInvoice_Select_ForEdit(SalesInvoiceHeaderID);
        }
    }
}
