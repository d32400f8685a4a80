/*
 * Each static method forwards a JobRole data call to a matching Procedures method. Most operations
 * come in two overloads: one without a connection, and one that passes a caller-supplied
 * SqlConnection and SqlTransaction through. Reads send the Id, JobId and RoleId of an sJobRole as
 * filters, and the single-row reads reduce the returned list with LINQ. When the procedure returns
 * null, the transactional Insert and Update overloads roll back the caller's transaction and
 * throw, while the plain overloads return the null. InsertRange loops over Insert, so its failure
 * handling follows whichever Insert overload it calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class JobRoleRepository
    {
        public static List<JobRole> GetAll()
        {
            return Procedures.SP_JobRole_SelectAll();
        }
        public static List<JobRole> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JobRole_SelectAll(con, transaction);
        }

        /// <summary>
        /// Id, JobId and RoleId are all forwarded as filters; this method adds no matching logic of
        /// its own.
        /// </summary>
        public static List<JobRole> Search(sJobRole entity)
        {
            return Procedures.SP_JobRole_Select(entity.Id, entity.JobId, entity.RoleId);
        }
        
        public static List<JobRole> Search(sJobRole entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JobRole_Select(con, transaction, entity.Id, entity.JobId, entity.RoleId);
        }

        /// <summary>
        /// Takes the first row of the procedure's list and ignores any others; an empty list gives
        /// null.
        /// </summary>
        public static JobRole FirstOrDefault(sJobRole entity)
        {
            return Procedures.SP_JobRole_FirstOrDefault(entity.Id, entity.JobId, entity.RoleId).FirstOrDefault();
        }
        
        public static JobRole FirstOrDefault(sJobRole entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JobRole_FirstOrDefault(con, transaction, entity.Id, entity.JobId, entity.RoleId).FirstOrDefault();
        }

        public static int Count(sJobRole entity)
        {
            return Procedures.SP_JobRole_Count(entity.Id, entity.JobId, entity.RoleId);
        }
        
        public static int Count(sJobRole entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JobRole_Count(con, transaction, entity.Id, entity.JobId, entity.RoleId);
        }

        /// <summary>
        /// SingleOrDefault gives null when no row matches and throws InvalidOperationException if
        /// the procedure returns two or more rows for one id.
        /// </summary>
        public static JobRole GetById(int id)
        {
            return Procedures.SP_JobRole_Select_ByID(id).SingleOrDefault();
        }

        public static JobRole GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JobRole_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        
        /// <summary>
        /// Only JobId and RoleId are sent, so the new key exists only on the returned JobRole; a
        /// null result reaches the caller unchanged.
        /// </summary>
        public static JobRole Insert(JobRole entity)
        {
            return Procedures.SP_JobRole_Insert(entity.JobId, entity.RoleId);
        }
        /// <summary>
        /// The new Id is copied onto the caller's entity only when a row comes back; on null the
        /// entity keeps its old Id.
        /// </summary>
        public static JobRole Insert(ref JobRole entity)
        {
            JobRole data = Procedures.SP_JobRole_Insert(entity.JobId, entity.RoleId);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static JobRole Insert(JobRole entity, SqlConnection con, SqlTransaction transaction)
        {
            JobRole data = Procedures.SP_JobRole_Insert(con, transaction, entity.JobId, entity.RoleId);
            // A null result rolls back the caller's transaction before the throw, so the
            // transaction is already finished when the ArgumentNullException reaches the caller.
            if (data == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return data;
        }
        public static JobRole Insert(ref JobRole entity, SqlConnection con, SqlTransaction transaction)
        {
            JobRole data = Procedures.SP_JobRole_Insert(con, transaction, entity.JobId, entity.RoleId);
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
        /// Null inserts are dropped, so the result can be shorter than the input and out of step
        /// with it: for three entities where the second insert returns null, the list holds two
        /// rows, from entities 0 and 2.
        /// </summary>
        public static List<JobRole> InsertRange(List<JobRole> entities)
        {
            List<JobRole> insertedEntities = new List<JobRole>();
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
        public static List<JobRole> InsertRange(ref List<JobRole> entities)
        {
            List<JobRole> insertedEntities = new List<JobRole>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert and writes the Id back by index, so an entity whose
                // insert returned null keeps its old Id.
                var insertedEntity = Insert(entities[i]);
                if (insertedEntity != null)
                {
                    entities[i].Id = insertedEntity.Id;
                    insertedEntities.Add(insertedEntity);
                }
            }
            return insertedEntities;
        }
        public static List<JobRole> InsertRange(List<JobRole> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<JobRole> insertedEntities = new List<JobRole>();
            for (int i = 0; i < entities.Count; i++)
            {
                // A failed insert throws after rolling back, so the loop stops and earlier inserts
                // made in this transaction are undone; on success the output matches the input one
                // to one.
                var insertedEntity = Insert(entities[i], con, transaction);
                insertedEntities.Add(insertedEntity);
            }
            return insertedEntities;
        }
        public static List<JobRole> InsertRange(ref List<JobRole> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<JobRole> insertedEntities = new List<JobRole>();
            for (int i = 0; i < entities.Count; i++)
            {
                var insertedEntity = Insert(entities[i], con, transaction);
                entities[i].Id = insertedEntity.Id;
                insertedEntities.Add(insertedEntity);
            }
            return insertedEntities;
        }

        public static JobRole Update(JobRole entity)
        {
            return Procedures.SP_JobRole_Update(entity.Id, entity.JobId, entity.RoleId);
        }

        public static JobRole Update(JobRole entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_JobRole_Update(con, transaction, entity.Id, entity.JobId, entity.RoleId);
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
        public static bool Delete(int Id)
        {
            return  Procedures.SP_JobRole_Delete(Id) == null? true:false;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_JobRole_Delete(con, transaction, Id) == null ? true : false;
        }
    }
}
