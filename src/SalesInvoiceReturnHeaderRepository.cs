/*
 * Wraps the SalesInvoiceReturnHeader stored procedures in static methods, each offered in a plain
 * form and in a form that runs on a caller-supplied SqlConnection and SqlTransaction. Reads pass
 * the search object's fields straight through as procedure parameters. Every insert first stamps
 * CompanyId and BranchId from WorkContext, so a current company and branch must be set before any
 * insert. The transactional Insert and Update roll back the caller's transaction and throw when
 * the procedure returns null, while the plain forms return that null as is. The InsertRange
 * methods call Insert once per entity, in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using Z.Data.Model;
using Z.Data;
using Z.Data.Core;

namespace Z.Data
{
    public static class SalesInvoiceReturnHeaderRepository
    {

        public static List<SalesInvoiceReturnHeader> GetAll()
        {
            return Procedures.SP_SalesInvoiceReturnHeader_SelectAll();
        }

        public static List<SalesInvoiceReturnHeader> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_SelectAll(con, transaction);
        }

        /// <summary>
        /// Every filter field is passed by position, with Date_From and Date_To in place of the
        /// single Date that Insert and Update send, so the argument order must match the
        /// procedure's parameters; adding a field means editing all six filter calls (Search,
        /// FirstOrDefault and Count, two forms each) the same way.
        /// </summary>
        public static List<SalesInvoiceReturnHeader> Search(sSalesInvoiceReturnHeader entity)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Select(entity.Id,entity.CompanyId,entity.BranchId,entity.CustomerId,entity.Number,entity.Date_From,entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid,entity.SalesInvoiceHeaderId,entity.MainDiscountFixed,entity.MainDiscountPercent);
        }

        public static List<SalesInvoiceReturnHeader> Search(sSalesInvoiceReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Select(con, transaction,entity.Id,entity.CompanyId,entity.BranchId,entity.CustomerId,entity.Number,entity.Date_From,entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid,entity.SalesInvoiceHeaderId,entity.MainDiscountFixed,entity.MainDiscountPercent);
        }

        /// <summary>
        /// Takes the first element of the procedure's list, so when several rows match the first
        /// one returned wins, and when none match the result is null.
        /// </summary>
        public static SalesInvoiceReturnHeader FirstOrDefault(sSalesInvoiceReturnHeader entity)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_FirstOrDefault(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent).FirstOrDefault();
        }

        public static SalesInvoiceReturnHeader FirstOrDefault(sSalesInvoiceReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_FirstOrDefault(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent).FirstOrDefault();
        }

        public static int Count(sSalesInvoiceReturnHeader entity)
        {
            // Passes the same eighteen filter arguments in the same order as Search.
            return Procedures.SP_SalesInvoiceReturnHeader_Count(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent);
        }

        public static int Count(sSalesInvoiceReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Count(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent);
        }

        /// <summary>
        /// SingleOrDefault returns null when no row comes back and throws InvalidOperationException
        /// if more than one row is returned for the id.
        /// </summary>
        public static SalesInvoiceReturnHeader GetById(long id)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Select_ByID(id).SingleOrDefault();
        }

        public static SalesInvoiceReturnHeader GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// Overwrites any CompanyId and BranchId the caller set with the current company and
        /// branch, directly on the caller's object. The returned object is the one the procedure
        /// produced, and entity.Id is not updated.
        /// </summary>
        public static SalesInvoiceReturnHeader Insert(SalesInvoiceReturnHeader entity)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;

            return Procedures.SP_SalesInvoiceReturnHeader_Insert(entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent);
        }

        /// <summary>
        /// Works like the plain Insert but also copies the new row's Id into the caller's entity;
        /// on a null result the entity keeps its old Id and null is returned.
        /// </summary>
        public static SalesInvoiceReturnHeader Insert(ref SalesInvoiceReturnHeader entity)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;

            var idt = Procedures.SP_SalesInvoiceReturnHeader_Insert(entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent);
            if (idt != null)
            {
                entity.Id = idt.Id;
            }
            return idt;
        }

        public static SalesInvoiceReturnHeader Insert(SalesInvoiceReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;

            var idt = Procedures.SP_SalesInvoiceReturnHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent);
            // A null result rolls back the caller's whole transaction, undoing every earlier
            // statement run on it, and then throws, so a caller that catches this must not commit
            // or reuse that transaction.
            if (idt == null) 
            { 
                transaction.Rollback();
                throw new ArgumentNullException("data"); 
            } 
            return idt;
        }

        public static SalesInvoiceReturnHeader Insert(ref SalesInvoiceReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;

            var idt = Procedures.SP_SalesInvoiceReturnHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.SalesInvoiceHeaderId, entity.MainDiscountFixed, entity.MainDiscountPercent);
            // The Id is copied back only on success; a null result takes the same
            // rollback-then-throw path as the non-ref transactional Insert.
            if (idt != null)
            {
                entity.Id = idt.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return idt;
        }

        /// <summary>
        /// Inserts run one at a time with no shared transaction, and null results are dropped, so
        /// the output can be shorter than the input and its positions need not line up: if the
        /// second of three inserts returns null, the result holds two entries, for the first and
        /// third inputs.
        /// </summary>
        public static List<SalesInvoiceReturnHeader> InsertRange(List<SalesInvoiceReturnHeader> entities)
        {
            List<SalesInvoiceReturnHeader> resultEntities = new List<SalesInvoiceReturnHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                var ent = Insert(entities[i]);
                if(ent != null)
                    resultEntities.Add(ent);
            }
            
            return resultEntities;
        }

        public static List<SalesInvoiceReturnHeader> InsertRange(ref List<SalesInvoiceReturnHeader> entities)
        {
            List<SalesInvoiceReturnHeader> resultEntities = new List<SalesInvoiceReturnHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                var resultEntity = Insert(entities[i]);
                if (resultEntity != null)
                {
                    // The new Id is written to the input entity at the same index, so callers can
                    // read Ids from the list they passed in even when some entries were skipped.
                    entities[i].Id = resultEntity.Id;
                    resultEntities.Add(resultEntity);
                }
            }
            return resultEntities;
        }

        /// <summary>
        /// The transactional Insert never returns null, because it rolls back and throws instead,
        /// so on success there is exactly one result per input, in the same order; a failure stops
        /// the loop at that entity.
        /// </summary>
        public static List<SalesInvoiceReturnHeader> InsertRange(List<SalesInvoiceReturnHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<SalesInvoiceReturnHeader> resultEntities = new List<SalesInvoiceReturnHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                var resultEntity = Insert(entities[i],con,transaction);
                resultEntities.Add(resultEntity);
            }

            return resultEntities;
        }

        public static List<SalesInvoiceReturnHeader> InsertRange(ref List<SalesInvoiceReturnHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<SalesInvoiceReturnHeader> resultEntities = new List<SalesInvoiceReturnHeader>();

            for (int i = 0; i < entities.Count; i++)
            {
                SalesInvoiceReturnHeader resultEntity = Insert(entities[i], con, transaction);
                // No null check is needed here, since the transactional Insert throws rather than
                // return null.
                entities[i].Id = resultEntity.Id;
                resultEntities.Add(resultEntity);
            }
            return resultEntities;
        }

        /// <summary>
        /// Unlike Insert, this does not restamp CompanyId and BranchId from WorkContext; the
        /// entity's own values are sent.
        /// </summary>
        public static SalesInvoiceReturnHeader Update(SalesInvoiceReturnHeader entity)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Update(entity.Id,entity.CompanyId,entity.BranchId,entity.CustomerId,entity.Number,entity.Date,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid,entity.SalesInvoiceHeaderId,entity.MainDiscountFixed,entity.MainDiscountPercent);
        }

        public static SalesInvoiceReturnHeader Update(SalesInvoiceReturnHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            var resultEntity = Procedures.SP_SalesInvoiceReturnHeader_Update(con, transaction,entity.Id,entity.CompanyId,entity.BranchId,entity.CustomerId,entity.Number,entity.Date,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid,entity.SalesInvoiceHeaderId,entity.MainDiscountFixed,entity.MainDiscountPercent);
            // Uses the same rollback-then-throw rule as the transactional Insert.
            if (resultEntity == null) 
            { 
                transaction.Rollback();
                throw new ArgumentNullException("data"); 
            } 
            return resultEntity;
        }

        /// <summary>
        /// Returns true exactly when the delete procedure returns null, and false for any non-null
        /// result.
        /// </summary>
        public static bool Delete(long Id)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Delete(Id) == null;
        }

        /// <summary>
        /// Uses the same result rule as the plain Delete, on the caller's connection and
        /// transaction; unlike Insert and Update, it never rolls back.
        /// </summary>
        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SalesInvoiceReturnHeader_Delete(con, transaction,Id) == null;
        }

    }
}
