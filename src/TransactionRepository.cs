/*
 * Reads and writes Transaction records through the Procedures class, with each operation offered
 * both on its own and on a SqlConnection and SqlTransaction supplied by the caller. Search,
 * FirstOrDefault and Count unpack an sTransaction filter, including its Date_From and Date_To
 * range, into positional procedure arguments. Every insert first stamps CompanyId, BranchId and
 * UserId from Core.WorkContext onto the caller's object, so a company, branch and user must
 * already be current. Ids are long here, and the transactional Insert and Update overloads roll
 * back the passed transaction and throw when the procedure returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;

namespace Z.Data
{
    /// <summary>
    /// Keeps no state of its own; each member forwards straight to Procedures.
    /// </summary>
    public static class TransactionRepository
    {

        #region Overload Select Functions

        public static List<Z.Data.Model.Transaction> GetAll()
        {
            // Nothing here narrows the list by company, branch or IsDeleted; any such filtering is
            // up to the procedure.
            return Procedures.SP_Transaction_SelectAll();

        }
        public static List<Z.Data.Model.Transaction> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transaction_SelectAll(con, transaction);
        }

        public static List<Z.Data.Model.Transaction> Search(sTransaction entity)
        {
            // The fourteen filter values are passed by position, so adding or reordering a field
            // in sTransaction means changing this call, its transactional twin, FirstOrDefault and
            // Count together to match the procedures' parameter lists.
            return Procedures.SP_Transaction_Select(entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date_From, entity.Date_To, entity.IsDeleted, entity.UserId, entity.ComputerId);
        }

        public static List<Z.Data.Model.Transaction> Search(sTransaction entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transaction_Select(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date_From, entity.Date_To, entity.IsDeleted, entity.UserId, entity.ComputerId);
        }

        public static Z.Data.Model.Transaction FirstOrDefault(sTransaction entity)
        {
            // An empty result gives null; with more than one match only the first returned row is
            // kept.
            return Procedures.SP_Transaction_FirstOrDefault(entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date_From, entity.Date_To, entity.IsDeleted, entity.UserId, entity.ComputerId).FirstOrDefault();
        }

        public static Z.Data.Model.Transaction FirstOrDefault(sTransaction entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transaction_FirstOrDefault(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date_From, entity.Date_To, entity.IsDeleted, entity.UserId, entity.ComputerId).FirstOrDefault();
        }

        public static int Count(sTransaction entity)
        {
            // Takes the same fourteen values as Search, so one filter object can drive both a
            // count and the matching rows.
            return Procedures.SP_Transaction_Count(entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date_From, entity.Date_To, entity.IsDeleted, entity.UserId, entity.ComputerId);
        }

        public static int Count(sTransaction entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transaction_Count(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date_From, entity.Date_To, entity.IsDeleted, entity.UserId, entity.ComputerId);
        }

        public static Z.Data.Model.Transaction GetById(long id)
        {
            // Takes a long id, unlike the int ids of the Store and Transformation repositories;
            // SingleOrDefault returns null when no row comes back and throws
            // InvalidOperationException for two or more.
            return Procedures.SP_Transaction_Select_ByID(id).SingleOrDefault();

        }

        public static Z.Data.Model.Transaction GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transaction_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Overload Insert Functions

        public static Z.Data.Model.Transaction Insert(Z.Data.Model.Transaction entity)
        {
            // The work context overwrites CompanyId, BranchId and UserId on the caller's object
            // before the insert, so values the caller set for these three are lost; a null
            // CurrentCompany, CurrentBranch or CurrentUser throws NullReferenceException before
            // the database is touched. ComputerId, Date and IsDeleted are sent as the caller left
            // them.
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Core.WorkContext.CurrentUser.UserID;
            // The returned object carries the new Id, but entity itself is not updated in this
            // overload.
            return Procedures.SP_Transaction_Insert(entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date, entity.IsDeleted, entity.UserId, entity.ComputerId);
        }

        public static Z.Data.Model.Transaction Insert(ref Z.Data.Model.Transaction entity)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Core.WorkContext.CurrentUser.UserID;
            var result = Procedures.SP_Transaction_Insert(entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date, entity.IsDeleted, entity.UserId, entity.ComputerId);
            // On null the entity keeps its previous Id and null is handed back; no exception is
            // raised when no transaction is passed.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }

        public static Z.Data.Model.Transaction Insert(Z.Data.Model.Transaction entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Core.WorkContext.CurrentUser.UserID;
            var result = Procedures.SP_Transaction_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date, entity.IsDeleted, entity.UserId, entity.ComputerId);
            // A null result rolls back everything done on this transaction so far, not just this
            // insert, and then throws ArgumentNullException; after that the caller can no longer
            // commit the transaction.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static Z.Data.Model.Transaction Insert(ref Z.Data.Model.Transaction entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Core.WorkContext.CurrentUser.UserID;
            var result = Procedures.SP_Transaction_Insert(con, transaction, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date, entity.IsDeleted, entity.UserId, entity.ComputerId);
            // The Id is copied only on success; on failure entity keeps the stamped company,
            // branch and user values but its old Id.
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

        public static List<Z.Data.Model.Transaction> InsertRange(List<Z.Data.Model.Transaction> entities)
        {
            // Example: for four transactions where inserts two and four return null, the result
            // holds two items and nothing marks which inputs failed; the ref overload leaves
            // failed items with their old Id, which tells them apart.
            List<Z.Data.Model.Transaction> Result = new List<Z.Data.Model.Transaction>();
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

        public static List<Z.Data.Model.Transaction> InsertRange(ref List<Z.Data.Model.Transaction> entities)
        {
            List<Z.Data.Model.Transaction> Result = new List<Z.Data.Model.Transaction>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i]);
                if (r != null)
                {
                    // Only successful inserts get their new Id written back; a failed item keeps
                    // whatever Id it had.
                    entities[i].Id = r.Id;
                    Result.Add(r);
                }
            }
            return Result;
        }

        public static List<Z.Data.Model.Transaction> InsertRange(List<Z.Data.Model.Transaction> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.Transaction> Result = new List<Z.Data.Model.Transaction>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Insert throws on a null result, so no null check is needed here, and a failure
                // partway through rolls back every earlier row inserted in this loop.
                var r = Insert(entities[i], con, transaction);
                Result.Add(r);
            }
            return Result;
        }

        public static List<Z.Data.Model.Transaction> InsertRange(ref List<Z.Data.Model.Transaction> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.Transaction> Result = new List<Z.Data.Model.Transaction>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i], con, transaction);
                // If row three of five fails, rows one and two already carry Ids here even though
                // the rollback removed those rows, so those Ids then name rows that no longer
                // exist.
                entities[i].Id = r.Id;
                Result.Add(r);
            }
            return Result;
        }

        #endregion

        #region Overload Update Functions

        public static Z.Data.Model.Transaction Update(Z.Data.Model.Transaction entity)
        {
            // Sends the caller's CompanyId, BranchId and UserId unchanged, so an update does not
            // restamp them from the work context the way Insert does.
            return Procedures.SP_Transaction_Update(entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date, entity.IsDeleted, entity.UserId, entity.ComputerId);
        }

        public static Z.Data.Model.Transaction Update(Z.Data.Model.Transaction entity, SqlConnection con, SqlTransaction transaction)
        {
            // As with Insert, a null result rolls back the entire passed transaction before the
            // exception is thrown.
            var result = Procedures.SP_Transaction_Update(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.ActionType, entity.ActionId, entity.Description, entity.OtherDescription, entity.Amount, entity.Date, entity.IsDeleted, entity.UserId, entity.ComputerId);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        #endregion

        #region Overload Delete Functions
        public static bool Delete(long Id)
        {
            // Returns true only when the procedure returns null; any non-null return is reported
            // as false.
            return Procedures.SP_Transaction_Delete(Id) == null;
        }

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            // A false result here does not roll back the transaction, unlike the null handling in
            // Insert and Update.
            return Procedures.SP_Transaction_Delete(con, transaction, Id) == null;
        }

        #endregion
    }
}
