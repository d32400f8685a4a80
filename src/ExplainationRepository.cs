/*
 * Maps Explaination objects onto the Procedures calls that store them, keyed by FRM_Name,
 * ConrtolId and Description. Queries take an sExplaination filter whose fields are passed straight
 * through, with no range fields. Every operation has an overload with no connection arguments and
 * one bound to a caller's SqlConnection and SqlTransaction. Failed transactional inserts and
 * updates roll that transaction back before throwing, so batches inside one transaction stop at
 * the first failure.
 */
using Z.Data;


using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class ExplainationRepository
    {
        /// <summary>
        /// Unfiltered list of every Explaination row.
        /// </summary>
        public static List<Explaination> GetAll()
        {
            return Procedures.SP_Explaination_SelectAll();
        }
        public static List<Explaination> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Explaination_SelectAll(con, transaction);
        }

        /// <summary>
        /// Id, FRM_Name, ConrtolId and Description are handed to the procedure in this order; the
        /// matching rules for each field live in the procedure.
        /// </summary>
        public static List<Explaination> Search(sExplaination entity)
        {
            return Procedures.SP_Explaination_Select(entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description);
        }
        public static List<Explaination> Search(sExplaination entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Explaination_Select(con, transaction, entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description);
        }
        /// <summary>
        /// Returns the first row of the procedure's list, or null when the list is empty.
        /// </summary>
        public static Explaination FirstOrDefault(sExplaination entity)
        {
            return Procedures.SP_Explaination_FirstOrDefault(entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description).FirstOrDefault();
        }
        public static Explaination FirstOrDefault(sExplaination entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Explaination_FirstOrDefault(con, transaction, entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description).FirstOrDefault();
        }
        /// <summary>
        /// Counts with the same four filter values as Search, so it matches Search's result size
        /// for one filter.
        /// </summary>
        public static int Count(sExplaination entity)
        {
            return Procedures.SP_Explaination_Count(entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description);
        }
        public static int Count(sExplaination entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Explaination_Count(con, transaction, entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description);
        }
        /// <summary>
        /// Null when no row has this id; SingleOrDefault throws InvalidOperationException if more
        /// than one comes back.
        /// </summary>
        public static Explaination GetById(int id)
        {
            return Procedures.SP_Explaination_Select_ByID(id).SingleOrDefault();
        }
        public static Explaination GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Explaination_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        /// <summary>
        /// The entity's Id is not sent; read the generated Id from the returned object.
        /// </summary>
        public static Explaination Insert(Explaination entity)
        {
            return Procedures.SP_Explaination_Insert(entity.FRM_Name, entity.ConrtolId, entity.Description);
        }
        /// <summary>
        /// Writes the returned Id back into the caller's entity only when the procedure returned a
        /// row; otherwise returns null and leaves the entity as it was.
        /// </summary>
        public static Explaination Insert(ref Explaination entity)
        {
            var result = Procedures.SP_Explaination_Insert(entity.FRM_Name, entity.ConrtolId, entity.Description);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }
        public static Explaination Insert(Explaination entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Explaination_Insert(con, transaction, entity.FRM_Name, entity.ConrtolId, entity.Description);
            // A null result rolls back the caller's transaction and throws ArgumentNullException,
            // so the caller must not commit that transaction afterwards.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        public static Explaination Insert(ref Explaination entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Explaination_Insert(con, transaction, entity.FRM_Name, entity.ConrtolId, entity.Description);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                // Same failure handling as the non-ref transactional Insert; the Id is copied only
                // on success.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Null results are skipped, so the returned list can be shorter than the input; two inputs
        /// with one failure give a single-item result.
        /// </summary>
        public static List<Explaination> InsertRange(List<Explaination> entities)
        {
            var outResult = new List<Explaination>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i]);
                if (result != null)
                {
                    outResult.Add(result);
                }
            }
            return outResult;
        }
        public static List<Explaination> InsertRange(ref List<Explaination> entities)
        {
            var outResult = new List<Explaination>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The non-ref Insert is chosen here, which is why this loop copies each new Id
                // into entities[i] itself.
                var result = Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Id = result.Id;
                    outResult.Add(result);
                }
            }
            return outResult;
        }

        public static List<Explaination> InsertRange(List<Explaination> entities, SqlConnection con, SqlTransaction transaction)
        {
            var outResult = new List<Explaination>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each transactional Insert either returns a row or throws after rolling back, so
                // a null never reaches the list.
                var result = Insert(entities[i], con, transaction);
                outResult.Add(result);
            }
            return outResult;
        }
        public static List<Explaination> InsertRange(ref List<Explaination> entities, SqlConnection con, SqlTransaction transaction)
        {
            var outResult = new List<Explaination>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = Insert(entities[i], con, transaction);
                // Safe to read result.Id without a check because a null result would already have
                // thrown.
                entities[i].Id = result.Id;
                outResult.Add(result);
            }
            return outResult;
        }
        public static Explaination Update(Explaination entity)
        {
            // Null from the procedure is returned to the caller unchanged.
            return Procedures.SP_Explaination_Update(entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description);
        }
        public static Explaination Update(Explaination entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Explaination_Update(con, transaction, entity.Id, entity.FRM_Name, entity.ConrtolId, entity.Description);
            // Rollback then throw, the same path as the transactional Insert.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// True when the procedure's result is null, false otherwise.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_Explaination_Delete(Id) == null;
        }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Explaination_Delete(con, transaction, Id) == null;
        }
    }
}
