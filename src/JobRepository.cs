/*
 * Exposes Job rows through the SP_Job methods of Procedures, passing Id, Name and Description as
 * needed. Each operation exists in a connectionless form and in one taking a SqlConnection and
 * SqlTransaction that go to the procedure first, so a caller can run several operations as one
 * unit. Inside a transaction, inserts and updates treat a null result as failure: they roll back
 * the transaction and throw. Outside one, they return null. The InsertRange methods loop over the
 * single-row Insert overloads and inherit their behavior.
 */
namespace Z.Data
{
    using System;

    using System.Data.SqlClient;
    using System.Linq;
    using Z.Data.Model;
    using System.Collections.Generic;

    #region JobRepository

    /// <summary>
    /// JobRepository
    /// </summary>
    public static class JobRepository
    {
        /// <summary>
        /// Gets all Job.
        /// </summary>
        /// <returns></returns>
        public static List<Job> GetAll()
        {
            return Procedures.SP_Job_SelectAll();
        }

        /// <summary>
        /// Gets all Job.
        /// </summary>
        /// <returns></returns>
        public static List<Job> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Job_SelectAll(con, transaction);
        }

        /// <summary>
        /// searches the results from Job.
        /// </summary>
        /// <returns></returns>
        public static List<Job> Search(sJob entity)
        {
            // Search, FirstOrDefault and Count send the same sJob fields, Id, Name and
            // Description, in this order; keep all six calls in step when the search fields
            // change.
            return Procedures.SP_Job_Select(entity.Id, entity.Name, entity.Description);
        }

        /// <summary>
        /// searches the results from Job.
        /// </summary>
        /// <returns></returns>
        public static List<Job> Search(sJob entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Job_Select(con, transaction, entity.Id, entity.Name, entity.Description);
        }

        /// <summary>
        /// FirstOrDefault Job.
        /// </summary>
        /// <returns></returns>
        public static Job FirstOrDefault(sJob entity)
        {
            // Returns the first row the procedure yields, or null when there is none; extra rows
            // are ignored.
            return Procedures.SP_Job_FirstOrDefault(entity.Id, entity.Name, entity.Description).FirstOrDefault();
        }

        /// <summary>
        /// FirstOrDefault Job.
        /// </summary>
        /// <returns></returns>
        public static Job FirstOrDefault(sJob entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Job_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.Description).FirstOrDefault();
        }

        /// <summary>
        /// count Job.
        /// </summary>
        /// <returns></returns>
        public static int Count(sJob entity)
        {
            return Procedures.SP_Job_Count(entity.Id, entity.Name, entity.Description);
        }

        /// <summary>
        /// count Job.
        /// </summary>
        /// <returns></returns>
        public static int Count(sJob entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Job_Count(con, transaction, entity.Id, entity.Name, entity.Description);
        }


        /// <summary>
        /// Gets Job by ID.
        /// </summary>
        /// <returns></returns>
        public static Job GetById(Int32 id)
        {
            // SingleOrDefault returns null for an unknown id and throws InvalidOperationException
            // when more than one row comes back for it.
            return Procedures.SP_Job_Select_ByID(id).SingleOrDefault();
        }

        /// <summary>
        /// Gets Job by ID.
        /// </summary>
        /// <returns></returns> 
        public static Job GetById(Int32 id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Job_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// Inserts a Job.
        /// </summary>
        public static Job Insert(Job entity)
        {
            // Sends only Name and Description; the new Id is found on the returned Job, and the
            // argument keeps its old Id.
            return Procedures.SP_Job_Insert(entity.Name, entity.Description);
        }

        /// <summary>
        /// Inserts a Job.
        /// </summary>
        public static Job Insert(ref Job entity)
        {
            // Puts the generated Id onto the caller's object; a null result changes nothing and is
            // returned without an exception.
            var data = Procedures.SP_Job_Insert(entity.Name, entity.Description);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        /// <summary>
        /// Inserts a Job.
        /// </summary>
        public static Job Insert(Job entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Job_Insert(con, transaction, entity.Name, entity.Description);
            // On null, rolls back the caller's entire transaction, losing all earlier work in it,
            // then throws ArgumentNullException naming data. The caller must not commit or roll
            // back that transaction afterwards.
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
        /// Inserts a Job.
        /// </summary>
        public static Job Insert(ref Job entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Job_Insert(con, transaction, entity.Name, entity.Description);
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
        /// Inserts a set of Job.
        /// </summary>
        public static List<Job> InsertRange(List<Job> entities)
        {
            List<Job> data = new List<Job>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Inserts each Job on its own, outside any transaction, and leaves out null
                // results. Three inputs with one null result give two outputs, so positions in the
                // two lists no longer correspond.
                var temp = Insert(entities[i]);
                if (temp != null)
                {
                    data.Add(temp);
                }
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of Job.
        /// </summary>
        public static List<Job> InsertRange(ref List<Job> entities)
        {
            List<Job> data = new List<Job>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i]);
                if (temp != null)
                {
                    // Only Jobs that produced a row get the new Id.
                    entities[i].Id = temp.Id;
                    data.Add(temp);
                }
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of Job.
        /// </summary>
        public static List<Job> InsertRange(List<Job> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Job> data = new List<Job>();
            for (int i = 0; i < entities.Count; i++)
            {
                // temp is never null, because Insert throws first after rolling back, and that
                // rollback also removes the Jobs this loop inserted earlier.
                var temp = Insert(entities[i], con, transaction);
                data.Add(temp);
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of Job.
        /// </summary>
        public static List<Job> InsertRange(ref List<Job> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Job> data = new List<Job>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i], con, transaction);
                // The unchecked Id copy depends on that throw; the output holds one Job per input,
                // in input order.
                entities[i].Id = temp.Id;
                data.Add(temp);
            }

            return data;
        }


        /// <summary>
        /// Updates a Job.
        /// </summary>
        public static Job Update(Job entity)
        {
            // Selects the row by Id and writes Name and Description; a null result goes back to
            // the caller unchanged.
            return Procedures.SP_Job_Update(entity.Id, entity.Name, entity.Description);
        }

        /// <summary>
        /// Updates a Job.
        /// </summary>
        public static Job Update(Job entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Job_Update(con, transaction, entity.Id, entity.Name, entity.Description);
            if (data == null)
            {
                // Rolls back the caller's transaction and throws when the update returns null,
                // matching the transactional Insert.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            else
            {
                return data;
            }
        }



        /// <summary>
        /// Deletes a Job.
        /// </summary>
        public static bool Delete(Int32 Id)
        {
            // Returns true exactly when the procedure's result is null, otherwise false.
            var data = Procedures.SP_Job_Delete(Id);
            return (data == null);
        }

        /// <summary>
        /// Deletes a Job.
        /// </summary>
        public static bool Delete(Int32 Id, SqlConnection con, SqlTransaction transaction)
        {
            // Uses the same null-to-true mapping on the caller's connection and transaction, with
            // no rollback on any outcome.
            var data = Procedures.SP_Job_Delete(con, transaction, Id);
            return (data == null);
        }
    }

    #endregion
}
