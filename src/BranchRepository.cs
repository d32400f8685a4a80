/*
 * Static data access for company branch records: each public method forwards its arguments to a
 * matching stored-procedure wrapper on Procedures and shapes what comes back. Operations come in
 * pairs, one with no connection arguments and one that passes a caller-supplied connection and
 * transaction, so several calls can share one unit of work. The transactional insert and update
 * overloads roll back the caller's transaction and throw when the procedure returns null, while
 * the plain overloads hand the null back. Every insert stamps the current company from WorkContext
 * onto the entity before sending it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Data.Core;



namespace Z.Data
{
    public static class BranchRepository
    {
        #region "معالج العمليات على كيان فروع الشركات"

        //استرجاع جميع بيانات كيان فروع الشركات
        public static List<Branch> GetAll()
        {
            // Returns the procedure's list as is; this method applies no filtering of its own.
            return Procedures.SP_Branch_SelectAll();
        }
        public static List<Branch> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            // Runs on the given connection inside the given transaction, so the query can see
            // uncommitted rows written earlier in that same transaction.
            return Procedures.SP_Branch_SelectAll(con, transaction);
        }

        //بحث في بيانات كيان فروع الشركات
        public static List<Branch> Search(sBranch entity)
        {
            // Every field of the search object is passed positionally, including the
            // DateEntered_From and DateEntered_To pair; the order must match the wrapper's
            // parameters, since neighbouring arguments share types and a swap would still compile.
            return Procedures.SP_Branch_Select(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered_From, entity.DateEntered_To, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
        }

        public static List<Branch> Search(sBranch entity, SqlConnection con, SqlTransaction transaction)
        {
            // Connection and transaction come first, then the same filter fields in the same order
            // as the plain overload.
            return Procedures.SP_Branch_Select(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered_From, entity.DateEntered_To, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
        }

        public static Branch FirstOrDefault(sBranch entity)
        {
            // The procedure yields a sequence; FirstOrDefault takes its first row, or null when
            // nothing matches, so callers must null-check the result.
            return Procedures.SP_Branch_FirstOrDefault(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered_From, entity.DateEntered_To, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId).FirstOrDefault();
        }
        public static Branch FirstOrDefault(sBranch entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Branch_FirstOrDefault(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered_From, entity.DateEntered_To, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId).FirstOrDefault();

        }


        public static int Count(sBranch entity)
        {
            // Uses the same filter fields as Search but gets back only the number computed by the
            // procedure, so no rows are built here.
            return Procedures.SP_Branch_Count(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered_From, entity.DateEntered_To, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
        }

        public static int Count(sBranch entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Branch_Count(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered_From, entity.DateEntered_To, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
        }

        //استرجاع البيانات حسب المفتاح في كيان فروع الشركات
        public static Branch GetById(int id)
        {
            // SingleOrDefault gives null when no row has this id and throws
            // InvalidOperationException if the procedure returns more than one row, so a duplicate
            // key surfaces as an exception.
            return Procedures.SP_Branch_Select_ByID(id).SingleOrDefault();
        }

        public static Branch GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Branch_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        //إضافة بيانات جديدة في كيان فروع الشركات
        public static Branch Insert(Branch entity)
        {
            // Overwrites any CompanyId the caller set; Branch is a class, so the caller's object
            // changes too, even in this non-ref overload. If WorkContext.CurrentCompany is null,
            // this line throws NullReferenceException before anything is sent.
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            // Id is not among the arguments; whatever the procedure returns, null included, goes
            // straight back to the caller.
            return Procedures.SP_Branch_Insert(entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
        }

        public static Branch Insert(ref Branch entity)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            var data = Procedures.SP_Branch_Insert(entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
            // On success the returned Id is copied into the caller's entity so it matches the
            // inserted record; on null, entity.Id keeps its old value and null is returned.
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static Branch Insert(Branch entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            var data = Procedures.SP_Branch_Insert(con, transaction, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
            // A null result aborts the whole unit of work: the caller's transaction is rolled
            // back, undoing every earlier statement in it, and ArgumentNullException is thrown, so
            // the caller must not commit that transaction afterwards.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        public static Branch Insert(ref Branch entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = WorkContext.CurrentCompany.Id;
            var data = Procedures.SP_Branch_Insert(con, transaction, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
            // Combines both behaviours: Id write-back on success, rollback and throw on null.
            if (data != null)
            {
                entity.Id = data.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        public static List<Branch> InsertRange(List<Branch> entities)
        {
            List<Branch> list = new List<Branch>();
            // Each item goes through Insert(Branch) as its own call with no transaction passed, so
            // nothing here undoes earlier rows if a later call throws.
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                // Null results are dropped, so the list can be shorter than the input: three
                // inputs with the second returning null give a two-item list holding the first and
                // third results.
                if (item != null)
                {
                    list.Add(item);
                }
            }
            return list;
        }

        public static List<Branch> InsertRange(ref List<Branch> entities)
        {
            List<Branch> list = new List<Branch>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i]);
                if (item != null)
                {
                    // Writing the Id back at the same index lets the caller match inputs to
                    // generated ids even when the returned list skips nulls.
                    entities[i].Id = item.Id;
                    list.Add(item);
                }
            }
            return list;
        }

        public static List<Branch> InsertRange(List<Branch> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Branch> list = new List<Branch>();
            for (int i = 0; i < entities.Count; i++)
            {
                // No null check is needed: the transactional Insert either returns a row or rolls
                // back and throws. With three entities and a null on the second, the first insert
                // is undone with the transaction and no list is returned.
                var item = Insert(entities[i], con, transaction);
                list.Add(item);
            }
            return list;
        }

        public static List<Branch> InsertRange(ref List<Branch> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Branch> list = new List<Branch>();
            for (int i = 0; i < entities.Count; i++)
            {
                var item = Insert(entities[i], con, transaction);
                {
                    // Each input gets its generated Id before the next insert runs; a null result
                    // never reaches here because Insert throws first.
                    entities[i].Id = item.Id;
                    list.Add(item);
                }
            }
            return list;
        }


        //تعديل بيانات في كيان فروع الشركات
        public static Branch Update(Branch entity)
        {
            // Sends every column including Id; unlike Insert, CompanyId is not re-stamped, so the
            // entity's own value is written. A null result is returned unchanged.
            return Procedures.SP_Branch_Update(entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
        }

        public static Branch Update(Branch entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Branch_Update(con, transaction, entity.Id, entity.Number, entity.Name, entity.Telephone1, entity.Telephone2, entity.Telephone3, entity.Address, entity.IsActive, entity.CompanyId, entity.DateEntered, entity.ParentCash_AccountChartId, entity.MainCash_AccountChartId);
            // Same rollback-and-throw rule as the transactional Insert.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }


        //حذف بيانات في كيان فروع الشركات
        public static bool Delete(int Id)
        {
            // Returns true exactly when SP_Branch_Delete returns null, false for any other result.
            return Procedures.SP_Branch_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Unlike the transactional Insert and Update, this never rolls back; the caller
            // decides what to do with the result.
            return Procedures.SP_Branch_Delete(con, transaction, Id) == null;
        }

        #endregion

    }

}
