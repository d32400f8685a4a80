/*
 * Wraps the AccountIntegration stored procedures, whose rows carry an Id, an AccountName and an
 * AccountChartId, in static read and write calls. Each call has a form without connection
 * arguments and a form that runs on a caller's SqlConnection and SqlTransaction. InsertRange
 * repeats Insert for each entity. In the transactional form, Insert and Update roll back the
 * caller's transaction and throw when the procedure returns no row, which also ends any
 * InsertRange loop in progress. Unlike the account chart inserts, nothing is stamped on the entity
 * before it is sent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Core.Db;
using Z.Data.Core;
using System.Linq.Expressions;
using Z.Data;
namespace Z.Data
{
    public static class AccountIntegrationRepository
    {



        public static List<AccountIntegration> GetAll()
        {
            return Procedures.SP_AccountIntegration_SelectAll();
        }


        public static List<AccountIntegration> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountIntegration_SelectAll(con, transaction);
        }

        /// <summary>
        /// Filters on Id, AccountName and AccountChartId, passed positionally in that order, so the
        /// order must match the procedure's parameters.
        /// </summary>
        public static List<Z.Data.Model.AccountIntegration> Search(Z.Data.sAccountIntegration entity)
        {
            return Procedures.SP_AccountIntegration_Select(entity.Id, entity.AccountName, entity.AccountChartId);
        }

        public static List<Z.Data.Model.AccountIntegration> Search(Z.Data.sAccountIntegration entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountIntegration_Select(con, transaction, entity.Id, entity.AccountName, entity.AccountChartId);
        }
        /// <summary>
        /// Takes the first returned row, and an empty result gives null.
        /// </summary>
        public static AccountIntegration FirstOrDefault(sAccountIntegration entity)
        {
            return Procedures.SP_AccountIntegration_FirstOrDefault(entity.Id, entity.AccountName, entity.AccountChartId).FirstOrDefault();
        }

        public static AccountIntegration FirstOrDefault(sAccountIntegration entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountIntegration_FirstOrDefault(con, transaction, entity.Id, entity.AccountName, entity.AccountChartId).FirstOrDefault();
        }

        /// <summary>
        /// Uses the same three filter arguments as Search and returns the procedure's count
        /// unchanged.
        /// </summary>
        public static int Count(sAccountIntegration entity)
        {
            return Procedures.SP_AccountIntegration_Count(entity.Id, entity.AccountName, entity.AccountChartId);
        }

        public static int Count(sAccountIntegration entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountIntegration_Count(con, transaction, entity.Id, entity.AccountName, entity.AccountChartId);
        }



        /// <summary>
        /// SingleOrDefault gives null for no row and throws InvalidOperationException if more than
        /// one row comes back for the id.
        /// </summary>
        public static AccountIntegration GetById(int id)
        {
            return Procedures.SP_AccountIntegration_Select_ByID(id).SingleOrDefault();
        }

        public static AccountIntegration GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountIntegration_Select_ByID(con, transaction, id).SingleOrDefault();
        }



        /// <summary>
        /// Only AccountName and AccountChartId are sent. The new Id comes back only in the returned
        /// row, which may be null, and is not copied into the argument.
        /// </summary>
        public static AccountIntegration Insert(AccountIntegration entity)
        {


        
            return Procedures.SP_AccountIntegration_Insert(entity.AccountName, entity.AccountChartId);

        }

    /// <summary>
    /// On success the returned Id is written into the caller's entity. On a null result the entity
    /// is untouched and null is returned.
    /// </summary>
    public static AccountIntegration Insert(ref AccountIntegration entity)
        {


        
            AccountIntegration result = Procedures.SP_AccountIntegration_Insert(entity.AccountName, entity.AccountChartId);
            if (result != null)
                entity.Id = result.Id;
            return result;
        }

        /// <summary>
        /// A null result rolls back the caller's transaction before the exception is thrown, so the
        /// caller gets a transaction that is already rolled back.
        /// </summary>
        public static AccountIntegration Insert(AccountIntegration entity, SqlConnection con, SqlTransaction transaction)
        {


        
            AccountIntegration result = Procedures.SP_AccountIntegration_Insert(con, transaction, entity.AccountName, entity.AccountChartId);
            if (result == null)
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Writes the Id back on success. Otherwise it rolls back and throws, as the overload above
        /// does.
        /// </summary>
        public static AccountIntegration Insert(ref AccountIntegration entity, SqlConnection con, SqlTransaction transaction)
        {


        
            AccountIntegration result = Procedures.SP_AccountIntegration_Insert(con, transaction, entity.AccountName, entity.AccountChartId);
            if (result != null)
                entity.Id = result.Id;

            else
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }



        /// <summary>
        /// Null results are skipped, so with four entities where only the last insert returns null,
        /// the result holds three rows and no error is raised.
        /// </summary>
        public static List<AccountIntegration> InsertRange(List<AccountIntegration> entities)
        {
            List<AccountIntegration> _Results = new List<AccountIntegration>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountIntegration result = Insert(entities[i]);
                if (result != null)
                    _Results.Add(result);
            }
            return _Results;
        }


        /// <summary>
        /// entities[i].Id is set only for inserts that returned a row, and the others keep their
        /// previous Id.
        /// </summary>
        public static List<AccountIntegration> InsertRange(ref List<AccountIntegration> entities)
        {
            List<AccountIntegration> _Results = new List<AccountIntegration>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountIntegration result = Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Id = result.Id;
                    _Results.Add(result);
                }
            }
            return _Results;
        }



        /// <summary>
        /// Insert throws on a null result, so every element added here is non-null and the loop
        /// stops at the first failure.
        /// </summary>
        public static List<AccountIntegration> InsertRange(List<AccountIntegration> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<AccountIntegration> _Results = new List<AccountIntegration>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountIntegration result = Insert(entities[i], con, transaction);
                _Results.Add(result);
            }
            return _Results;
        }

        /// <summary>
        /// result is non-null by the time its Id is read, because the transactional Insert throws
        /// first.
        /// </summary>
        public static List<AccountIntegration> InsertRange(ref List<AccountIntegration> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<AccountIntegration> _Results = new List<AccountIntegration>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountIntegration result = Insert(entities[i], con, transaction);
                entities[i].Id = result.Id;
                _Results.Add(result);
            }
            return _Results;
        }



        /// <summary>
        /// Sends Id first, ahead of AccountName and AccountChartId. This form returns whatever the
        /// procedure gives, including null.
        /// </summary>
        public static AccountIntegration Update(AccountIntegration entity)
        {
            return Procedures.SP_AccountIntegration_Update(entity.Id, entity.AccountName, entity.AccountChartId);

        }

        /// <summary>
        /// A null result rolls back the caller's transaction and throws.
        /// </summary>
        public static AccountIntegration Update(AccountIntegration entity, SqlConnection con, SqlTransaction transaction)
        {
            AccountIntegration result = Procedures.SP_AccountIntegration_Update(con, transaction, entity.Id, entity.AccountName, entity.AccountChartId);
            if (result == null)
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }



        /// <summary>
        /// Returns true only when the delete procedure's result is null.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_AccountIntegration_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountIntegration_Delete(con, transaction, Id) == null;
        }


    }
}
