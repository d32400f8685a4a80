/*
 * Gives static access to Income rows through the SP_Income methods in Procedures. Writes copy
 * Date, Amount, Description, AccountChartId, CustomerId, Paid, Type and Number off an Income
 * object; reads copy a set of filter fields off an sIncome object. Every operation has a
 * connectionless form and a form that passes a caller's SqlConnection and SqlTransaction ahead of
 * the other arguments. In the transactional insert and update forms, a null result rolls back that
 * transaction and raises ArgumentNullException, while the connectionless forms pass null back.
 * InsertRange repeats single inserts in list order and behaves like the Insert overload it calls.
 */
namespace Z.Data
{
    using System;

    using System.Data.SqlClient;
    using System.Linq;
    using Z.Data.Model;
    using System.Collections.Generic;

    #region IncomeRepository

    /// <summary>
    /// IncomeRepository
    /// </summary>
    public static class IncomeRepository
    {
        /// <summary>
        /// Gets all Income.
        /// </summary>
        /// <returns></returns>
        public static List<Income> GetAll()
        {
            return Procedures.SP_Income_SelectAll();
        }

        /// <summary>
        /// Gets all Income.
        /// </summary>
        /// <returns></returns>
        public static List<Income> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Income_SelectAll(con, transaction);
        }

        /// <summary>
        /// searches the results from Income.
        /// </summary>
        /// <returns></returns>
        public static List<Income> Search(sIncome entity)
        {
            // Filters by the Date_From and Date_To pair rather than by the single Date that Insert
            // and Update write. The ten arguments must stay in this order in Search,
            // FirstOrDefault and Count alike, and a new sIncome field has to be added to all six
            // calls.
            return Procedures.SP_Income_Select(entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
        }

        /// <summary>
        /// searches the results from Income.
        /// </summary>
        /// <returns></returns>
        public static List<Income> Search(sIncome entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Income_Select(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
        }

        /// <summary>
        /// FirstOrDefault Income.
        /// </summary>
        /// <returns></returns>
        public static Income FirstOrDefault(sIncome entity)
        {
            // Keeps only the first matching row; further matches are dropped and an empty result
            // gives null.
            return Procedures.SP_Income_FirstOrDefault(entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number).FirstOrDefault();
        }

        /// <summary>
        /// FirstOrDefault Income.
        /// </summary>
        /// <returns></returns>
        public static Income FirstOrDefault(sIncome entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Income_FirstOrDefault(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number).FirstOrDefault();
        }

        /// <summary>
        /// count Income.
        /// </summary>
        /// <returns></returns>
        public static int Count(sIncome entity)
        {
            return Procedures.SP_Income_Count(entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
        }

        /// <summary>
        /// count Income.
        /// </summary>
        /// <returns></returns>
        public static int Count(sIncome entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Income_Count(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
        }


        /// <summary>
        /// Gets Income by ID.
        /// </summary>
        /// <returns></returns>
        public static Income GetById(Int32 id)
        {
            // SingleOrDefault yields null when no row has this id and throws
            // InvalidOperationException if two or more come back, so a duplicated id is reported
            // rather than hidden.
            return Procedures.SP_Income_Select_ByID(id).SingleOrDefault();
        }

        /// <summary>
        /// Gets Income by ID.
        /// </summary>
        /// <returns></returns> 
        public static Income GetById(Int32 id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Income_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// Inserts a Income.
        /// </summary>
        public static Income Insert(Income entity)
        {
            // Id is left out of the call; the new Id is only on the returned Income, and the
            // argument is not modified.
            return Procedures.SP_Income_Insert(entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
        }

        /// <summary>
        /// Inserts a Income.
        /// </summary>
        public static Income Insert(ref Income entity)
        {
            // Copies the generated Id onto the caller's object only when a row came back; a null
            // result leaves the object as it was and is returned without an exception.
            var data = Procedures.SP_Income_Insert(entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        /// <summary>
        /// Inserts a Income.
        /// </summary>
        public static Income Insert(Income entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Income_Insert(con, transaction, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
            // A null result rolls back the caller's transaction, undoing everything done in it so
            // far, then throws ArgumentNullException naming data. The transaction is finished
            // afterwards, so the caller must not commit or roll it back again.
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
        /// Inserts a Income.
        /// </summary>
        public static Income Insert(ref Income entity, SqlConnection con, SqlTransaction transaction)
        {
            // Uses the same rollback-and-throw rule as above; the Id is copied back only on
            // success.
            var data = Procedures.SP_Income_Insert(con, transaction, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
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
        /// Inserts a set of Income.
        /// </summary>
        public static List<Income> InsertRange(List<Income> entities)
        {
            // Inserts each element separately with no transaction, so earlier rows stay stored if
            // a later one fails. Null results are dropped: for five incomes where the fourth
            // returns null, four come back, and the fourth output entry belongs to the fifth
            // input.
            List<Income> data = new List<Income>();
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
        /// Inserts a set of Income.
        /// </summary>
        public static List<Income> InsertRange(ref List<Income> entities)
        {
            List<Income> data = new List<Income>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i]);
                if (temp != null)
                {
                    // Only elements that produced a row receive the new Id; the rest keep their
                    // previous Id.
                    entities[i].Id = temp.Id;
                    data.Add(temp);
                }
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of Income.
        /// </summary>
        public static List<Income> InsertRange(List<Income> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Income> data = new List<Income>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert throws on null, so temp is never null. A failure rolls
                // back every row this loop has already inserted and ends the loop with the
                // exception.
                var temp = Insert(entities[i], con, transaction);
                data.Add(temp);
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of Income.
        /// </summary>
        public static List<Income> InsertRange(ref List<Income> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Income> data = new List<Income>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i], con, transaction);
                // The unguarded Id copy relies on that throw; the output and input lists match
                // position for position.
                entities[i].Id = temp.Id;
                data.Add(temp);
            }

            return data;
        }


        /// <summary>
        /// Updates a Income.
        /// </summary>
        public static Income Update(Income entity)
        {
            // Passes Id first to select the row, followed by the new values; a null result is
            // returned as it is, without rollback or exception.
            return Procedures.SP_Income_Update(entity.Id, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
        }

        /// <summary>
        /// Updates a Income.
        /// </summary>
        public static Income Update(Income entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Income_Update(con, transaction, entity.Id, entity.Date, entity.Amount, entity.Description, entity.AccountChartId, entity.CustomerId, entity.Paid, entity.Type, entity.Number);
            if (data == null)
            {
                // Handles a null update result as the transactional Insert does: it rolls back the
                // caller's transaction, then throws.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            else
            {
                return data;
            }
        }



        /// <summary>
        /// Deletes a Income.
        /// </summary>
        public static bool Delete(Int32 Id)
        {
            // true means the procedure returned null; any non-null result gives false.
            var data = Procedures.SP_Income_Delete(Id);
            return (data == null);
        }

        /// <summary>
        /// Deletes a Income.
        /// </summary>
        public static bool Delete(Int32 Id, SqlConnection con, SqlTransaction transaction)
        {
            // Applies the same null-to-true mapping within the caller's transaction, without
            // rolling it back on any result.
            var data = Procedures.SP_Income_Delete(con, transaction, Id);
            return (data == null);
        }
    }

    #endregion
}
