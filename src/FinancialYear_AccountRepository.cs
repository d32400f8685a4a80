/*
 * Wraps the FinancialYear_Account methods of Procedures in static read, insert, update and delete
 * calls. Each call copies its fields off an entity or an sFinancialYear_Account search object and
 * passes them on in a fixed order. Every operation has two forms: one with no connection, and one
 * that takes a SqlConnection and SqlTransaction and passes both first, so several calls can share
 * a transaction the caller opened. The transactional insert and update forms roll that transaction
 * back and throw when the procedure returns null. The InsertRange forms reuse the single-row
 * Insert overloads, so they follow the same rule. No state is kept between calls.
 */
namespace Z.Data
{
    using System;

    using System.Data.SqlClient;
    using System.Linq;
    using Z.Data.Model;
    using System.Collections.Generic;

    #region FinancialYear_AccountRepository

    /// <summary>
    /// FinancialYear_AccountRepository
    /// </summary>
    public static class FinancialYear_AccountRepository
    {
        /// <summary>
        /// Gets all FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static List<FinancialYear_Account> GetAll()
        {
            return Procedures.SP_FinancialYear_Account_SelectAll();
        }

        /// <summary>
        /// Gets all FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static List<FinancialYear_Account> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            // Runs on the caller's connection and inside its transaction, so the read also sees
            // rows that transaction has written but not yet committed.
            return Procedures.SP_FinancialYear_Account_SelectAll(con, transaction);
        }

        /// <summary>
        /// searches the results from FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static List<FinancialYear_Account> Search(sFinancialYear_Account entity)
        {
            // Search, FirstOrDefault and Count all pass the same three filter fields, Id,
            // AccountChartId and OpeningBalance, in the same order, so a change to the
            // sFinancialYear_Account fields has to be made in all six calls.
            return Procedures.SP_FinancialYear_Account_Select(entity.Id, entity.AccountChartId, entity.OpeningBalance);
        }

