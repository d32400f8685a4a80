/*
 * Routes currency data access to the Procedures layer, sending Name, Symbol and IsActive and,
 * where needed, the Id. Each operation has a plain overload and one that forwards a
 * caller-supplied SqlConnection and SqlTransaction unchanged, so several calls can share one
 * transaction. The repository itself never commits that transaction. On a transaction, a null from
 * an insert or update procedure rolls it back and throws ArgumentNullException, while the plain
 * forms return null. Bulk inserts loop over the single-row Insert and inherit its null handling.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class CurrencyRepository
    {
        #region SelectAll
        public static List<Currency> GetAll()
        {
            return Procedures.SP_Currency_SelectAll();
        }
        public static List<Currency> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Currency_SelectAll(con, transaction);
        }
        #endregion

        #region Search
        public static List<Currency> Search(sCurrency entity)
        {
            // Passes all four filter fields in the order Id, Name, Symbol, IsActive; the filter
            // object must not be null.
            return Procedures.SP_Currency_Select(entity.Id, entity.Name, entity.Symbol, entity.IsActive);
        }

        public static List<Currency> Search(sCurrency entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Currency_Select(con, transaction, entity.Id, entity.Name, entity.Symbol, entity.IsActive);
        }
        #endregion

        #region FirstOrDefault
        public static Currency FirstOrDefault(sCurrency entity)
        {
            return Procedures.SP_Currency_FirstOrDefault(entity.Id, entity.Name, entity.Symbol, entity.IsActive).FirstOrDefault();
        }
        public static Currency FirstOrDefault(sCurrency entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Currency_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.Symbol, entity.IsActive).FirstOrDefault();
        }
        #endregion

        #region Count
        public static int Count(sCurrency entity)
        {
            return Procedures.SP_Currency_Count(entity.Id, entity.Name, entity.Symbol, entity.IsActive);
        }

        public static int Count(sCurrency entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Currency_Count(con, transaction, entity.Id, entity.Name, entity.Symbol, entity.IsActive);
        }
        #endregion

        #region SelectByID
        public static Currency GetById(int id)
        {
            // SingleOrDefault gives null for zero rows, the row itself for one, and
            // InvalidOperationException for two or more.
            return Procedures.SP_Currency_Select_ByID(id).SingleOrDefault();
        }
        public static Currency GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Currency_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Insert
        public static Currency Insert(Currency entity)
        {
            // The entity's Id is neither sent nor updated; the caller reads the new Id from the
            // returned object, which may be null.
            return Procedures.SP_Currency_Insert(entity.Name, entity.Symbol, entity.IsActive);
        }
        public static Currency Insert(ref Currency entity)
        {
            // Copies the generated Id onto the caller's Currency only if the procedure returned a
            // row.
            var ret = Procedures.SP_Currency_Insert(entity.Name, entity.Symbol, entity.IsActive);
            if (ret != null)
            {
                entity.Id = ret.Id;
            }
            return ret;
        }
        public static Currency Insert(Currency entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_Currency_Insert(con, transaction, entity.Name, entity.Symbol, entity.IsActive);
            if (ret == null)
            {
                // Rolling back discards everything done so far in the caller's transaction, and
                // the transaction cannot be committed afterwards.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return ret;
        }
        public static Currency Insert(ref Currency entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_Currency_Insert(con, transaction, entity.Name, entity.Symbol, entity.IsActive);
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

        public static List<Currency> InsertRange(List<Currency> entities)
        {
            var ret = new List<Currency>();
            // Failed (null) inserts are dropped, so the result can hold fewer items than the input
            // and its positions may not line up with it. Five currencies with the third failing
            // give four results, and the third of those belongs to entities[3].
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
        public static List<Currency> InsertRange(ref List<Currency> entities)
        {
            var ret = new List<Currency>();
            for (int i = 0; i < entities.Count; i++)
            {
                var x = Insert(entities[i]);
                if (x != null)
                {
                    // Only a successful insert writes the Id back; a failed item keeps the Id it
                    // had.
                    entities[i].Id = x.Id;
                    ret.Add(x);
                }
            }
            return ret;
        }
        public static List<Currency> InsertRange(List<Currency> entities, SqlConnection con, SqlTransaction transaction)
        {
            var ret = new List<Currency>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Insert never returns null on this path; it rolls back and throws instead, so the
                // first failure aborts the whole batch, including rows already inserted.
                var x = Insert(entities[i], con, transaction);
                ret.Add(x);
            }
            return ret;
        }
        public static List<Currency> InsertRange(ref List<Currency> entities, SqlConnection con, SqlTransaction transaction)
        {
            var ret = new List<Currency>();
            for (int i = 0; i < entities.Count; i++)
            {
                var x = Insert(entities[i], con, transaction);
                // x.Id needs no null check, since a null insert throws before this line.
                entities[i].Id = x.Id;
                ret.Add(x);
            }
            return ret;
        }
        #endregion

        #region Update
        public static Currency Update(Currency entity)
        {
            return Procedures.SP_Currency_Update(entity.Id, entity.Name, entity.Symbol, entity.IsActive);
        }
        public static Currency Update(Currency entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_Currency_Update(con, transaction, entity.Id, entity.Name, entity.Symbol, entity.IsActive);
            // A null from the update procedure triggers the same rollback-and-throw as the
            // transactional insert.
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
            // True only when the delete procedure returns null; every non-null result gives false.
            return Procedures.SP_Currency_Delete(Id) == null;
        }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Does not roll back; the caller keeps control of the transaction.
            return Procedures.SP_Currency_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
}
