/*
 * Each static method forwards a JournalEntryDetail data call to a matching Procedures method, and
 * keys are long rather than int. Reads filter on eleven values of an sJournalEntryDetail: Id,
 * AccountChartId, CurrencyId, Description, the Debit and Credit amounts, CurrencyValue, the
 * AccountedDebit and AccountedCredit amounts, CostCenterId and JournalEntryHeaderId. Insert sends
 * the ten non-key values, and Update sends all eleven. Most operations also have an overload that
 * passes the caller's SqlConnection and SqlTransaction through. In that path, a null insert or
 * update result rolls the transaction back and throws, while the plain path returns the null or
 * skips it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class JournalEntryDetailRepository
    {
        public static List<JournalEntryDetail> GetAll()
        {
            return Procedures.SP_JournalEntryDetail_SelectAll();
        }
        public static List<JournalEntryDetail> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryDetail_SelectAll(con, transaction);
        }

        /// <summary>
        /// All eleven fields are passed positionally, and the order must stay in step with the
        /// procedure's parameter list. Two values of the same type, such as Debit and Credit, would
        /// not cause a compile error if swapped.
        /// </summary>
        public static List<JournalEntryDetail> Search(sJournalEntryDetail entity)
        {
            return Procedures.SP_JournalEntryDetail_Select(entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
        }
        
        public static List<JournalEntryDetail> Search(sJournalEntryDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryDetail_Select(con, transaction, entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
        }

        /// <summary>
        /// Takes the first row the procedure returns and ignores any others; an empty result gives
        /// null.
        /// </summary>
        public static JournalEntryDetail FirstOrDefault(sJournalEntryDetail entity)
        {
            return Procedures.SP_JournalEntryDetail_FirstOrDefault(entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId).FirstOrDefault();
        }
        
        public static JournalEntryDetail FirstOrDefault(sJournalEntryDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryDetail_FirstOrDefault(con, transaction, entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId).FirstOrDefault();
        }

        /// <summary>
        /// Uses the same eleven filters in the same order as Search, so both must change together
        /// if a field is added.
        /// </summary>
        public static int Count(sJournalEntryDetail entity)
        {
            return Procedures.SP_JournalEntryDetail_Count(entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
        }
        
        public static int Count(sJournalEntryDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryDetail_Count(con, transaction, entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
        }

        /// <summary>
        /// SingleOrDefault gives null for no match and throws InvalidOperationException if two or
        /// more rows share the id.
        /// </summary>
        public static JournalEntryDetail GetById(long id)
        {
            return Procedures.SP_JournalEntryDetail_Select_ByID(id).SingleOrDefault();
        }

        public static JournalEntryDetail GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryDetail_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        
        /// <summary>
        /// Sends every field except Id, so the new key is only known from the returned row; a null
        /// result is returned unchanged.
        /// </summary>
        public static JournalEntryDetail Insert(JournalEntryDetail entity)
        {
            return Procedures.SP_JournalEntryDetail_Insert(entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
        }
        /// <summary>
        /// The generated Id is copied onto the caller's entity only when the procedure returns a
        /// row; on null the entity keeps its old Id.
        /// </summary>
        public static JournalEntryDetail Insert(ref JournalEntryDetail entity)
        {
            JournalEntryDetail data = Procedures.SP_JournalEntryDetail_Insert(entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static JournalEntryDetail Insert(JournalEntryDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            JournalEntryDetail data = Procedures.SP_JournalEntryDetail_Insert(con, transaction, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
            // A null result rolls back the caller's transaction before the throw. Any earlier
            // writes in that transaction are then undone, and the caller gets an
            // ArgumentNullException for a transaction that has already ended.
            if (data == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return data;
        }
        public static JournalEntryDetail Insert(ref JournalEntryDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            JournalEntryDetail data = Procedures.SP_JournalEntryDetail_Insert(con, transaction, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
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
        /// Null inserts are dropped, so the output can be shorter than the input and misaligned
        /// with it: for four details where the third insert returns null, the list holds three rows
        /// from indexes 0, 1 and 3.
        /// </summary>
        public static List<JournalEntryDetail> InsertRange(List<JournalEntryDetail> entities)
        {
            List<JournalEntryDetail> insertedEntities = new List<JournalEntryDetail>();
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
        public static List<JournalEntryDetail> InsertRange(ref List<JournalEntryDetail> entities)
        {
            List<JournalEntryDetail> insertedEntities = new List<JournalEntryDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the plain Insert and writes each new Id back by index, so a detail whose
                // insert returned null keeps its previous Id.
                var insertedEntity = Insert(entities[i]);
                if (insertedEntity != null)
                {
                    entities[i].Id = insertedEntity.Id;
                    insertedEntities.Add(insertedEntity);
                }
            }
            return insertedEntities;
        }
        public static List<JournalEntryDetail> InsertRange(List<JournalEntryDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<JournalEntryDetail> insertedEntities = new List<JournalEntryDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                // No null check is needed because the transactional Insert rolls back and throws
                // on failure. The loop then stops, and all details already inserted in this
                // transaction are undone with it, so either every detail is inserted or none is.
                var insertedEntity = Insert(entities[i], con, transaction);
                insertedEntities.Add(insertedEntity);
            }
            return insertedEntities;
        }
        public static List<JournalEntryDetail> InsertRange(ref List<JournalEntryDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<JournalEntryDetail> insertedEntities = new List<JournalEntryDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each returned Id is written to the same index in the caller's list, which works
                // because a success here always returns a row.
                var insertedEntity = Insert(entities[i], con, transaction);
                entities[i].Id = insertedEntity.Id;
                insertedEntities.Add(insertedEntity);
            }
            return insertedEntities;
        }

        /// <summary>
        /// Sends all eleven values including Id; a null result is returned without rollback or
        /// exception.
        /// </summary>
        public static JournalEntryDetail Update(JournalEntryDetail entity)
        {
            return Procedures.SP_JournalEntryDetail_Update(entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
        }

        /// <summary>
        /// A null result rolls back the whole caller transaction, not just this update, before
        /// throwing.
        /// </summary>
        public static JournalEntryDetail Update(JournalEntryDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_JournalEntryDetail_Update(con, transaction, entity.Id, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId);
            if (result == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Returns true exactly when the delete procedure yields null, and false for any non-null
        /// result.
        /// </summary>
        public static bool Delete(long Id)
        {
            return  Procedures.SP_JournalEntryDetail_Delete(Id) == null? true:false;
        }

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JournalEntryDetail_Delete(con, transaction, Id) == null ? true : false;
        }
    }
}