        /// <summary>
        /// searches the results from FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static List<FinancialYear_Account> Search(sFinancialYear_Account entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Account_Select(con, transaction, entity.Id, entity.AccountChartId, entity.OpeningBalance);
        }

        /// <summary>
        /// FirstOrDefault FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static FinancialYear_Account FirstOrDefault(sFinancialYear_Account entity)
        {
            // Takes the first row of the procedure's result and drops the rest, giving null when
            // nothing matches; unlike GetById it never fails when several rows match.
            return Procedures.SP_FinancialYear_Account_FirstOrDefault(entity.Id, entity.AccountChartId, entity.OpeningBalance).FirstOrDefault();
        }

        /// <summary>
        /// FirstOrDefault FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static FinancialYear_Account FirstOrDefault(sFinancialYear_Account entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Account_FirstOrDefault(con, transaction, entity.Id, entity.AccountChartId, entity.OpeningBalance).FirstOrDefault();
        }

        /// <summary>
        /// count FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static int Count(sFinancialYear_Account entity)
        {
            return Procedures.SP_FinancialYear_Account_Count(entity.Id, entity.AccountChartId, entity.OpeningBalance);
        }

        /// <summary>
        /// count FinancialYear_Account.
        /// </summary>
        /// <returns></returns>
        public static int Count(sFinancialYear_Account entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Account_Count(con, transaction, entity.Id, entity.AccountChartId, entity.OpeningBalance);
        }


        /// <summary>
        /// Gets FinancialYear_Account by ID.
        /// </summary>
        /// <returns></returns>
        public static FinancialYear_Account GetById(Int64 id)
        {
            // SingleOrDefault returns null when no row has this id and throws
            // InvalidOperationException when the procedure yields two or more, so a duplicate id
            // shows up as an exception rather than as an arbitrary row. The key here is Int64,
            // unlike the Int32 keys of the other repositories.
            return Procedures.SP_FinancialYear_Account_Select_ByID(id).SingleOrDefault();
        }

        /// <summary>
        /// Gets FinancialYear_Account by ID.
        /// </summary>
        /// <returns></returns> 
        public static FinancialYear_Account GetById(Int64 id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_FinancialYear_Account_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// Inserts a FinancialYear_Account.
        /// </summary>
        public static FinancialYear_Account Insert(FinancialYear_Account entity)
        {
            // Id is not sent, only AccountChartId and OpeningBalance; the returned object, not the
            // argument, carries the new Id, and the argument is left unchanged.
            return Procedures.SP_FinancialYear_Account_Insert(entity.AccountChartId, entity.OpeningBalance);
        }

        /// <summary>
        /// Inserts a FinancialYear_Account.
        /// </summary>
        public static FinancialYear_Account Insert(ref FinancialYear_Account entity)
        {
            // Copies the new Id back onto the caller's object so it can be used straight away, for
            // example in a later Update; on a null result the caller's Id keeps its old value and
            // null is returned without an exception.
            var data = Procedures.SP_FinancialYear_Account_Insert(entity.AccountChartId, entity.OpeningBalance);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        /// <summary>
        /// Inserts a FinancialYear_Account.
        /// </summary>
        public static FinancialYear_Account Insert(FinancialYear_Account entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_FinancialYear_Account_Insert(con, transaction, entity.AccountChartId, entity.OpeningBalance);
            // A null result rolls back the caller's whole transaction, undoing every earlier
            // statement in it, and then throws ArgumentNullException naming data. The transaction
            // is then complete, so the caller must not Commit or Rollback it again, which
            // SqlTransaction rejects with InvalidOperationException.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            else
            {
                return data;
            }
        }

        /// <summary>
        /// Inserts a FinancialYear_Account.
        /// </summary>
        public static FinancialYear_Account Insert(ref FinancialYear_Account entity, SqlConnection con, SqlTransaction transaction)
        {
            // Follows the same rollback-and-throw rule as the non-ref transactional Insert; the Id
            // is copied back only when a row comes back.
            var data = Procedures.SP_FinancialYear_Account_Insert(con, transaction, entity.AccountChartId, entity.OpeningBalance);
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

        /// <summary>
        /// Inserts a set of FinancialYear_Account.
        /// </summary>
        public static List<FinancialYear_Account> InsertRange(List<FinancialYear_Account> entities)
        {
            // Inserts one row at a time with no shared transaction, so rows already written stay
            // written if a later one fails. Null results are skipped, so the output can be shorter
            // than the input: with three entities where the second insert returns null, two
            // objects come back, for the first and the third.
            List<FinancialYear_Account> data = new List<FinancialYear_Account>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i]);
                if (temp != null)
                {
                    data.Add(temp);
                }
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of FinancialYear_Account.
        /// </summary>
        public static List<FinancialYear_Account> InsertRange(ref List<FinancialYear_Account> entities)
        {
            List<FinancialYear_Account> data = new List<FinancialYear_Account>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Only elements that produced a row get their Id updated; skipped elements keep
                // their old Id, so match input to output by Id rather than by position.
                var temp = Insert(entities[i]);
                if (temp != null)
                {
                    entities[i].Id = temp.Id;
                    data.Add(temp);
                }
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of FinancialYear_Account.
        /// </summary>
        public static List<FinancialYear_Account> InsertRange(List<FinancialYear_Account> entities, SqlConnection con, SqlTransaction transaction)
        {
            // No null check is needed, because the transactional Insert throws instead of
            // returning null. One failure therefore rolls back the transaction, including the rows
            // this loop already inserted, and the exception leaves the loop with nothing returned.
            List<FinancialYear_Account> data = new List<FinancialYear_Account>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i], con, transaction);
                data.Add(temp);
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of FinancialYear_Account.
        /// </summary>
        public static List<FinancialYear_Account> InsertRange(ref List<FinancialYear_Account> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<FinancialYear_Account> data = new List<FinancialYear_Account>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i], con, transaction);
                // temp cannot be null here for the same reason, so the Id copy always has a
                // source, and the input and output lists line up index by index.
                entities[i].Id = temp.Id;
                data.Add(temp);
            }

            return data;
        }


        /// <summary>
        /// Updates a FinancialYear_Account.
        /// </summary>
        public static FinancialYear_Account Update(FinancialYear_Account entity)
        {
            // Sends Id first to pick the row, then the new values; a null result is handed back to
            // the caller as it is, with no exception.
            return Procedures.SP_FinancialYear_Account_Update(entity.Id, entity.AccountChartId, entity.OpeningBalance);
        }

        /// <summary>
        /// Updates a FinancialYear_Account.
        /// </summary>
        public static FinancialYear_Account Update(FinancialYear_Account entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_FinancialYear_Account_Update(con, transaction, entity.Id, entity.AccountChartId, entity.OpeningBalance);
            if (data == null)
            {
                // Handles null as the transactional Insert does: it rolls back the caller's
                // transaction, then throws ArgumentNullException.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            else
            {
                return data;
            }
        }



        /// <summary>
        /// Deletes a FinancialYear_Account.
        /// </summary>
        public static bool Delete(Int64 Id)
        {
            // Returns true exactly when the procedure's result is null, and false for any non-null
            // result.
            var data = Procedures.SP_FinancialYear_Account_Delete(Id);
            return (data == null);
        }

        /// <summary>
        /// Deletes a FinancialYear_Account.
        /// </summary>
        public static bool Delete(Int64 Id, SqlConnection con, SqlTransaction transaction)
        {
            // Uses the same null-means-true mapping inside the caller's transaction; unlike Insert
            // and Update, this form never rolls back.
            var data = Procedures.SP_FinancialYear_Account_Delete(con, transaction, Id);
            return (data == null);
        }
    }

    #endregion
}
