/*
 * Maps FinancialYear objects onto the Procedures calls that store them, and filters through an
 * sFinancialYear whose StartDate and EndDate each become a From/To range. Every insert stamps the
 * record with the current company taken from Core.WorkContext before calling the procedure, so a
 * CompanyId set by the caller is overwritten. Updates do not stamp and send whatever CompanyId the
 * entity holds. Each operation has an overload without connection arguments and one bound to a
 * caller's SqlConnection and SqlTransaction; in the latter a null insert or update result rolls
 * that transaction back and throws.
 */
using Z.Data;


using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class FinancialYearRepository
    {
        /// <summary>
        /// Returns all rows with no filter, including inactive ones, since IsActive is not passed.
        /// </summary>
        public static List<FinancialYear> GetAll()
        {
            return Procedures.SP_FinancialYear_SelectAll();
        }
        public static List<FinancialYear> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_SelectAll(con, transaction);
        }

        /// <summary>
        /// Nine filter values go to the procedure by position: Id, Name, two StartDate bounds, two
        /// EndDate bounds, IsOpened, CompanyId and IsActive. The bound semantics are decided by the
        /// procedure.
        /// </summary>
        public static List<FinancialYear> Search(sFinancialYear entity)
        {
            return Procedures.SP_FinancialYear_Select(entity.Id, entity.Name, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.IsOpened, entity.CompanyId, entity.IsActive);
        }
        public static List<FinancialYear> Search(sFinancialYear entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Select(con, transaction, entity.Id, entity.Name, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.IsOpened, entity.CompanyId, entity.IsActive);
        }
        /// <summary>
        /// First row of the procedure's list, or null when nothing matches.
        /// </summary>
        public static FinancialYear FirstOrDefault(sFinancialYear entity)
        {
            return Procedures.SP_FinancialYear_FirstOrDefault(entity.Id, entity.Name, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.IsOpened, entity.CompanyId, entity.IsActive).FirstOrDefault();
        }
        public static FinancialYear FirstOrDefault(sFinancialYear entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.IsOpened, entity.CompanyId, entity.IsActive).FirstOrDefault();
        }
        /// <summary>
        /// Counts with the same nine filter values as Search.
        /// </summary>
        public static int Count(sFinancialYear entity)
        {
            return Procedures.SP_FinancialYear_Count(entity.Id, entity.Name, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.IsOpened, entity.CompanyId, entity.IsActive);
        }
        public static int Count(sFinancialYear entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Count(con, transaction, entity.Id, entity.Name, entity.StartDate_From, entity.StartDate_To, entity.EndDate_From, entity.EndDate_To, entity.IsOpened, entity.CompanyId, entity.IsActive);
        }
        /// <summary>
        /// SingleOrDefault gives null for an unknown id and throws InvalidOperationException if
        /// more than one row returns.
        /// </summary>
        public static FinancialYear GetById(int id)
        {
            return Procedures.SP_FinancialYear_Select_ByID(id).SingleOrDefault();
        }
        public static FinancialYear GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        public static FinancialYear Insert(FinancialYear entity)
        {
            // Overwrites the caller's CompanyId with the current company, so the passed entity is
            // changed even if the insert then returns null. Core.WorkContext.CurrentCompany must
            // be set before any insert.
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            return Procedures.SP_FinancialYear_Insert(entity.Name, entity.StartDate, entity.EndDate, entity.IsOpened, entity.CompanyId, entity.IsActive);
        }
        public static FinancialYear Insert(ref FinancialYear entity)
        {
            // Stamped before the call for the same reason; the returned Id is copied back only
            // when a row comes back.
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            var result = Procedures.SP_FinancialYear_Insert(entity.Name, entity.StartDate, entity.EndDate, entity.IsOpened, entity.CompanyId, entity.IsActive);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }
        public static FinancialYear Insert(FinancialYear entity, SqlConnection con, SqlTransaction transaction)
        {
            // The CompanyId is assigned before the procedure runs, so after a rollback the entity
            // still carries the current company's Id.
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            var result = Procedures.SP_FinancialYear_Insert(con, transaction, entity.Name, entity.StartDate, entity.EndDate, entity.IsOpened, entity.CompanyId, entity.IsActive);
            if (result == null)
            {
                // Rolling back ends the caller's transaction, undoing any earlier work in it,
                // before ArgumentNullException is thrown.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        public static FinancialYear Insert(ref FinancialYear entity, SqlConnection con, SqlTransaction transaction)
        {
            // Same stamping and rollback-on-null as the non-ref transactional overload, plus
            // copying the new Id into the caller's entity.
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            var result = Procedures.SP_FinancialYear_Insert(con, transaction, entity.Name, entity.StartDate, entity.EndDate, entity.IsOpened, entity.CompanyId, entity.IsActive);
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
        /// Each item is stamped and inserted through the non-ref Insert; null results are dropped,
        /// so for three inputs with one failure the result holds two rows.
        /// </summary>
        public static List<FinancialYear> InsertRange(List<FinancialYear> entities)
        {
            var outResult = new List<FinancialYear>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i]);
                if (result != null)
                {
                    outResult.Add(result);
                }
            }
            return outResult;
        }
        public static List<FinancialYear> InsertRange(ref List<FinancialYear> entities)
        {
            var outResult = new List<FinancialYear>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Binds to the non-ref Insert, so this loop writes each new Id into entities[i];
                // failed items keep their old Id but have their CompanyId changed.
                var result = Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Id = result.Id;
                    outResult.Add(result);
                }
            }
            return outResult;
        }

        public static List<FinancialYear> InsertRange(List<FinancialYear> entities, SqlConnection con, SqlTransaction transaction)
        {
            var outResult = new List<FinancialYear>();
            for (int i = 0; i < entities.Count; i++)
            {
                // A failed insert throws after rollback, so this loop never adds null and stops at
                // the first failure.
                var result = Insert(entities[i], con, transaction);
                outResult.Add(result);
            }
            return outResult;
        }
        public static List<FinancialYear> InsertRange(ref List<FinancialYear> entities, SqlConnection con, SqlTransaction transaction)
        {
            var outResult = new List<FinancialYear>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                // result is non-null here because the transactional Insert throws instead of
                // returning null.
                entities[i].Id = result.Id;
                outResult.Add(result);
            }
            return outResult;
        }
        public static FinancialYear Update(FinancialYear entity)
        {
            // CompanyId is sent as the entity holds it, with no stamping, so an update can move a
            // year to another company.
            return Procedures.SP_FinancialYear_Update(entity.Id, entity.Name, entity.StartDate, entity.EndDate, entity.IsOpened, entity.CompanyId, entity.IsActive);
        }
        public static FinancialYear Update(FinancialYear entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_FinancialYear_Update(con, transaction, entity.Id, entity.Name, entity.StartDate, entity.EndDate, entity.IsOpened, entity.CompanyId, entity.IsActive);
            // Rollback and throw on null, matching the transactional Insert.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Returns true when the procedure's result is null and false otherwise.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_FinancialYear_Delete(Id) == null;
        }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Delete(con, transaction, Id) == null;
        }
    }
}
