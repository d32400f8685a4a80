/*
 * Exposes the SocialState stored procedures, which take only an int Id and a Name, as static
 * methods, each in a plain form and in a form that runs on a caller-supplied SqlConnection and
 * SqlTransaction. Inserts send only Name, so a new Id is known only from the row the procedure
 * returns. The transactional Insert and Update roll back and throw when the procedure returns
 * null. The InsertRange methods call Insert once per entity, in list order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using Z.Data.Model;
using Z.Data;
using Z.Data.Core;

namespace Z.Data
{
    public static class SocialStateRepository
    {

        public static List<SocialState> GetAll()
        {
            return Procedures.SP_SocialState_SelectAll();
        }

        public static List<SocialState> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SocialState_SelectAll(con, transaction);
        }

        public static List<SocialState> Search(sSocialState entity)
        {
            // Both Id and Name are passed as filters, in that order.
            return Procedures.SP_SocialState_Select(entity.Id,entity.Name);
        }

        public static List<SocialState> Search(sSocialState entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SocialState_Select(con, transaction,entity.Id,entity.Name);
        }

        public static SocialState FirstOrDefault(sSocialState entity)
        {
            // Takes the first element of the procedure's list, so when several rows match the
            // first one returned wins, and when none match the result is null.
            return Procedures.SP_SocialState_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
        }

        public static SocialState FirstOrDefault(sSocialState entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SocialState_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
        }

        public static int Count(sSocialState entity)
        {
            return Procedures.SP_SocialState_Count(entity.Id, entity.Name);
        }

        public static int Count(sSocialState entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SocialState_Count(con, transaction, entity.Id, entity.Name);
        }

        public static SocialState GetById(int id)
        {
            // SingleOrDefault returns null when no row matches and throws
            // InvalidOperationException if more than one row comes back.
            return Procedures.SP_SocialState_Select_ByID(id).SingleOrDefault();
        }

        public static SocialState GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SocialState_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static SocialState Insert(SocialState entity)
        {
            // Only Name reaches the procedure; any Id already on the entity is ignored, and the
            // entity's Id is not updated from the result.
            return Procedures.SP_SocialState_Insert(entity.Name);
        }

        public static SocialState Insert(ref SocialState entity)
        {
            var idt = Procedures.SP_SocialState_Insert(entity.Name);
            if (idt != null)
            {
                // The Id is copied back only when the procedure returned a row; otherwise the
                // entity keeps its old Id and null is returned.
                entity.Id = idt.Id;
            }
            return idt;
        }

        public static SocialState Insert(SocialState entity, SqlConnection con, SqlTransaction transaction)
        {
            var idt = Procedures.SP_SocialState_Insert(con, transaction, entity.Name);
            if (idt == null) 
            { 
                // Rolling back undoes everything done on the caller's transaction before this
                // point, so after catching the exception the caller must not commit or reuse it.
                transaction.Rollback();
                throw new ArgumentNullException("data"); 
            } 
            return idt;
        }

        public static SocialState Insert(ref SocialState entity, SqlConnection con, SqlTransaction transaction)
        {
            var idt = Procedures.SP_SocialState_Insert(con, transaction, entity.Name);
            if (idt != null)
            {
                entity.Id = idt.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return idt;
        }

        public static List<SocialState> InsertRange(List<SocialState> entities)
        {
            List<SocialState> resultEntities = new List<SocialState>();

            for (int i = 0; i < entities.Count; i++)
            {
                // Null results are dropped, so with three inputs where the second insert returns
                // null, the result holds two entries and its positions no longer match the
                // input's.
                var ent = Insert(entities[i]);
                if(ent != null)
                    resultEntities.Add(ent);
            }
            
            return resultEntities;
        }

        public static List<SocialState> InsertRange(ref List<SocialState> entities)
        {
            List<SocialState> resultEntities = new List<SocialState>();

            for (int i = 0; i < entities.Count; i++)
            {
                var resultEntity = Insert(entities[i]);
                if (resultEntity != null)
                {
                    // Writes each new Id to the input at the same index, so skipped entries keep
                    // their old Id.
                    entities[i].Id = resultEntity.Id;
                    resultEntities.Add(resultEntity);
                }
            }
            return resultEntities;
        }

        public static List<SocialState> InsertRange(List<SocialState> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<SocialState> resultEntities = new List<SocialState>();

            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert throws instead of returning null, so on success the
                // result has one entry per input, in order.
                var resultEntity = Insert(entities[i],con,transaction);
                resultEntities.Add(resultEntity);
            }

            return resultEntities;
        }

        public static List<SocialState> InsertRange(ref List<SocialState> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<SocialState> resultEntities = new List<SocialState>();

            for (int i = 0; i < entities.Count; i++)
            {
                SocialState resultEntity = Insert(entities[i], con, transaction);
                // No null check is needed here, since a failed insert has already thrown.
                entities[i].Id = resultEntity.Id;
                resultEntities.Add(resultEntity);
            }
            return resultEntities;
        }

        public static SocialState Update(SocialState entity)
        {
            // The plain Update returns the procedure's result as is, null included; only the
            // transactional form rolls back and throws.
            return Procedures.SP_SocialState_Update(entity.Id,entity.Name);
        }

        public static SocialState Update(SocialState entity, SqlConnection con, SqlTransaction transaction)
        {
            var resultEntity = Procedures.SP_SocialState_Update(con, transaction,entity.Id,entity.Name);
            if (resultEntity == null) 
            { 
                transaction.Rollback();
                throw new ArgumentNullException("data"); 
            } 
            return resultEntity;
        }

        public static bool Delete(int Id)
        {
            // Returns true exactly when the delete procedure returns null, and false for any
            // non-null result; the transactional form follows the same rule and never rolls back.
            return Procedures.SP_SocialState_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_SocialState_Delete(con, transaction,Id) == null;
        }

    }
}
