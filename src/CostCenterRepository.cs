/*
 * Maps cost center reads and writes onto the Procedures layer, one stored-procedure wrapper per
 * operation. Each operation has an overload without connection arguments and one that threads a
 * caller's SqlConnection and SqlTransaction through unchanged. On a transaction, inserts and
 * updates treat a null result as failure: they roll back the caller's transaction and throw. The
 * plain overloads hand a null straight back.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class CostCenterRepository
    {
        #region SelectAll
        public static List<CostCenter> GetAll()
        {
            return Procedures.SP_CostCenter_SelectAll();
        }
        /// <summary>
        /// Hands the caller's connection and transaction straight to Procedures, so this read runs
        /// as part of the caller's open transaction rather than on its own.
        /// </summary>
        public static List<CostCenter> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CostCenter_SelectAll(con, transaction);
        }
        #endregion

        #region Search
        public static List<CostCenter> Search(sCostCenter entity)
        {
            return Procedures.SP_CostCenter_Select(entity.Id, entity.Name, entity.IsActive);
        }

        public static List<CostCenter> Search(sCostCenter entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CostCenter_Select(con, transaction, entity.Id, entity.Name, entity.IsActive);
        }
        #endregion

        #region FirstOrDefault
        public static CostCenter FirstOrDefault(sCostCenter entity)
        {
            return Procedures.SP_CostCenter_FirstOrDefault(entity.Id, entity.Name, entity.IsActive).FirstOrDefault();
        }
        public static CostCenter FirstOrDefault(sCostCenter entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CostCenter_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.IsActive).FirstOrDefault();
        }
        #endregion

        #region Count
        public static int Count(sCostCenter entity)
        {
            return Procedures.SP_CostCenter_Count(entity.Id, entity.Name, entity.IsActive);
        }

        public static int Count(sCostCenter entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CostCenter_Count(con, transaction, entity.Id, entity.Name, entity.IsActive);
        }
        #endregion

        #region SelectByID
        public static CostCenter GetById(int id)
        {
            // SingleOrDefault gives null when no row matches, but throws InvalidOperationException
            // if two or more rows come back for the same id.
            return Procedures.SP_CostCenter_Select_ByID(id).SingleOrDefault();
        }
        public static CostCenter GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CostCenter_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Insert
        public static CostCenter Insert(CostCenter entity)
        {
            // Only Name and IsActive go to the procedure, so the entity's own Id is ignored and
            // left as it was; a null result reaches the caller unchanged.
            return Procedures.SP_CostCenter_Insert(entity.Name, entity.IsActive);
        }
        public static CostCenter Insert(ref CostCenter entity)
        {
            var ret = Procedures.SP_CostCenter_Insert(entity.Name, entity.IsActive);
            if (ret != null)
            {
                entity.Id = ret.Id;
            }
            return ret;
        }
        public static CostCenter Insert(CostCenter entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_CostCenter_Insert(con, transaction, entity.Name, entity.IsActive);
            if (ret == null)
            {
                // Rolling back undoes every earlier write in the caller's transaction, not just
                // this insert, and leaves that transaction unable to commit, so the caller must
                // start over after catching the exception.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return ret;
        }
        public static CostCenter Insert(ref CostCenter entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_CostCenter_Insert(con, transaction, entity.Name, entity.IsActive);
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

        public static List<CostCenter> InsertRange(List<CostCenter> entities)
        {
            var ret = new List<CostCenter>();
            // Inserts one at a time and drops null results, so the output can be shorter than the
            // input and lose alignment with it. For three entities where the second insert returns
            // null, two rows come back and ret[1] matches entities[2].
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
        public static List<CostCenter> InsertRange(ref List<CostCenter> entities)
        {
            var ret = new List<CostCenter>();
            for (int i = 0; i < entities.Count; i++)
            {
                var x = Insert(entities[i]);
                if (x != null)
                {
                    entities[i].Id = x.Id;
                    ret.Add(x);
                }
            }
            return ret;
        }
        public static List<CostCenter> InsertRange(List<CostCenter> entities, SqlConnection con, SqlTransaction transaction)
        {
            var ret = new List<CostCenter>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each call throws on a null result after rolling back, which ends the loop. With
                // three entities and the second failing, the first insert is rolled back as well
                // and no list is returned.
                var x = Insert(entities[i], con, transaction);
                ret.Add(x);
            }
            return ret;
        }
        public static List<CostCenter> InsertRange(ref List<CostCenter> entities, SqlConnection con, SqlTransaction transaction)
        {
            var ret = new List<CostCenter>();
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
        public static CostCenter Update(CostCenter entity)
        {
            return Procedures.SP_CostCenter_Update(entity.Id, entity.Name, entity.IsActive);
        }
        public static CostCenter Update(CostCenter entity, SqlConnection con, SqlTransaction transaction)
        {
            var ret = Procedures.SP_CostCenter_Update(con, transaction, entity.Id, entity.Name, entity.IsActive);
            // A null from the update is taken as failure and handled like a failed transactional
            // insert: rollback, then ArgumentNullException.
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
            // The result is true exactly when the delete procedure returns null, and false for any
            // other value.
            return Procedures.SP_CostCenter_Delete(Id) == null;
        }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Unlike insert and update, nothing here rolls back; the transaction stays open for
            // the caller to commit or roll back.
            return Procedures.SP_CostCenter_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
}
