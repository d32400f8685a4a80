/*
 * Gives callers typed access to purchase header rows by forwarding each call to a matching
 * stored-procedure wrapper in Procedures, with a plain overload and one that passes through the
 * caller's SqlConnection and SqlTransaction. Before any insert the entity's CompanyId and BranchId
 * are overwritten from the current company and branch held by Z.Data.Core.WorkContext, so inserted
 * headers take the active context whatever the caller set. Search, Update and Delete do no such
 * stamping and use only the values the caller supplies. The transactional inserts and update roll
 * back the given transaction and throw on a null result, and the range inserts reuse the
 * single-row inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data;
using Z.Data.Model;

namespace Z.Data
{
    public static class PurchaseHeaderRepository
    {
        #region SearchMethods
        #region GetAll
        public static List<PurchaseHeader> GetAll()
        {
            ///
            ///  using this method may cause insufficience in devices storage
            ///  so please be carefull before using
            ///
            return Procedures.SP_PurchaseHeader_SelectAll();
        }
        public static List<PurchaseHeader> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            ///
            ///  using this method may cause insufficience in devices storage
            ///  so please be carefull before using
            ///
            return Procedures.SP_PurchaseHeader_SelectAll(con, transaction);
        }
        #endregion
        #region Search
        public static List<PurchaseHeader> Search(sPurchaseHeader entity)
        {
            // Filters on a Date_From to Date_To range rather than the single Date, with all values
            // positional in the wrapper's order; CompanyId and BranchId are taken from the filter
            // as given, and no WorkContext value is added.
            return Procedures.SP_PurchaseHeader_Select(entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date_From, entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
        }
        public static List<PurchaseHeader> Search(sPurchaseHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseHeader_Select(con, transaction, entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date_From, entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
        } 
        #endregion
        #region FirstOrDefault
        public static PurchaseHeader FirstOrDefault(sPurchaseHeader entity)
        {
            // The first element of the wrapper's list is returned, or null when it has no rows;
            // later rows are ignored.
            return Procedures.SP_PurchaseHeader_FirstOrDefault(entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date_From, entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid).FirstOrDefault();
        }
        public static PurchaseHeader FirstOrDefault(sPurchaseHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseHeader_FirstOrDefault(con, transaction, entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date_From, entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid).FirstOrDefault();
        }
        #endregion 
        #region Count
        public static int Count(sPurchaseHeader entity)
        {
            // Uses the same filter fields in the same order as Search, so a count matches a search
            // only while both argument lists stay identical.
            return Procedures.SP_PurchaseHeader_Count(entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date_From, entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
        }
        public static int Count(sPurchaseHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseHeader_Count(con, transaction, entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date_From, entity.Date_To,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
        }  
        #endregion 
        #region GetById
        public static PurchaseHeader GetById(long id)
        {
            // SingleOrDefault gives null for an unknown id and throws InvalidOperationException if
            // the wrapper returns more than one row.
            return Procedures.SP_PurchaseHeader_Select_ByID(id).SingleOrDefault();
        }
        
        public static PurchaseHeader GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_PurchaseHeader_Select_ByID(con, transaction , id).SingleOrDefault();
        } 
        #endregion
        #endregion
        #region CrudMethods
#region Insert
        
        public static PurchaseHeader Insert(PurchaseHeader entity)
        {
            // Stamping changes the caller's object even in this non-ref overload, so afterwards
            // entity.CompanyId and entity.BranchId hold the current context; if WorkContext has no
            // current company or branch set, reading Id throws NullReferenceException before
            // anything is sent.
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            // Id is not sent, so the key comes from the insert and the caller's entity keeps its
            // old Id; only the returned object, which may be null, carries the new one.
            return Procedures.SP_PurchaseHeader_Insert(entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
        }
        
        public static PurchaseHeader Insert(ref PurchaseHeader entity)
        {
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            PurchaseHeader result = Procedures.SP_PurchaseHeader_Insert(entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number, entity.Date, entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
            // A null result leaves entity.Id unchanged and returns null without an exception,
            // though the company and branch stamping has already been applied.
            if(result != null)
            {
                entity.Id=result.Id;
            }
            return result;
        }
        
        public static PurchaseHeader Insert(PurchaseHeader entity , SqlConnection con,  SqlTransaction transaction)
        {
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            PurchaseHeader result = Procedures.SP_PurchaseHeader_Insert(con, transaction, entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number, entity.Date,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
            // A null result rolls back the whole caller transaction, including earlier work in it,
            // then throws ArgumentNullException named data; the transaction cannot be committed
            // after that.
            if(result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        
        public static PurchaseHeader Insert(ref PurchaseHeader entity , SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            PurchaseHeader result = Procedures.SP_PurchaseHeader_Insert(con, transaction, entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number, entity.Date,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
            // On success the new Id is copied into the caller's entity; on failure the entity
            // keeps the stamped CompanyId and BranchId but not a new Id.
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
        
        public static List<PurchaseHeader> InsertRange(List<PurchaseHeader> entities)
        {
            List<PurchaseHeader> results = new List<PurchaseHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each element goes through the stamping Insert, so every header in the list is
                // given the current company and branch. Null results are dropped, so results can
                // be shorter than the input and misaligned with it, and rows inserted before a
                // failure are not undone.
                PurchaseHeader inserted = Insert(entities[i]);
                if(inserted!= null)
                {
                    results.Add(inserted);
                }
            }
            return results;
        }
        
        public static List<PurchaseHeader> InsertRange(ref List<PurchaseHeader> entities)
        {
            List<PurchaseHeader> results = new List<PurchaseHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert and copies the Id itself; the list variable is never
                // reassigned, so the ref changes nothing beyond the element updates.
                PurchaseHeader inserted = Insert(entities[i]);
                if(inserted!= null)
                {
                    entities[i].Id=inserted.Id;
                    results.Add(inserted);
                }
            }
            return results;
        }

        public static List<PurchaseHeader> InsertRange(List<PurchaseHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseHeader> results = new List<PurchaseHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert throws on the first null result after rolling back, so
                // the loop ends there and every entry added to results is non-null.
                PurchaseHeader inserted = Insert(entities[i], con, transaction);
                results.Add(inserted);
            }
            return results;
        }
        
        public static List<PurchaseHeader> InsertRange(ref List<PurchaseHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<PurchaseHeader> results = new List<PurchaseHeader>();
            for (int i = 0; i < entities.Count; i++)
            {
                PurchaseHeader inserted = Insert(entities[i], con, transaction);
                // inserted cannot be null here, because the transactional Insert throws rather
                // than returning null.
                entities[i].Id = inserted.Id;
                results.Add(inserted);
            }
            return results;
        } 
#endregion
#region Update
        
        public static PurchaseHeader Update(PurchaseHeader entity)
        {
            // Unlike Insert, CompanyId and BranchId are sent exactly as the entity holds them,
            // with no WorkContext stamping, so an entity whose values were never set is sent with
            // those unset values.
            return Procedures.SP_PurchaseHeader_Update(entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
        }
        
        public static PurchaseHeader Update(PurchaseHeader entity , SqlConnection con,  SqlTransaction transaction)
        {
            PurchaseHeader result = Procedures.SP_PurchaseHeader_Update(con, transaction, entity.Id,entity.CompanyId,entity.BranchId,entity.VendorId,entity.Number,entity.Date,entity.TotalBefore,entity.DiscountFixed,entity.DiscountPercent,entity.TotalDiscount,entity.TotalAfter,entity.Note,entity.Paid,entity.IsFullPaid);
            // A null result rolls back the caller's transaction and throws, undoing any earlier
            // inserts or updates made in it.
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
            return Procedures.SP_PurchaseHeader_Delete(Id) == null;
        }
        
        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            // Same result mapping on the caller's connection and transaction; no rollback or
            // exception is raised here, unlike Insert and Update.
            return Procedures.SP_PurchaseHeader_Delete(con, transaction, Id) == null;
        } 
#endregion
 
        #endregion
    }
}
