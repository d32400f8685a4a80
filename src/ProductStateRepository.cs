/*
 * Exposes the ProductState stored procedures in Procedures as static create, read, update and
 * delete methods, filtering and writing by Id and Name. Every method comes in two forms: one
 * without a connection, and one that passes the caller's SqlConnection and SqlTransaction through.
 * In the transactional forms, a null result from insert or update rolls back the caller's
 * transaction and throws; the plain forms return the null. The InsertRange methods build on
 * Insert, calling it once for each list item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductStateRepository
    {
        public static List<ProductState> GetAll()
        {
            return Procedures.SP_ProductState_SelectAll();
        }

        public static List<ProductState> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductState_SelectAll(con, transaction);
        }

        public static List<ProductState> Search(sProductState entity)
        {
            // Sends Id and Name in the procedure's parameter order; a null entity fails with
            // NullReferenceException before the database is reached.
            return Procedures.SP_ProductState_Select(entity.Id, entity.Name);
        }

        public static List<ProductState> Search(sProductState entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductState_Select(con, transaction, entity.Id, entity.Name);
        }

        public static ProductState FirstOrDefault(sProductState entity)
        {
            // Keeps the first returned row and drops the rest; an empty result gives null.
            return Procedures.SP_ProductState_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
        }

        public static ProductState FirstOrDefault(sProductState entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductState_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
        }

        public static int Count(sProductState entity)
        {
            return Procedures.SP_ProductState_Count(entity.Id, entity.Name);
        }

        public static int Count(sProductState entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductState_Count(con, transaction, entity.Id, entity.Name);
        }

        public static ProductState GetById(int id)
        {
            // Returns null for a missing id, but SingleOrDefault throws InvalidOperationException
            // if more than one row comes back.
            return Procedures.SP_ProductState_Select_ByID(id).SingleOrDefault();
        }

        public static ProductState GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductState_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static ProductState Insert(ProductState entity)
        {
            // Only Name is sent; the new key is read from the returned object, not written into
            // the argument.
            return Procedures.SP_ProductState_Insert(entity.Name);
        }

        public static ProductState Insert(ref ProductState entity)
        {
            ProductState returnValue = Procedures.SP_ProductState_Insert(entity.Name);
            if (returnValue != null)
            {
                // Writes the new key into the caller's object; if the insert yields null, the Id
                // is left as it was.
                entity.Id = returnValue.Id;
            }
            return returnValue;
        }

        public static ProductState Insert(ProductState entity, SqlConnection con, SqlTransaction transaction)
        {
            ProductState result = Procedures.SP_ProductState_Insert(con, transaction, entity.Name);
            if (result == null)
            {
                // After this rollback the caller's transaction is finished, so earlier work in it
                // is lost, and any later Commit or Rollback on it throws
                // InvalidOperationException.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static ProductState Insert(ref ProductState entity, SqlConnection con, SqlTransaction transaction)
        {
            ProductState result = Procedures.SP_ProductState_Insert(con, transaction, entity.Name);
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

        public static List<ProductState> InsertRange(List<ProductState> entities)
        {
            List<ProductState> returnValue = new List<ProductState>();
            // Each item is inserted separately with no transaction, and failed items are skipped,
            // so the result can be shorter than the input. With four items where the first fails,
            // three come back and their positions are shifted by one.
            for (int i = 0; i < entities.Count; i++)
            {
                ProductState item = Insert(entities[i]);
                if (item != null)
                    returnValue.Add(item);
            }

            return returnValue;
        }

        public static List<ProductState> InsertRange(ref List<ProductState> entities)
        {
            List<ProductState> returnValue = new List<ProductState>();
            for (int i = 0; i < entities.Count; i++)
            {
                ProductState item = Insert(entities[i]);
                if (item != null)
                {
                    entities[i].Id = item.Id;
                    returnValue.Add(item);
                }
            }

            return returnValue;
        }

        public static List<ProductState> InsertRange(List<ProductState> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ProductState> returnValue = new List<ProductState>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The transactional Insert never returns null, because it rolls back and throws
                // instead, so the first failure ends the loop and undoes every insert made so far.
                ProductState item = Insert(entities[i], con, transaction);

                returnValue.Add(item);
            }

            return returnValue;
        }

        public static List<ProductState> InsertRange(ref List<ProductState> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ProductState> returnValue = new List<ProductState>();
            for (int i = 0; i < entities.Count; i++)
            {
                ProductState item = Insert(entities[i], con, transaction);
                // Earlier items keep Ids assigned before a later failure, even though the rollback
                // removed those rows.
                entities[i].Id = item.Id;
                returnValue.Add(item);
            }

            return returnValue;
        }

        public static ProductState Update(ProductState entity)
        {
            return Procedures.SP_ProductState_Update(entity.Id, entity.Name);
        }

        public static ProductState Update(ProductState entity, SqlConnection con, SqlTransaction transaction)
        {
            // A null result is handled as a failure: the transaction is rolled back before the
            // throw.
            ProductState result = Procedures.SP_ProductState_Update(con, transaction, entity.Id, entity.Name);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static bool Delete(int Id)
        {
            // Returns true only when the procedure call yields null, and false otherwise.
            if (Procedures.SP_ProductState_Delete(Id) == null)
                return true;
            else
                return false;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Runs inside the caller's transaction and never rolls it back.
            if (Procedures.SP_ProductState_Delete(con, transaction, Id) == null)
                return true;
            else
                return false;
        }

    }
}
