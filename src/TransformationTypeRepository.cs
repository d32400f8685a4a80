/*
 * Wraps the TransformationType stored procedures in Procedures as static get, search, count,
 * insert, update and delete calls. Every operation comes in a pair: one overload takes no
 * connection, and the other passes a caller-owned SqlConnection and SqlTransaction through so that
 * several calls can commit or roll back together. When the procedure returns null, the
 * transactional insert and update overloads roll back the whole transaction and throw, while the
 * plain overloads return the null. InsertRange loops over the matching Insert overload, so each
 * element follows that overload's rules.
 */
using System.Collections.Generic;
using Z.Data.Model;
using Z.Data.Core;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
namespace Z.Data
{

    public static class TransformationTypeRepository
    {
        public static List<TransformationType> GetAll()
        {
            return Procedures.SP_TransformationType_SelectAll();
        }

        public static List<TransformationType> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_TransformationType_SelectAll(con, transaction);
        }

        public static List<TransformationType> Search(sTransformationType entity)
        {
            // Only Id and Name from the filter object are passed to the procedure, in that order.
            return Procedures.SP_TransformationType_Select(entity.Id, entity.Name);
        }

        public static List<TransformationType> Search(sTransformationType entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_TransformationType_Select(con, transaction, entity.Id, entity.Name);
        }

        public static TransformationType FirstOrDefault(sTransformationType entity)
        {
            // Takes the first row the procedure returns, or null when there is none, so several
            // matches cause no error.
            return Procedures.SP_TransformationType_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
        }

        public static TransformationType FirstOrDefault(sTransformationType entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_TransformationType_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
        }

        public static int Count(sTransformationType entity)
        {
            return Procedures.SP_TransformationType_Count(entity.Id, entity.Name);
        }
        public static int Count(sTransformationType entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_TransformationType_Count(con, transaction, entity.Id, entity.Name);
        }

        public static TransformationType GetById(int id)
        {
            // SingleOrDefault gives null when no row matches, but throws InvalidOperationException
            // if the procedure returns two or more rows for one id.
            return Procedures.SP_TransformationType_Select_ByID(id).SingleOrDefault();
        }

        public static TransformationType GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_TransformationType_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static TransformationType Insert(TransformationType entity)
        {
            // Only Name is sent. The stored Id is in the returned object, and the passed entity
            // keeps its old Id.
            return Procedures.SP_TransformationType_Insert(entity.Name);
        }

        public static TransformationType Insert(ref TransformationType entity)
        {
            var result = Procedures.SP_TransformationType_Insert(entity.Name);

            if (result != null)
            {
                entity.Id = result.Id;
            }

            return result;
        }

        public static TransformationType Insert(TransformationType entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_TransformationType_Insert(con, transaction, entity.Name);
            if (result == null)
            {
                // Rollback undoes every statement already run on this transaction, not just this
                // insert. The transaction is then finished, so a later Commit on it throws
                // InvalidOperationException.
                transaction.Rollback();
                // The caller sees the failure as an ArgumentNullException with parameter name
                // "data".
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static TransformationType Insert(ref TransformationType entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_TransformationType_Insert(con, transaction, entity.Name);

            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static List<TransformationType> InsertRange(List<TransformationType> entities)
        {
            var result = new List<TransformationType>();
            // Null results are skipped, so the result can be shorter than the input and positions
            // need not line up. For example, with three entities where the second insert returns
            // null, the result holds two items, from inputs 0 and 2.
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                {
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<TransformationType> InsertRange(ref List<TransformationType> entities)
        {
            var result = new List<TransformationType>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                {
                    // The Id is copied onto the caller's element at the same index, so elements
                    // whose insert returned null keep their prior Id.
                    entities[i].Id = data.Id;
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<TransformationType> InsertRange(List<TransformationType> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<TransformationType>();
            for (int i = 0; i < entities.Count; i++)
            {
                // No null check is needed here. This Insert overload either returns a row or rolls
                // back and throws, which ends the loop and also undoes the elements inserted
                // earlier in the same transaction.
                var data = Insert(entities[i], con, transaction);
                result.Add(data);
            }

            return result;
        }

        public static List<TransformationType> InsertRange(ref List<TransformationType> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<TransformationType>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                // data cannot be null here for the same reason, so once the loop completes every
                // element carries its stored Id.
                entities[i].Id = data.Id;
                result.Add(data);

            }

            return result;
        }

        public static TransformationType Update(TransformationType entity)
        {
            // Unlike the transactional overload, this one returns a null result without a rollback
            // or an exception.
            return Procedures.SP_TransformationType_Update(entity.Id, entity.Name);
        }

        public static TransformationType Update(TransformationType entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_TransformationType_Update(con, transaction, entity.Id, entity.Name);
            if (result == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static bool Delete(int Id)
        {
            // Returns true when the procedure's result is null and false for any non-null result.
            // The result is not inspected in any other way.
            return Procedures.SP_TransformationType_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Neither outcome rolls back the transaction.
            return Procedures.SP_TransformationType_Delete(con, transaction, Id) == null;
        }
    }
}
