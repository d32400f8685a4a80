/*
 * Maps Expense objects onto the matching Procedures calls, so callers pass whole objects instead
 * of separate column values. Each operation has an overload without connection arguments and one
 * that runs on a caller-supplied SqlConnection and SqlTransaction. Search, FirstOrDefault and
 * Count unpack an sExpense filter, which carries a Date_From/Date_To range where an Expense has a
 * single Date. In the transactional overloads a null result from Insert or Update rolls back the
 * caller's transaction and then throws, so a caller that catches it finds the transaction already
 * ended.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class ExpenseRepository
    {
        /// <summary>
        /// Returns every Expense row without filtering; the overload below runs the same procedure
        /// inside the caller's transaction.
        /// </summary>
        public static List<Expense> GetAll()
        {
            return Procedures.SP_Expense_SelectAll();
        }
        public static List<Expense> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Expense_SelectAll(con, transaction);
        }

        /// <summary>
        /// Filter fields are passed by position, so adding a field to sExpense means changing this
        /// call and the matching Procedures signature together.
        /// </summary>
        public static List<Expense> Search(sExpense entity)
        {
            return Procedures.SP_Expense_Select(entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
        }
        public static List<Expense> Search(sExpense entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Expense_Select(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
        }
        /// <summary>
        /// Takes the first row of the procedure's list, so it yields null when nothing matches and
        /// ignores any further rows.
        /// </summary>
        public static Expense FirstOrDefault(sExpense entity)
        {
            return Procedures.SP_Expense_FirstOrDefault(entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.Number).FirstOrDefault();
        }
        public static Expense FirstOrDefault(sExpense entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Expense_FirstOrDefault(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.Number).FirstOrDefault();
        }
        /// <summary>
        /// Returns the procedure's count for the same filter fields that Search uses, so the two
        /// agree when called with one sExpense.
        /// </summary>
        public static int Count(sExpense entity)
        {
            return Procedures.SP_Expense_Count(entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
        }
        public static int Count(sExpense entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Expense_Count(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
        }
        /// <summary>
        /// SingleOrDefault gives null when no row has this id and throws InvalidOperationException
        /// if the procedure returns more than one row.
        /// </summary>
        public static Expense GetById(int id)
        {
            return Procedures.SP_Expense_Select_ByID(id).SingleOrDefault();
        }
        public static Expense GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Expense_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        /// <summary>
        /// Id is not sent; the stored row comes back from the procedure, and the argument keeps its
        /// old Id, unlike the ref overload below.
        /// </summary>
        public static Expense Insert(Expense entity)
        {
            return Procedures.SP_Expense_Insert(entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
        }
        /// <summary>
        /// On success the returned Id is copied into the caller's entity; on a null result the
        /// entity is left unchanged and null is returned without an exception.
        /// </summary>
        public static Expense Insert(ref Expense entity)
        {
            var result = Procedures.SP_Expense_Insert(entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }
        public static Expense Insert(Expense entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Expense_Insert(con, transaction, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
            // Rolling back before throwing ends the caller's transaction, so work done earlier in
            // it is undone as well.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        public static Expense Insert(ref Expense entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Expense_Insert(con, transaction, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                // Same rollback-then-throw path as the non-ref overload; the caller's entity only
                // receives an Id when the insert returned a row.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Calls the non-ref Insert for each item and drops null results, so positions need not
        /// match: for inputs A, B, C where B returns null, the result holds A at 0 and C at 1.
        /// </summary>
        public static List<Expense> InsertRange(List<Expense> entities)
        {
            var outResult = new List<Expense>();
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
        public static List<Expense> InsertRange(ref List<Expense> entities)
        {
            var outResult = new List<Expense>();
            for (int i = 0; i < entities.Count; i++)
            {
                // entities[i] binds to the non-ref Insert, so the Id is copied here; items whose
                // insert returned null keep their previous Id.
                var result = Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Id = result.Id;
                    outResult.Add(result);
                }
            }
            return outResult;
        }

        public static List<Expense> InsertRange(List<Expense> entities, SqlConnection con, SqlTransaction transaction)
        {
            var outResult = new List<Expense>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert throws on a null result after rolling back, so this
                // loop either adds one row per input or stops with that exception.
                var result = Insert(entities[i], con, transaction);
                outResult.Add(result);
            }
            return outResult;
        }
        public static List<Expense> InsertRange(ref List<Expense> entities, SqlConnection con, SqlTransaction transaction)
        {
            var outResult = new List<Expense>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                // result cannot be null here, because a failed insert has already thrown.
                entities[i].Id = result.Id;
                outResult.Add(result);
            }
            return outResult;
        }
        public static Expense Update(Expense entity)
        {
            // Returns the procedure's result as is, null included, with no rollback or exception.
            return Procedures.SP_Expense_Update(entity.Id, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
        }
        public static Expense Update(Expense entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Expense_Update(con, transaction, entity.Id, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.Number);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Returns true when the procedure's result is null and false otherwise; no lookup of the
        /// Id is made first.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_Expense_Delete(Id) == null;
        }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Expense_Delete(con, transaction, Id) == null;
        }
    }
}
