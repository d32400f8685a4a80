/*
 * Wraps the Procedures calls for countries behind a static repository API, passing only an Id and
 * a Name. Reads, searches, counts and writes each come as a plain overload and as a
 * SqlConnection/SqlTransaction overload that passes both straight to the matching procedure. On a
 * transaction, single-row inserts and updates roll it back and throw when the procedure returns
 * null; the plain overloads return null instead. Bulk inserts build on the single-row Insert and
 * inherit its behaviour.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class CountryRepository
    {
        #region SelectAll
        public static List<Country> GetAll()
        {
            return Procedures.SP_Country_SelectAll();
        }
        public static List<Country> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Country_SelectAll(con, transaction);
        }
        #endregion

        #region Search
        public static List<Country> Search(sCountry entity)
        {
            // Only the filter's Id and Name are passed; a null filter object throws
            // NullReferenceException here.
            return Procedures.SP_Country_Select(entity.Id, entity.Name);
        }

        public static List<Country> Search(sCountry entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Country_Select(con, transaction, entity.Id, entity.Name);
        }
        #endregion

        #region FirstOrDefault
        public static Country FirstOrDefault(sCountry entity)
        {
            // Returns null when the procedure yields no rows; any rows beyond the first are
            // ignored.
            return Procedures.SP_Country_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
        }
        public static Country FirstOrDefault(sCountry entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Country_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
        }
        #endregion

        #region Count
        public static int Count(sCountry entity)
        {
            return Procedures.SP_Country_Count(entity.Id, entity.Name);
        }

        public static int Count(sCountry entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Country_Count(con, transaction, entity.Id, entity.Name);
        }
        #endregion

        #region SelectByID
        public static Country GetById(int id)
        {
            // Unlike FirstOrDefault, SingleOrDefault throws InvalidOperationException when more
            // than one row comes back for one id, and returns null when none does.
            return Procedures.SP_Country_Select_ByID(id).SingleOrDefault();
        }
        public static Country GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Country_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Insert
        public static Country Insert(Country entity)
        {
            return Procedures.SP_Country_Insert(entity.Name);
        }
        public static Country Insert(ref Country entity)
        {
            // The Id goes back into the caller's object only on success; a null result leaves it
            // untouched and is returned as is.
            var ret = Procedures.SP_Country_Insert(entity.Name);
            if (ret != null)
            {
                entity.Id = ret.Id;
            }
            return ret;
        }
        public static Country Insert(Country entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_Country_Insert(con, transaction, entity.Name);
            if (ret == null)
            {
                // The rollback covers all work already done in the caller's transaction, and
                // afterwards the transaction cannot be committed.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return ret;
        }
        public static Country Insert(ref Country entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_Country_Insert(con, transaction, entity.Name);
            if (ret != null)
            {
                entity.Id = ret.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return ret;
        }

        public static List<Country> InsertRange(List<Country> entities)
        {
            var ret = new List<Country>();
            // Null results are skipped, so indexes in the returned list can drift from the input.
            // Inserting A, B, C where B fails yields two rows, with C's row at index 1.
            for (int i = 0; i < entities.Count; i++)
            {
                var x = Insert(entities[i]);
                if (x != null)
                {
                    ret.Add(x);
                }
            }
            return ret;
        }
        public static List<Country> InsertRange(ref List<Country> entities)
        {
            var ret = new List<Country>();
            for (int i = 0; i < entities.Count; i++)
            {
                var x = Insert(entities[i]);
                if (x != null)
                {
                    // Items whose insert failed keep their old Id.
                    entities[i].Id = x.Id;
                    ret.Add(x);
                }
            }
            return ret;
        }
        public static List<Country> InsertRange(List<Country> entities, SqlConnection con, SqlTransaction transaction)
        {
            var ret = new List<Country>();
            // Any failing item rolls back the shared transaction and throws out of the loop,
            // discarding both the rows inserted for earlier items and the partial list.
            for (int i = 0; i < entities.Count; i++)
            {
                var x = Insert(entities[i], con, transaction);
                ret.Add(x);
            }
            return ret;
        }
        public static List<Country> InsertRange(ref List<Country> entities, SqlConnection con, SqlTransaction transaction)
        {
            var ret = new List<Country>();
            for (int i = 0; i < entities.Count; i++)
            {
                var x = Insert(entities[i], con, transaction);
                entities[i].Id = x.Id;
                ret.Add(x);
            }
            return ret;
        }
        #endregion

        #region Update
        /// <summary>
        /// Returns the update procedure's result without checking for null.
        /// </summary>
        public static Country Update(Country entity)
        {
            return Procedures.SP_Country_Update(entity.Id, entity.Name);
        }
        public static Country Update(Country entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_Country_Update(con, transaction, entity.Id, entity.Name);
            // Same failure rule as the transactional insert: null means rollback and
            // ArgumentNullException.
            if (ret == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return ret;
        }
        #endregion

        #region Delete
        public static bool Delete(int Id)
        {
            // Maps a null procedure result to true and any other result to false.
            return Procedures.SP_Country_Delete(Id) == null;
        }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // No rollback on this path; the caller's transaction is left open.
            return Procedures.SP_Country_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
}
