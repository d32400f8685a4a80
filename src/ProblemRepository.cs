/*
 * Static data access for problem records, pairing each operation with an overload that runs on the
 * caller's connection and transaction. Insert sends only the caller's Id; Name comes back in the
 * returned row and the ref overloads copy it into the caller's object, while Update sends both
 * fields. Transactional insert and update roll back and throw when the procedure returns null; the
 * plain overloads return the null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Data.Core;



namespace Z.Data
{
    public static class ProblemRepository
    {
        #region "معالج العمليات على كيان المشكلة"

        //استرجاع جميع بيانات كيان المشكلة
        public static List<Problem> GetAll()
        {
            return Procedures.SP_Problem_SelectAll();
        }
        public static List<Problem> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Problem_SelectAll(con, transaction);
        }

        //بحث في بيانات كيان المشكلة
        public static List<Problem> Search(sProblem entity)
        {
            // Both fields are filters, Name first and Id second, matching the wrapper's order.
            return Procedures.SP_Problem_Select(entity.Name, entity.Id);
        }

        public static List<Problem> Search(sProblem entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Problem_Select(con, transaction, entity.Name, entity.Id);
        }

        public static Problem FirstOrDefault(sProblem entity)
        {
            // First matching row or null, so callers must null-check.
            return Procedures.SP_Problem_FirstOrDefault(entity.Name, entity.Id).FirstOrDefault();
        }
        public static Problem FirstOrDefault(sProblem entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Problem_FirstOrDefault(con, transaction, entity.Name, entity.Id).FirstOrDefault();

        }


        public static int Count(sProblem entity)
        {
            // Returns the procedure's count for the same two filters Search uses.
            return Procedures.SP_Problem_Count(entity.Name, entity.Id);
        }

        public static int Count(sProblem entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Problem_Count(con, transaction, entity.Name, entity.Id);
        }

        //استرجاع البيانات حسب المفتاح في كيان المشكلة
        public static Problem GetById(string id)
        {
            // Null when no problem has this id; more than one returned row makes SingleOrDefault
            // throw InvalidOperationException.
            return Procedures.SP_Problem_Select_ByID(id).SingleOrDefault();
        }

        public static Problem GetById(string id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Problem_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        //إضافة بيانات جديدة في كيان المشكلة
        public static Problem Insert(Problem entity)
        {
            // Only Id is sent; the returned object, null included, is passed back unchanged.
            return Procedures.SP_Problem_Insert(entity.Id);
        }

        public static Problem Insert(ref Problem entity)
        {
            var data = Procedures.SP_Problem_Insert(entity.Id);
            if (data != null)
            {
                // Copies the Name from the returned row into the caller's object; on null the
                // object is left as it was.
                entity.Name = data.Name;
            }
            return data;
        }

        public static Problem Insert(Problem entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Problem_Insert(con, transaction, entity.Id);
            // A null result rolls back the caller's transaction, undoing every earlier statement
            // in it, and throws ArgumentNullException.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        public static Problem Insert(ref Problem entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Problem_Insert(con, transaction, entity.Id);
            // Name write-back on success, rollback and throw on null.
            if (data != null)
            {
                entity.Name = data.Name;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        public static List<Problem> InsertRange(List<Problem> entities)
        {
            List<Problem> list = new List<Problem>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                // Null results are dropped, so two inputs with the first returning null give a
                // one-item list.
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public static List<Problem> InsertRange(ref List<Problem> entities)
        {
            List<Problem> list = new List<Problem>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                {
                    // Writing Name back by index keeps each input paired with its result even when
                    // nulls are skipped.
                    entities[i].Name = item.Name;
                    list.Add(item);
                }
            }
            return list;
        }

        public static List<Problem> InsertRange(List<Problem> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Problem> list = new List<Problem>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Insert throws on null, so the batch is all-or-nothing within the caller's
                // transaction.
                var item = Insert(entities[i], con, transaction);
                list.Add(item);
            }
            return list;
        }

        public static List<Problem> InsertRange(ref List<Problem> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Problem> list = new List<Problem>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i], con, transaction);
                {
                    // Reached only with a non-null item, since Insert rolls back and throws first.
                    entities[i].Name = item.Name;
                    list.Add(item);
                }
            }
            return list;
        }


        //تعديل بيانات في كيان المشكلة
        public static Problem Update(Problem entity)
        {
            // Sends both Name and Id; a null result is returned unchanged.
            return Procedures.SP_Problem_Update(entity.Name, entity.Id);
        }

        public static Problem Update(Problem entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Problem_Update(con, transaction, entity.Name, entity.Id);
            // Same rollback-and-throw rule as the transactional Insert.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }


        //حذف بيانات في كيان المشكلة
        public static bool Delete(string Id)
        {
            // True exactly when SP_Problem_Delete returns null, false otherwise.
            return Procedures.SP_Problem_Delete(Id) == null;
        }

        public static bool Delete(string Id, SqlConnection con, SqlTransaction transaction)
        {
            // No rollback here; the caller handles the result inside its own transaction.
            return Procedures.SP_Problem_Delete(con, transaction, Id) == null;
        }

        #endregion

    }

}
