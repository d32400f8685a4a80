/*
 * Passes Transformation records between callers and the Procedures class, with each operation
 * offered on its own and again on a SqlConnection and SqlTransaction supplied by the caller. The
 * sTransformation filter used by Search, FirstOrDefault and Count carries a Date_From and Date_To
 * range plus Money, TransformationTypeId, Note and Number. Unlike the Store and Transaction
 * repositories, inserts read nothing from the work context and send only Date, Money,
 * TransformationTypeId, Note and Number. The transactional Insert and Update overloads roll back
 * the passed transaction and throw when the procedure returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;

namespace Z.Data
{
    public static class TransformationRepository
    {

        #region Overload Select Functions

        public static List<Z.Data.Model.Transformation> GetAll()
        {
            // Returns the procedure's list unchanged.
            return Procedures.SP_Transformation_SelectAll();

        }
        public static List<Z.Data.Model.Transformation> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transformation_SelectAll(con, transaction);
        }

        public static List<Z.Data.Model.Transformation> Search(sTransformation entity)
        {
            // Seven filter values go in by position and must follow the parameter order of
            // SP_Transformation_Select; FirstOrDefault and Count pass the same seven in the same
            // order.
            return Procedures.SP_Transformation_Select(entity.Id, entity.Date_From, entity.Date_To, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
        }

        public static List<Z.Data.Model.Transformation> Search(sTransformation entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transformation_Select(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
        }

        public static Z.Data.Model.Transformation FirstOrDefault(sTransformation entity)
        {
            // Gives null when nothing matches and the first returned row when several do.
            return Procedures.SP_Transformation_FirstOrDefault(entity.Id, entity.Date_From, entity.Date_To, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number).FirstOrDefault();
        }

        public static Z.Data.Model.Transformation FirstOrDefault(sTransformation entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transformation_FirstOrDefault(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number).FirstOrDefault();
        }

        public static int Count(sTransformation entity)
        {
            return Procedures.SP_Transformation_Count(entity.Id, entity.Date_From, entity.Date_To, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
        }

        public static int Count(sTransformation entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transformation_Count(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
        }

        public static Z.Data.Model.Transformation GetById(int id)
        {
            // SingleOrDefault gives null for no matching row and throws InvalidOperationException
            // for two or more.
            return Procedures.SP_Transformation_Select_ByID(id).SingleOrDefault();

        }

        public static Z.Data.Model.Transformation GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Transformation_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Overload Insert Functions

        public static Z.Data.Model.Transformation Insert(Z.Data.Model.Transformation entity)
        {
            // No company, branch or user is stamped: the entity is sent exactly as given, and its
            // Id is not sent because the new row's Id comes back on the result.
            return Procedures.SP_Transformation_Insert(entity.Date, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
        }

        public static Z.Data.Model.Transformation Insert(ref Z.Data.Model.Transformation entity)
        {
            var result = Procedures.SP_Transformation_Insert(entity.Date, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
            // Only a non-null result updates entity.Id; a null is passed back unchecked.
            if (result != null)
            {
                entity.Id = result.Id;
            }
            return result;
        }

        public static Z.Data.Model.Transformation Insert(Z.Data.Model.Transformation entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Transformation_Insert(con, transaction, entity.Date, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
            // Rolls back all work on the caller's transaction and then throws
            // ArgumentNullException, so the transaction cannot be committed afterwards.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static Z.Data.Model.Transformation Insert(ref Z.Data.Model.Transformation entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Transformation_Insert(con, transaction, entity.Date, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        #endregion

        #region Overload InsertRange Functions

        public static List<Z.Data.Model.Transformation> InsertRange(List<Z.Data.Model.Transformation> entities)
        {
            // Failed inserts are left out silently: for inputs A, B and C where B returns null,
            // the result holds two items, one fewer than the input.
            List<Z.Data.Model.Transformation> Result = new List<Z.Data.Model.Transformation>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i]);
                if (r != null)
                {
                    Result.Add(r);
                }
            }
            return Result;
        }

        public static List<Z.Data.Model.Transformation> InsertRange(ref List<Z.Data.Model.Transformation> entities)
        {
            List<Z.Data.Model.Transformation> Result = new List<Z.Data.Model.Transformation>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i]);
                if (r != null)
                {
                    // Writes the new Id back onto each input whose insert succeeded; failed inputs
                    // keep their previous Id.
                    entities[i].Id = r.Id;
                    Result.Add(r);
                }
            }
            return Result;
        }

        public static List<Z.Data.Model.Transformation> InsertRange(List<Z.Data.Model.Transformation> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.Transformation> Result = new List<Z.Data.Model.Transformation>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Insert(entity, con, transaction) throws on a null result, so every r added is
                // non-null, and one failure ends the loop after rolling back the earlier inserts.
                var r = Insert(entities[i], con, transaction);
                Result.Add(r);
            }
            return Result;
        }

        public static List<Z.Data.Model.Transformation> InsertRange(ref List<Z.Data.Model.Transformation> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.Transformation> Result = new List<Z.Data.Model.Transformation>();
            for (int i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i], con, transaction);
                // Each Id is written as its row succeeds, so after an exception the earlier inputs
                // hold Ids of rows that the rollback removed.
                entities[i].Id = r.Id;
                Result.Add(r);
            }
            return Result;
        }

        #endregion

        #region Overload Update Functions

        public static Z.Data.Model.Transformation Update(Z.Data.Model.Transformation entity)
        {
            // The non-transactional update returns the procedure's result as is, including null.
            return Procedures.SP_Transformation_Update(entity.Id, entity.Date, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
        }

        public static Z.Data.Model.Transformation Update(Z.Data.Model.Transformation entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Transformation_Update(con, transaction, entity.Id, entity.Date, entity.Money, entity.TransformationTypeId, entity.Note, entity.Number);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        #endregion

        #region Overload Delete Functions
        public static bool Delete(int Id)
        {
            // True exactly when the procedure returns null, false otherwise.
            return Procedures.SP_Transformation_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // The bool is returned without touching the transaction; acting on false is left to
            // the caller.
            return Procedures.SP_Transformation_Delete(con, transaction, Id) == null;
        }

        #endregion
    }
}
