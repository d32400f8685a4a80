/*
 * Maps Gender reads and writes onto the SP_Gender methods of Procedures, with Id and Name as the
 * only fields passed. Each method exists once without a connection and once taking a SqlConnection
 * and SqlTransaction, which are passed through unchanged so a caller can group calls in one
 * transaction. Inserts and updates done inside a transaction turn a null result into a rollback of
 * that transaction plus an exception, while the connectionless forms return null instead. The
 * InsertRange loops call the single Insert for each element and so follow whichever rule their
 * overload uses.
 */
namespace Z.Data
{
    using System;

    using System.Data.SqlClient;
    using System.Linq;
    using Z.Data.Model;
    using System.Collections.Generic;

    #region GenderRepository

    /// <summary>
    /// GenderRepository
    /// </summary>
    public static class GenderRepository
    {
        /// <summary>
        /// Gets all Gender.
        /// </summary>
        /// <returns></returns>
        public static List<Gender> GetAll()
        {
            return Procedures.SP_Gender_SelectAll();
        }

        /// <summary>
        /// Gets all Gender.
        /// </summary>
        /// <returns></returns>
        public static List<Gender> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Gender_SelectAll(con, transaction);
        }

        /// <summary>
        /// searches the results from Gender.
        /// </summary>
        /// <returns></returns>
        public static List<Gender> Search(sGender entity)
        {
            // Search, FirstOrDefault and Count all send the sGender Id and Name in that order, so
            // a new filter field must be added to all six calls.
            return Procedures.SP_Gender_Select(entity.Id, entity.Name);
        }

        /// <summary>
        /// searches the results from Gender.
        /// </summary>
        /// <returns></returns>
        public static List<Gender> Search(sGender entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Gender_Select(con, transaction, entity.Id, entity.Name);
        }

        /// <summary>
        /// FirstOrDefault Gender.
        /// </summary>
        /// <returns></returns>
        public static Gender FirstOrDefault(sGender entity)
        {
            // Keeps only the first returned row; the result is null when nothing matches, and
            // extra matches are dropped without notice.
            return Procedures.SP_Gender_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
        }

        /// <summary>
        /// FirstOrDefault Gender.
        /// </summary>
        /// <returns></returns>
        public static Gender FirstOrDefault(sGender entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Gender_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
        }

        /// <summary>
        /// count Gender.
        /// </summary>
        /// <returns></returns>
        public static int Count(sGender entity)
        {
            return Procedures.SP_Gender_Count(entity.Id, entity.Name);
        }

        /// <summary>
        /// count Gender.
        /// </summary>
        /// <returns></returns>
        public static int Count(sGender entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Gender_Count(con, transaction, entity.Id, entity.Name);
        }


        /// <summary>
        /// Gets Gender by ID.
        /// </summary>
        /// <returns></returns>
        public static Gender GetById(Int32 id)
        {
            // SingleOrDefault gives null for a missing id but throws InvalidOperationException if
            // the procedure returns more than one row for it.
            return Procedures.SP_Gender_Select_ByID(id).SingleOrDefault();
        }

        /// <summary>
        /// Gets Gender by ID.
        /// </summary>
        /// <returns></returns> 
        public static Gender GetById(Int32 id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Gender_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        /// <summary>
        /// Inserts a Gender.
        /// </summary>
        public static Gender Insert(Gender entity)
        {
            // Only Name is sent; the new Id is read from the returned Gender, while the entity
            // passed in keeps its old Id.
            return Procedures.SP_Gender_Insert(entity.Name);
        }

        /// <summary>
        /// Inserts a Gender.
        /// </summary>
        public static Gender Insert(ref Gender entity)
        {
            // Writes the generated Id into the caller's object; on a null result nothing is
            // changed and null comes back.
            var data = Procedures.SP_Gender_Insert(entity.Name);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        /// <summary>
        /// Inserts a Gender.
        /// </summary>
        public static Gender Insert(Gender entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Gender_Insert(con, transaction, entity.Name);
            // On null, the caller's transaction is rolled back, discarding all of its work, and
            // then ArgumentNullException is thrown. The caller must treat the transaction as
            // finished and not commit or roll it back again.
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
        /// Inserts a Gender.
        /// </summary>
        public static Gender Insert(ref Gender entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Gender_Insert(con, transaction, entity.Name);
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
        /// Inserts a set of Gender.
        /// </summary>
        public static List<Gender> InsertRange(List<Gender> entities)
        {
            // Each element is inserted on its own, outside any transaction, and null results are
            // left out. An input of four with one null result yields three entries, so output
            // positions no longer match input positions.
            List<Gender> data = new List<Gender>();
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
        /// Inserts a set of Gender.
        /// </summary>
        public static List<Gender> InsertRange(ref List<Gender> entities)
        {
            List<Gender> data = new List<Gender>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i]);
                if (temp != null)
                {
                    // Only elements that produced a row get the new Id; the others keep whatever
                    // Id they had.
                    entities[i].Id = temp.Id;
                    data.Add(temp);
                }
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of Gender.
        /// </summary>
        public static List<Gender> InsertRange(List<Gender> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Gender> data = new List<Gender>();
            for (int i = 0; i < entities.Count; i++)
            {
                // temp cannot be null, because Insert throws first after rolling back the
                // transaction, so a failure midway also undoes the rows this loop already
                // inserted.
                var temp = Insert(entities[i], con, transaction);
                data.Add(temp);
            }

            return data;
        }

        /// <summary>
        /// Inserts a set of Gender.
        /// </summary>
        public static List<Gender> InsertRange(ref List<Gender> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Gender> data = new List<Gender>();
            for (int i = 0; i < entities.Count; i++)
            {
                var temp = Insert(entities[i], con, transaction);
                // Assigns Id without a check, relying on the throw in Insert; the output has
                // exactly one entry per input element, in the same order.
                entities[i].Id = temp.Id;
                data.Add(temp);
            }

            return data;
        }


        /// <summary>
        /// Updates a Gender.
        /// </summary>
        public static Gender Update(Gender entity)
        {
            // Picks the row by Id and sets Name; unlike the transactional form, a null result is
            // passed back to the caller.
            return Procedures.SP_Gender_Update(entity.Id, entity.Name);
        }

        /// <summary>
        /// Updates a Gender.
        /// </summary>
        public static Gender Update(Gender entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Gender_Update(con, transaction, entity.Id, entity.Name);
            if (data == null)
            {
                // On a null update result, rolls back the caller's transaction and throws, as the
                // transactional Insert does.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            else
            {
                return data;
            }
        }



        /// <summary>
        /// Deletes a Gender.
        /// </summary>
        public static bool Delete(Int32 Id)
        {
            // Reports true only when the procedure returns null; any non-null result gives false.
            var data = Procedures.SP_Gender_Delete(Id);
            return (data == null);
        }

        /// <summary>
        /// Deletes a Gender.
        /// </summary>
        public static bool Delete(Int32 Id, SqlConnection con, SqlTransaction transaction)
        {
            // Runs in the caller's transaction with the same null-to-true mapping, and does no
            // rollback on any outcome.
            var data = Procedures.SP_Gender_Delete(con, transaction, Id);
            return (data == null);
        }
    }

    #endregion
}
