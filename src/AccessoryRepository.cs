/*
 * Wraps the stored-procedure calls in Procedures for accessory rows as static query, insert,
 * update and delete methods. Each method comes in two forms: one without connection arguments, and
 * one that passes a caller's SqlConnection and SqlTransaction straight through. Search,
 * FirstOrDefault and Count all forward the same three fields of an sAccessory: Name, CategoryId
 * and Id. The transactional insert and update overloads treat a null result as failure, so they
 * roll back the caller's transaction and throw, and the caller must not commit that transaction
 * afterwards.
 */
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Z.Data
{
    public static class AccessoryRepository
    {
        #region Queries
        public static List<Accessory> GetAll()
        {
            return Procedures.SP_Accessory_SelectAll();
        }
        public static List<Accessory> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Accessory_SelectAll(con, transaction);
        }
        public static List<Accessory> Search(sAccessory entity)
        {
            return Procedures.SP_Accessory_Select(entity.Name, entity.CategoryId, entity.Id);
        }
        public static List<Accessory> Search(sAccessory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Accessory_Select(con, transaction, entity.Name, entity.CategoryId, entity.Id);
        }
        public static Accessory FirstOrDefault(sAccessory entity)
        {
            return Procedures.SP_Accessory_FirstOrDefault(entity.Name, entity.CategoryId, entity.Id).FirstOrDefault();
        }
        public static Accessory FirstOrDefault(sAccessory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Accessory_FirstOrDefault(con, transaction, entity.Name, entity.CategoryId, entity.Id).FirstOrDefault();
        }
        public static int Count(sAccessory entity)
        {
            return Procedures.SP_Accessory_Count(entity.Name, entity.CategoryId, entity.Id);
        }
        public static int Count(sAccessory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Accessory_Count(con, transaction, entity.Name, entity.CategoryId, entity.Id);
        }
        /// <summary>
        /// SingleOrDefault gives null when no row comes back, but throws InvalidOperationException
        /// if the procedure yields more than one row for the id.
        /// </summary>
        public static Accessory GetById(string id)
        {
            return Procedures.SP_Accessory_Select_ByID(id).SingleOrDefault();
        }
        public static Accessory GetById(string id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Accessory_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion Queries

        #region Insert

        public static Accessory Insert(Accessory entity)
        {
            return Procedures.SP_Accessory_Insert(entity.CategoryId, entity.Id);
        }
        /// <summary>
        /// Makes the same call as Insert, then copies Name from the returned row onto the caller's
        /// entity; when the procedure returns null, the entity is left untouched and null is
        /// returned.
        /// </summary>
        public static Accessory Insert(ref Accessory entity)
        {
            Accessory result = Procedures.SP_Accessory_Insert(entity.CategoryId, entity.Id);
            if (result != null)
                entity.Name = result.Name;
            return result;
        }
        public static Accessory Insert(Accessory entity, SqlConnection con, SqlTransaction transaction)
        {
            Accessory result = Procedures.SP_Accessory_Insert(con, transaction, entity.CategoryId, entity.Id);

            // A null row is the failure signal: the shared transaction is rolled back before the
            // throw, so any earlier work done in it is undone too.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return result;
        }
        public static Accessory Insert(ref Accessory entity, SqlConnection con, SqlTransaction transaction)
        {
            Accessory result = Procedures.SP_Accessory_Insert(con, transaction, entity.CategoryId, entity.Id);
            if (result != null)
                entity.Name = result.Name;
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Inserts one item at a time through Insert(Accessory) and skips rows that come back null,
        /// so the result can be shorter than the input. Example: three entities where the second
        /// returns null give a two-item list holding the first and third results.
        /// </summary>
        public static List<Accessory> InsertRange(List<Accessory> entities)
        {
            List<Accessory> results = new List<Accessory>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = AccessoryRepository.Insert(entities[i]);
                if (result != null)
                    results.Add(result);
            }
            return results;
        }
        public static List<Accessory> InsertRange(ref List<Accessory> entities)
        {
            List<Accessory> results = new List<Accessory>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = AccessoryRepository.Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Name = result.Name;
                    results.Add(result);
                }
            }
            return results;

        }
        /// <summary>
        /// Needs no null check, because the transactional Insert throws on a null row; the first
        /// failure rolls back the whole transaction, earlier rows in the loop are undone with it,
        /// and no partial list is returned.
        /// </summary>
        public static List<Accessory> InsertRange(List<Accessory> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Accessory> results = new List<Accessory>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = AccessoryRepository.Insert(entities[i], con, transaction);
                results.Add(result);
            }
            return results;
        }
        public static List<Accessory> InsertRange(ref List<Accessory> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Accessory> results = new List<Accessory>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = AccessoryRepository.Insert(entities[i], con, transaction);
                // result.Name needs no null guard, since the Insert overload above never returns
                // null; the assignment goes into the list element, which is the same object the
                // caller holds.
                entities[i].Name = result.Name;
                results.Add(result);
            }
            return results;
        }
        #endregion Insert

        #region Update

        public static Accessory Update(Accessory entity)
        {
            return Procedures.SP_Accessory_Update(entity.Name, entity.CategoryId, entity.Id);
        }
        public static Accessory Update(Accessory entity, SqlConnection con, SqlTransaction transaction)
        {
            Accessory result = Procedures.SP_Accessory_Update(con, transaction, entity.Name, entity.CategoryId, entity.Id);

            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return result;

        }

        #endregion Update

        #region Delete

        /// <summary>
        /// Reports true when the procedure's return value is null and false for any non-null value.
        /// </summary>
        public static bool Delete(string Id)
        {
            var result = Procedures.SP_Accessory_Delete(Id);
            return result == null;
        }
        public static bool Delete(string Id, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Accessory_Delete(con, transaction, Id);
            return result == null;
        }

        #endregion Delete
    }
}
