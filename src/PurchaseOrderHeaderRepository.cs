/*
 * Offers the same read, insert, update and delete calls for purchase order headers over the
 * Procedures stored procedures. Each call has a plain form and one that runs on a caller's
 * SqlConnection and SqlTransaction. Every Insert first overwrites the entity's CompanyId, BranchId
 * and UserId with the current company, branch and user from WorkContext, discarding any values the
 * caller set. Update does not do this and sends those fields as they stand. Searches filter on a
 * Date_From to Date_To pair, while writes carry a single Date. Transactional writes roll back and
 * throw on a null procedure result, and plain ones return the null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;

using Z.Data.Core;
using Z.Data.Model;

namespace Z.Data
{
    public static class PurchaseOrderHeaderRepository
    {
        #region Read

        public static List<PurchaseOrderHeader> GetAll()
        {
            return Procedures.SP_PurchaseOrderHeader_SelectAll();
        }


        public static List<PurchaseOrderHeader> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderHeader_SelectAll(con, transaction);
        }


        public static List<PurchaseOrderHeader> Search(sPurchaseOrderHeader entity)
        {
            // The filter carries Date_From and Date_To where writes carry Date, giving the
            // procedure a date range. The other fields follow Id in the same order as the insert
            // arguments. A new field must be added here and in every sibling call that shares this
            // list.
            return Procedures.SP_PurchaseOrderHeader_Select(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
        }


        public static List<PurchaseOrderHeader> Search(sPurchaseOrderHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderHeader_Select(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
        }


        public static PurchaseOrderHeader FirstOrDefault(sPurchaseOrderHeader entity)
        {
            // Returns the first row of the procedure's result, so which row that is depends on the
            // procedure's ordering. Null means no header matched.
            return Procedures.SP_PurchaseOrderHeader_FirstOrDefault(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished).FirstOrDefault();
        }


        public static PurchaseOrderHeader FirstOrDefault(sPurchaseOrderHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderHeader_FirstOrDefault(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished).FirstOrDefault();
        }


        public static int Count(sPurchaseOrderHeader entity)
        {
            // Uses Search's argument list unchanged. The number itself comes from the procedure.
            return Procedures.SP_PurchaseOrderHeader_Count(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
        }


        public static int Count(sPurchaseOrderHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderHeader_Count(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
        }

        
        public static PurchaseOrderHeader GetById(int id)
        {
            // SingleOrDefault gives null when no header has this id and throws
            // InvalidOperationException if the procedure yields more than one row.
            return Procedures.SP_PurchaseOrderHeader_Select_ByID(id).SingleOrDefault();
        }


        public static PurchaseOrderHeader GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderHeader_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Create

        public static PurchaseOrderHeader Insert(PurchaseOrderHeader entity)
        {
            // Stamps the header with the session's company, branch and user before sending. These
            // writes stay on the caller's object even if the insert then returns null. Id is not
            // sent, so the procedure assigns it.
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            entity.UserId = WorkContext.CurrentUser.UserID;
            return Procedures.SP_PurchaseOrderHeader_Insert(entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
        }


        public static PurchaseOrderHeader Insert(ref PurchaseOrderHeader entity)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            entity.UserId = WorkContext.CurrentUser.UserID;
            var data = Procedures.SP_PurchaseOrderHeader_Insert(entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
            // The new Id is copied back only on a non-null result. On null the caller's entity
            // keeps its old Id but still holds the stamped company, branch and user.
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        
        public static PurchaseOrderHeader Insert(PurchaseOrderHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            entity.UserId = WorkContext.CurrentUser.UserID;
            var data = Procedures.SP_PurchaseOrderHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
            // A null result rolls back the caller's whole transaction, undoing any earlier inserts
            // in it, and then throws. The caller must not commit or roll that transaction back
            // again.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }


        public static PurchaseOrderHeader Insert(ref PurchaseOrderHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            entity.BranchId = WorkContext.CurrentBranch.Id;
            entity.UserId = WorkContext.CurrentUser.UserID;
            var data = Procedures.SP_PurchaseOrderHeader_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
            // On success the new Id is copied onto the caller's object. On null it takes the same
            // rollback-and-throw path as the overload above.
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


        public static List<PurchaseOrderHeader> InsertRange(List<PurchaseOrderHeader> entities)
        {
            // Each item goes through Insert, so every header in the batch gets the same current
            // company, branch and user. With no transaction, earlier headers stay saved if a later
            // one fails. Null results are dropped, so the output can be shorter than the input and
            // misaligned with it.
            var data = new List<PurchaseOrderHeader>();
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

        public static List<PurchaseOrderHeader> InsertRange(ref List<PurchaseOrderHeader> entities)
        {
            var data = new List<PurchaseOrderHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert and copies each new Id onto the matching input item.
                // Headers whose insert returned null keep their old Id but are still stamped.
                var item = Insert(entities[i]);
                if (item != null)
                {
                    entities[i].Id = item.Id;
                    data.Add(item); 
                }
            }
            return data;
        }


        public static List<PurchaseOrderHeader> InsertRange(List<PurchaseOrderHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<PurchaseOrderHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert throws rather than return null. So the result holds one
                // header per input, in input order, or nothing is returned and the transaction is
                // already rolled back.
                var item = Insert(entities[i], con, transaction);
                data.Add(item);
            }
            return data;
        }


        public static List<PurchaseOrderHeader> InsertRange(ref List<PurchaseOrderHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<PurchaseOrderHeader>();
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

        public static PurchaseOrderHeader Update(PurchaseOrderHeader entity)
        {
            // Sends CompanyId, BranchId and UserId exactly as held on the entity, without the
            // WorkContext stamping Insert does. Whatever the entity carries for them is written,
            // and a null result is returned as is.
            return Procedures.SP_PurchaseOrderHeader_Update(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
        }


        public static PurchaseOrderHeader Update(PurchaseOrderHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_PurchaseOrderHeader_Update(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.UserId, entity.IsFinished);
            // Unlike the plain Update, a null result rolls back the caller's transaction and then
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
            return Procedures.SP_PurchaseOrderHeader_Delete(Id) == null;
        }


        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseOrderHeader_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
}
