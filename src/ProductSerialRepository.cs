/*
 * Wraps the ProductSerial stored-procedure calls in Procedures as static create, read, update and
 * delete methods. Each method comes in two forms: one without a connection, and one that passes
 * the caller's SqlConnection and SqlTransaction so the call joins that transaction. Search,
 * FirstOrDefault and Count send the same six filter fields from an sProductSerial, and inserts
 * send every field except Id. The transactional Insert and Update roll the caller's transaction
 * back and throw when the procedure yields null, while the plain forms return that null.
 * InsertRange repeats Insert for each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductSerialRepository
    {
        public static List<ProductSerial> GetAll()
        {
            return Procedures.SP_ProductSerial_SelectAll();
        }

        public static List<ProductSerial> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductSerial_SelectAll(con, transaction);
        }

        public static List<ProductSerial> Search(sProductSerial entity)
        {
            // Sends all six filter fields in the procedure's parameter order; a null entity fails
            // with NullReferenceException before any database call.
            return Procedures.SP_ProductSerial_Select(entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
        }

        public static List<ProductSerial> Search(sProductSerial entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductSerial_Select(con, transaction, entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
        }

        public static ProductSerial FirstOrDefault(sProductSerial entity)
        {
            // Only the first returned row is kept, so any extra matches are dropped without
            // notice, and an empty result gives null.
            return Procedures.SP_ProductSerial_FirstOrDefault(entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId).FirstOrDefault();
        }

        public static ProductSerial FirstOrDefault(sProductSerial entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductSerial_FirstOrDefault(con, transaction, entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId).FirstOrDefault();
        }

        public static int Count(sProductSerial entity)
        {
            return Procedures.SP_ProductSerial_Count(entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
        }

        public static int Count(sProductSerial entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductSerial_Count(con, transaction, entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
        }

        public static ProductSerial GetById(int id)
        {
            // SingleOrDefault gives null when there is no row but throws InvalidOperationException
            // if the procedure returns two or more rows for one id.
            return Procedures.SP_ProductSerial_Select_ByID(id).SingleOrDefault();
        }

        public static ProductSerial GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductSerial_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static ProductSerial Insert(ProductSerial entity)
        {
            // Id is not sent; the new key is read from the returned object, and the entity passed
            // in is left unchanged.
            return Procedures.SP_ProductSerial_Insert(entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
        }

        public static ProductSerial Insert(ref ProductSerial entity)
        {
            ProductSerial returnValue = Procedures.SP_ProductSerial_Insert(entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
            if (returnValue != null)
            {
                // Copies the generated key back into the caller's object for later calls; on a
                // null result the old Id stays as it was.
                entity.Id = returnValue.Id;
            }
            return returnValue;
        }

        public static ProductSerial Insert(ProductSerial entity, SqlConnection con, SqlTransaction transaction)
        {
            ProductSerial result = Procedures.SP_ProductSerial_Insert(con, transaction, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
            if (result == null)
            {
                // The rollback ends the caller's transaction before the throw, so all earlier work
                // in it is undone, and a later Commit or Rollback on it throws
                // InvalidOperationException.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static ProductSerial Insert(ref ProductSerial entity, SqlConnection con, SqlTransaction transaction)
        {
            ProductSerial result = Procedures.SP_ProductSerial_Insert(con, transaction, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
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

        public static List<ProductSerial> InsertRange(List<ProductSerial> entities)
        {
            List<ProductSerial> returnValue = new List<ProductSerial>();
            // Each item is inserted separately, outside any transaction, and null results are
            // skipped, so the list can be shorter than the input and positions stop lining up. For
            // example, three entities with the second failing give a two-item list holding the
            // first and third.
            for (int i = 0; i < entities.Count; i++)
            {
                ProductSerial item = Insert(entities[i]);
                if (item != null)
                    returnValue.Add(item);
            }

            return returnValue;
        }

        public static List<ProductSerial> InsertRange(ref List<ProductSerial> entities)
        {
            List<ProductSerial> returnValue = new List<ProductSerial>();
            for (int i = 0; i < entities.Count; i++)
            {
                ProductSerial item = Insert(entities[i]);
                if (item != null)
                {
                    entities[i].Id = item.Id;
                    returnValue.Add(item);
                }
            }

            return returnValue;
        }

        public static List<ProductSerial> InsertRange(List<ProductSerial> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ProductSerial> returnValue = new List<ProductSerial>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Insert either returns a row or rolls back and throws, so item is never null
                // here; a failure on any item stops the loop and undoes every earlier insert in
                // the transaction.
                ProductSerial item = Insert(entities[i], con, transaction);

                returnValue.Add(item);
            }

            return returnValue;
        }

        public static List<ProductSerial> InsertRange(ref List<ProductSerial> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ProductSerial> returnValue = new List<ProductSerial>();
            for (int i = 0; i < entities.Count; i++)
            {
                ProductSerial item = Insert(entities[i], con, transaction);
                // If the third of three items fails, the first two already carry Ids from rows
                // that the rollback removed.
                entities[i].Id = item.Id;
                returnValue.Add(item);
            }

            return returnValue;
        }

        public static ProductSerial Update(ProductSerial entity)
        {
            return Procedures.SP_ProductSerial_Update(entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
        }

        public static ProductSerial Update(ProductSerial entity, SqlConnection con, SqlTransaction transaction)
        {
            // Follows the same rule as the transactional Insert: a null result rolls back the
            // transaction, then throws ArgumentNullException for parameter "data".
            ProductSerial result = Procedures.SP_ProductSerial_Update(con, transaction, entity.Id, entity.StoreId, entity.Serial, entity.ProductStateId, entity.ProductId, entity.UnitId);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static bool Delete(int Id)
        {
            // Returns true exactly when the procedure call yields null, and false for any other
            // value.
            if (Procedures.SP_ProductSerial_Delete(Id) == null)
                return true;
            else
                return false;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Joins the caller's transaction; nothing is rolled back here, whatever the procedure
            // returns.
            if (Procedures.SP_ProductSerial_Delete(con, transaction, Id) == null)
                return true;
            else
                return false;
        }

    }
}
