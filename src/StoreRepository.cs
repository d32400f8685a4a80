/*
 * Maps Store rows to and from stored procedures through the Procedures class, offering each
 * operation twice: once on its own and once on a SqlConnection and SqlTransaction supplied by the
 * caller. Search, FirstOrDefault and Count unpack every filter field of an sStore, including the
 * DateStart_From and DateStart_To range, into the procedure's argument list. Inserts stamp
 * CompanyId and BranchId from Core.WorkContext onto the caller's object before sending it, so a
 * current company and branch must be set first. The transactional Insert and Update overloads roll
 * back the caller's transaction and throw when the procedure returns null, while the other
 * overloads pass a null result straight back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;

namespace Z.Data
{
    /// <summary>
    /// Holds no fields; each method forwards to Procedures and keeps nothing between calls.
    /// </summary>
    public static class StoreRepository
    {

        #region Overload Select Functions

        public static List<Z.Data.Model.Store> GetAll()
        {
            // The procedure's list is returned as is; nothing here narrows it by company or
            // branch, unlike the stamping that Insert does.
            return Procedures.SP_Store_SelectAll();

        }
        public static List<Z.Data.Model.Store> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Store_SelectAll(con, transaction);
        }

        /// <summary>
        /// Every sStore property is passed by position, so the argument order must match the
        /// parameter order of SP_Store_Select exactly; swapping two fields of the same type, such
        /// as Telephone1 and Telephone2, would still compile.
        /// </summary>
        public static List<Z.Data.Model.Store> Search(sStore entity)
        {
            return Procedures.SP_Store_Select(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart_From, entity.DateStart_To, entity.CompanyId, entity.BranchId, entity.AccountChartId);
        }

        public static List<Z.Data.Model.Store> Search(sStore entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Store_Select(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart_From, entity.DateStart_To, entity.CompanyId, entity.BranchId, entity.AccountChartId);
        }

        public static Z.Data.Model.Store FirstOrDefault(sStore entity)
        {
            // Takes the first element of whatever list the procedure returns, so an empty list
            // gives null rather than an exception, and with several matches only the first row, in
            // the procedure's order, is kept.
            return Procedures.SP_Store_FirstOrDefault(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart_From, entity.DateStart_To, entity.CompanyId, entity.BranchId, entity.AccountChartId).FirstOrDefault();
        }

        public static Z.Data.Model.Store FirstOrDefault(sStore entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Store_FirstOrDefault(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart_From, entity.DateStart_To, entity.CompanyId, entity.BranchId, entity.AccountChartId).FirstOrDefault();
        }

        public static int Count(sStore entity)
        {
            return Procedures.SP_Store_Count(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart_From, entity.DateStart_To, entity.CompanyId, entity.BranchId, entity.AccountChartId);
        }

        public static int Count(sStore entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Store_Count(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart_From, entity.DateStart_To, entity.CompanyId, entity.BranchId, entity.AccountChartId);
        }

        public static Z.Data.Model.Store GetById(int id)
        {
            // SingleOrDefault gives null when no row has this id and throws
            // InvalidOperationException if the procedure returns two or more rows, so a duplicated
            // id shows up as an error instead of an arbitrary pick.
            return Procedures.SP_Store_Select_ByID(id).SingleOrDefault();

        }

        public static Z.Data.Model.Store GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Store_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Overload Insert Functions

        public static Z.Data.Model.Store Insert(Z.Data.Model.Store entity)
        {
            // The company and branch from the current work context overwrite whatever the caller
            // set; because Store is a class, the caller's object keeps these new values even in
            // this non-ref overload. A null CurrentCompany or CurrentBranch throws
            // NullReferenceException here, before any database call.
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            // The Id is not sent; the new row's Id arrives on the returned object, and this
            // overload does not copy it back to entity.
            return Procedures.SP_Store_Insert(entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart, entity.CompanyId, entity.BranchId, entity.AccountChartId);
        }

        public static Z.Data.Model.Store Insert(ref Z.Data.Model.Store entity)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var result = Procedures.SP_Store_Insert(entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart, entity.CompanyId, entity.BranchId, entity.AccountChartId);
            // A null result leaves entity.Id untouched and is returned as null, so callers of this
            // overload must check for null themselves.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }

        public static Z.Data.Model.Store Insert(Z.Data.Model.Store entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var result = Procedures.SP_Store_Insert(con, transaction, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart, entity.CompanyId, entity.BranchId, entity.AccountChartId);
            // A null result aborts the caller's whole transaction, undoing earlier work on it as
            // well, before throwing; the caller must not commit or reuse that transaction after
            // catching the exception.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static Z.Data.Model.Store Insert(ref Z.Data.Model.Store entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var result = Procedures.SP_Store_Insert(con, transaction, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart, entity.CompanyId, entity.BranchId, entity.AccountChartId);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        #endregion

        #region Overload InsertRange Functions

        public static List<Z.Data.Model.Store> InsertRange(List<Z.Data.Model.Store> entities)
        {
            // Example: three stores where the second insert returns null give a two-item result,
            // so indexes in Result no longer line up with indexes in entities.
            List<Z.Data.Model.Store> Result = new List<Z.Data.Model.Store>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i]);
                if (r != null)
                {
                    Result.Add(r);
                }
            }
            return Result;
        }

        public static List<Z.Data.Model.Store> InsertRange(ref List<Z.Data.Model.Store> entities)
        {
            List<Z.Data.Model.Store> Result = new List<Z.Data.Model.Store>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i]);
                if (r != null)
                {
                    // Copies each new Id back onto the matching input item, which Insert(entity)
                    // alone does not do; items whose insert returned null keep their old Id.
                    entities[i].Id = r.Id;
                    Result.Add(r);
                }
            }
            return Result;
        }

        public static List<Z.Data.Model.Store> InsertRange(List<Z.Data.Model.Store> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.Store> Result = new List<Z.Data.Model.Store>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Insert throws after rolling back on a null result, so r is never null here, and
                // the first failure ends the loop with the earlier rows rolled back too.
                var r = Insert(entities[i], con, transaction);
                Result.Add(r);
            }
            return Result;
        }

        public static List<Z.Data.Model.Store> InsertRange(ref List<Z.Data.Model.Store> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.Store> Result = new List<Z.Data.Model.Store>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i], con, transaction);
                // Ids are written as each row succeeds, so if a later row fails, the earlier items
                // already hold Ids of rows that the rollback has removed.
                entities[i].Id = r.Id;
                Result.Add(r);
            }
            return Result;
        }

        #endregion

        #region Overload Update Functions

        public static Z.Data.Model.Store Update(Z.Data.Model.Store entity)
        {
            // Nothing is stamped from the work context here: the CompanyId and BranchId already on
            // entity are sent as they are, and a null result is returned without any check.
            return Procedures.SP_Store_Update(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart, entity.CompanyId, entity.BranchId, entity.AccountChartId);
        }

        public static Z.Data.Model.Store Update(Z.Data.Model.Store entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Store_Update(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsInActive, entity.Area, entity.DateStart, entity.CompanyId, entity.BranchId, entity.AccountChartId);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        #endregion

        #region Overload Delete Functions
        public static bool Delete(int Id)
        {
            // Reports true exactly when the procedure call returns null, and false for any
            // non-null value it returns.
            return Procedures.SP_Store_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Unlike Insert and Update, a false result does not roll back the transaction; acting
            // on the bool is left to the caller.
            return Procedures.SP_Store_Delete(con, transaction, Id) == null;
        }

        #endregion
    }
}
