/*
 * Each static method forwards a JournalEntryCategory data call to a matching Procedures method.
 * Most operations have two overloads, and the second carries the caller's SqlConnection and
 * SqlTransaction through unchanged. Filters are the Id, NameAr and NameEn of an
 * sJournalEntryCategory, and inserts send only the two names because the key comes back on the
 * returned row. In the transactional path, a null from an insert or update rolls back the caller's
 * transaction and throws. In the plain path that null is returned or, in InsertRange, skipped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class JournalEntryCategoryRepository
    {
        public static List<JournalEntryCategory> GetAll()
        {
            return Procedures.SP_JournalEntryCategory_SelectAll();
        }
        public static List<JournalEntryCategory> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryCategory_SelectAll(con, transaction);
        }

        /// <summary>
        /// All three fields, Id, NameAr and NameEn, go to the procedure as filters; this method
        /// does no matching of its own.
        /// </summary>
        public static List<JournalEntryCategory> Search(sJournalEntryCategory entity)
        {
            return Procedures.SP_JournalEntryCategory_Select(entity.Id, entity.NameAr, entity.NameEn);
        }
        
        public static List<JournalEntryCategory> Search(sJournalEntryCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryCategory_Select(con, transaction, entity.Id, entity.NameAr, entity.NameEn);
        }

        /// <summary>
        /// Reduces the procedure's list to its first element, and gives null when the list is
        /// empty.
        /// </summary>
        public static JournalEntryCategory FirstOrDefault(sJournalEntryCategory entity)
        {
            return Procedures.SP_JournalEntryCategory_FirstOrDefault(entity.Id, entity.NameAr, entity.NameEn).FirstOrDefault();
        }
        
        public static JournalEntryCategory FirstOrDefault(sJournalEntryCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryCategory_FirstOrDefault(con, transaction, entity.Id, entity.NameAr, entity.NameEn).FirstOrDefault();
        }

        /// <summary>
        /// The count comes straight from the procedure and uses the same three filters as Search,
        /// so the two are called with the same arguments.
        /// </summary>
        public static int Count(sJournalEntryCategory entity)
        {
            return Procedures.SP_JournalEntryCategory_Count(entity.Id, entity.NameAr, entity.NameEn);
        }
        
        public static int Count(sJournalEntryCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryCategory_Count(con, transaction, entity.Id, entity.NameAr, entity.NameEn);
        }

        /// <summary>
        /// Uses SingleOrDefault, so no row gives null and more than one row for the id throws
        /// InvalidOperationException.
        /// </summary>
        public static JournalEntryCategory GetById(int id)
        {
            return Procedures.SP_JournalEntryCategory_Select_ByID(id).SingleOrDefault();
        }

        public static JournalEntryCategory GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryCategory_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        
        /// <summary>
        /// NameAr and NameEn are the only values sent; the Id on the argument is not used, and a
        /// null result is returned as is.
        /// </summary>
        public static JournalEntryCategory Insert(JournalEntryCategory entity)
        {
            return Procedures.SP_JournalEntryCategory_Insert(entity.NameAr, entity.NameEn);
        }
        /// <summary>
        /// Writes the generated Id back onto the caller's entity only when the insert returns a
        /// row.
        /// </summary>
        public static JournalEntryCategory Insert(ref JournalEntryCategory entity)
        {
            JournalEntryCategory data = Procedures.SP_JournalEntryCategory_Insert(entity.NameAr, entity.NameEn);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static JournalEntryCategory Insert(JournalEntryCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            JournalEntryCategory data = Procedures.SP_JournalEntryCategory_Insert(con, transaction, entity.NameAr, entity.NameEn);
            // When no row comes back, the transaction is rolled back here before the
            // ArgumentNullException is thrown, so the caller receives a transaction that has
            // already ended.
            if (data == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return data;
        }
        public static JournalEntryCategory Insert(ref JournalEntryCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            JournalEntryCategory data = Procedures.SP_JournalEntryCategory_Insert(con, transaction, entity.NameAr, entity.NameEn);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            else
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return data;
        }

        /// <summary>
        /// Skips null inserts, so the returned list can be shorter than the input: with inputs A, B
        /// and C and a null for B, the result holds the rows for A and C.
        /// </summary>
        public static List<JournalEntryCategory> InsertRange(List<JournalEntryCategory> entities)
        {
            List<JournalEntryCategory> insertedEntities = new List<JournalEntryCategory>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertedEntity = Insert(entities[i]);
                if (insertedEntity != null)
                {
                    insertedEntities.Add(insertedEntity);
                }
            }
            return insertedEntities;
        }
        public static List<JournalEntryCategory> InsertRange(ref List<JournalEntryCategory> entities)
        {
            List<JournalEntryCategory> insertedEntities = new List<JournalEntryCategory>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Uses the plain Insert and copies each Id back by position, so entries whose
                // insert returned null keep their previous Id.
                var insertedEntity = Insert(entities[i]);
                if (insertedEntity != null)
                {
                    entities[i].Id = insertedEntity.Id;
                    insertedEntities.Add(insertedEntity);
                }
            }
            return insertedEntities;
        }
        public static List<JournalEntryCategory> InsertRange(List<JournalEntryCategory> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<JournalEntryCategory> insertedEntities = new List<JournalEntryCategory>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Has no null check because the transactional Insert throws after rollback, which
                // ends the loop and undoes every earlier insert made in this transaction.
                var insertedEntity = Insert(entities[i], con, transaction);
                insertedEntities.Add(insertedEntity);
            }
            return insertedEntities;
        }
        public static List<JournalEntryCategory> InsertRange(ref List<JournalEntryCategory> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<JournalEntryCategory> insertedEntities = new List<JournalEntryCategory>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertedEntity = Insert(entities[i], con, transaction);
                entities[i].Id = insertedEntity.Id;
                insertedEntities.Add(insertedEntity);
            }
            return insertedEntities;
        }

        /// <summary>
        /// Sends the Id with both names; a null result is returned without rollback or exception.
        /// </summary>
        public static JournalEntryCategory Update(JournalEntryCategory entity)
        {
            return Procedures.SP_JournalEntryCategory_Update(entity.Id, entity.NameAr, entity.NameEn);
        }

        public static JournalEntryCategory Update(JournalEntryCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_JournalEntryCategory_Update(con, transaction, entity.Id, entity.NameAr, entity.NameEn);
            if (result == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Maps a null result from the delete procedure to true and any other result to false.
        /// </summary>
        public static bool Delete(int Id)
        {
            return  Procedures.SP_JournalEntryCategory_Delete(Id) == null? true:false;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryCategory_Delete(con, transaction, Id) == null ? true : false;
        }
    }
}
