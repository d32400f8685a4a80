using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Z.Data
{ 
  /// <summary>
  /// Static data access for journal entry headers. Every method has a twin that takes a caller's
  /// connection and transaction so it can join a larger unit of work. The twins without them run on
  /// the procedures' own connection handling.
  /// </summary>
  public static class JournalEntryHeaderRepository
    {
          #region Queries

        /// <summary>
        /// Returns every header without filtering, so the cost grows with the whole table.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryHeader> GetAll()
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_SelectAll();
        }

        public static List<Z.Data.Model.JournalEntryHeader> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_SelectAll(con, transaction);

        }

        /// <summary>
        /// Hands each field of the search object to the select procedure. Which fields act as
        /// filters when left unset is decided by the procedure, not here.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryHeader> Search(sJournalEntryHeader entity)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_Select(entity.Id, entity.Number, entity.CategoryNumber, entity.Date_From, entity.Date_To, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);

        }

        public static List<Z.Data.Model.JournalEntryHeader> Search(sJournalEntryHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_Select(con, transaction, entity.Id, entity.Number, entity.CategoryNumber, entity.Date_From, entity.Date_To, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
        }

        /// <summary>
        /// Returns null when the procedure yields no rows. When it yields several, the first one in
        /// the procedure's order is taken.
        /// </summary>
        public static Z.Data.Model.JournalEntryHeader FirstOrDefault(sJournalEntryHeader entity)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_FirstOrDefault(entity.Id, entity.Number, entity.CategoryNumber, entity.Date_From, entity.Date_To, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted)
                            .FirstOrDefault();

        }

        public static Z.Data.Model.JournalEntryHeader FirstOrDefault(sJournalEntryHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_FirstOrDefault(con, transaction, entity.Id, entity.Number, entity.CategoryNumber, entity.Date_From, entity.Date_To, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted)
                            .FirstOrDefault();
        }

        /// <summary>
        /// Counts with the same filter fields as Search, in the same order, so a count and a search
        /// built from one search object should describe the same rows.
        /// </summary>
        public static int Count(sJournalEntryHeader entity)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_Count(entity.Id, entity.Number, entity.CategoryNumber, entity.Date_From, entity.Date_To, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
        }

        public static int Count(sJournalEntryHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_Count(con, transaction, entity.Id, entity.Number, entity.CategoryNumber, entity.Date_From, entity.Date_To, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
        }

        /// <summary>
        /// SingleOrDefault returns null when no row has this id and throws
        /// InvalidOperationException when more than one row comes back.
        /// </summary>
        public static Z.Data.Model.JournalEntryHeader GetById(long id)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_Select_ByID(id)
                            .SingleOrDefault();
        }

        public static Z.Data.Model.JournalEntryHeader GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_Select_ByID(con, transaction, id)
                            .SingleOrDefault();
        }


        #endregion Queries

        #region Commands

                /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.JournalEntryHeader Insert(Z.Data.Model.JournalEntryHeader entity)
        {
            // Insert overwrites the caller's company, branch and user with the current work
            // context, so values set on the entity beforehand are lost. If any of these context
            // objects is null, a NullReferenceException is thrown before the database is touched.
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            // The entity passed in is changed by the three assignments above even though only the
            // procedure's result is returned. Its Id is not filled in here.
            return Z.Data.Procedures.SP_JournalEntryHeader_Insert(entity.Number, entity.CategoryNumber, entity.Date, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);

        }

        /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.JournalEntryHeader Insert(ref Z.Data.Model.JournalEntryHeader entity)
        {
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            var result = Z.Data.Procedures.SP_JournalEntryHeader_Insert(entity.Number, entity.CategoryNumber, entity.Date, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
            // A null result leaves the entity's Id unchanged and is returned to the caller as
            // null, with no exception raised.
            if (result != null)
            {
                // Copies the new key back onto the caller's object, so the caller can use the
                // entity straight away for detail rows.
                entity.Id = result.Id;
            }

            return result;

        }

        /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.JournalEntryHeader Insert(Z.Data.Model.JournalEntryHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            var result = Z.Data.Procedures.SP_JournalEntryHeader_Insert(con, transaction, entity.Number, entity.CategoryNumber, entity.Date, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
            // A null result rolls back the caller's whole transaction, not just this insert, and
            // then throws. After that the transaction is finished, so the caller must not commit
            // it or try to use it again.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data"); 
            }
            return result;

        }

        /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.JournalEntryHeader Insert(ref Z.Data.Model.JournalEntryHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Z.Data.Core.WorkContext.CurrentCompany.Id;
            entity.BranchId = Z.Data.Core.WorkContext.CurrentBranch.Id;
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            // Same context stamping as the other overloads. The Id is copied back only on success,
            // because a failure has already rolled back and thrown.
            var result = Z.Data.Procedures.SP_JournalEntryHeader_Insert(con, transaction, entity.Number, entity.CategoryNumber, entity.Date, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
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

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.JournalEntryHeader> InsertRange(List<Z.Data.Model.JournalEntryHeader> entities)
        {
            // The result skips items whose insert returned null, so its length can be less than
            // the input and its positions may not line up with the input list. Items inserted
            // before a failure stay committed.
            List<Z.Data.Model.JournalEntryHeader> result = new List<Z.Data.Model.JournalEntryHeader>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                var item = Insert(entities[counter]);
                if (item != null)
                {
                    result.Add(item);
                }
            }

            return result;

        }

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.JournalEntryHeader> InsertRange(ref List<Z.Data.Model.JournalEntryHeader> entities)
        {
            List<Z.Data.Model.JournalEntryHeader> result = new List<Z.Data.Model.JournalEntryHeader>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                // Each item gets its Id written back only when its own insert succeeded. Items
                // that failed keep their old Id, so callers can tell them apart.
                var item = Insert(entities[counter]);
                if (item != null)
                {
                    entities[counter].Id = item.Id;
                    result.Add(item);
                }
            }

            return result;

        }

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.JournalEntryHeader> InsertRange(List<Z.Data.Model.JournalEntryHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            // The first failed insert rolls back the transaction and throws, which also undoes
            // every item inserted earlier in this loop. The result therefore either matches the
            // input one to one or is never returned.
            List<Z.Data.Model.JournalEntryHeader> result = new List<Z.Data.Model.JournalEntryHeader>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                var item = Insert(entities[counter], con, transaction);
                result.Add(item);
            }

            return result;

        }

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.JournalEntryHeader> InsertRange(ref List<Z.Data.Model.JournalEntryHeader> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.JournalEntryHeader> result = new List<Z.Data.Model.JournalEntryHeader>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                var item = Insert(entities[counter], con, transaction);
                // item is never null here, because the transactional Insert throws instead of
                // returning null. That keeps this Id copy from failing.
                entities[counter].Id = item.Id;
                result.Add(item);
            }

            return result;

        }

        /// <summary>
        /// Updates a entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.JournalEntryHeader Update(Z.Data.Model.JournalEntryHeader entity)
        {
            // Update does not stamp company, branch or user, so whatever the entity already holds
            // is written. To keep the insert-time stamp, load the entity first before changing it.
            return Z.Data.Procedures.SP_JournalEntryHeader_Update(entity.Id, entity.Number, entity.CategoryNumber, entity.Date, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
        }

        /// <summary>
        /// Updates a entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.JournalEntryHeader Update(Z.Data.Model.JournalEntryHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            // A null result from the procedure rolls back the caller's transaction and throws. The
            // transaction cannot be used after this.
            var result = Z.Data.Procedures.SP_JournalEntryHeader_Update(con, transaction, entity.Id, entity.Number, entity.CategoryNumber, entity.Date, entity.TransactionId, entity.FinancialYearId, entity.JournalEntryCategoryId, entity.Description, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.IsAutomatic, entity.UserId, entity.IsPosted);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Remove a entity to the current context.
        /// </summary>
        /// <param name="Id"> long Type or Class </param>
        /// <returns>Returns Boolean Type Or Class</returns>
        public static bool Delete(long Id)
        {
            // The result is true exactly when the delete procedure returns null and false
            // otherwise. What a null return means is decided by the procedure.
            return Z.Data.Procedures.SP_JournalEntryHeader_Delete(Id) == null;
        }

        /// <summary>
        /// Remove a entity to the current context.
        /// </summary>
        /// <param name="Id"> long Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Boolean Type Or Class</returns>
        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_JournalEntryHeader_Delete(con, transaction, Id) == null;
        }


        #endregion Commands

        
        /// <summary>
        /// Passing no category, which means null, leaves it to the procedure how it treats
        /// categories for the year. A caller that needs the number within one category must pass
        /// its id.
        /// </summary>
        public static long GetMaxNumber(int FinancialYearID, int? JournalEntryCategoryID = null)
        {
            return Z.Data.Procedures.SP_tblJournalEntryHeader_GetMaxNumber(FinancialYearID, JournalEntryCategoryID);

        }

        /// <summary>
        /// Use this overload when the new number is taken and the row is inserted in the same
        /// transaction, so both steps read the same data.
        /// </summary>
        public static long GetMaxNumber(SqlConnection con, SqlTransaction trans, int FinancialYearID, int? JournalEntryCategoryID = null)
        {
            return Z.Data.Procedures.SP_tblJournalEntryHeader_GetMaxNumber(con, trans, FinancialYearID, JournalEntryCategoryID);

        }
    }
}
