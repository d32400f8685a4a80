/*
 * Maps static create, read, update and delete calls for ProductUnit onto the matching stored
 * procedures in Procedures. The records carry ProductId, UnitId, IsSmallest, ValueOfSmallest,
 * IsMasterBuy and IsMasterSale, plus Id for filtering and updates. Each method has a plain form
 * and a form that passes the caller's SqlConnection and SqlTransaction on to the procedure. The
 * transactional Insert and Update roll back and throw on a null result, and the InsertRange
 * overloads depend on that by calling Insert once for each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Transactions;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductUnitRepository
    {
        public static List<ProductUnit> GetAll()
        {
            return Procedures.SP_ProductUnit_SelectAll();
        }

        public static List<ProductUnit> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductUnit_SelectAll(con, transaction);
        }

        public static List<ProductUnit> Search(sProductUnit entity)
        {
            // Sends the seven filter fields from sProductUnit in the procedure's parameter order;
            // a null entity throws NullReferenceException before any call.
            return Procedures.SP_ProductUnit_Select(entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
        }

        public static List<ProductUnit> Search(sProductUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductUnit_Select(con, transaction, entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
        }

        public static ProductUnit FirstOrDefault(sProductUnit entity)
        {
            // The first matching row wins and later ones are discarded; with no match the result
            // is null.
            return Procedures.SP_ProductUnit_FirstOrDefault(entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale).FirstOrDefault();
        }

        public static ProductUnit FirstOrDefault(sProductUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductUnit_FirstOrDefault(con, transaction, entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale).FirstOrDefault();
        }

        public static int Count(sProductUnit entity)
        {
            return Procedures.SP_ProductUnit_Count(entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
        }

        public static int Count(sProductUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductUnit_Count(con, transaction, entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
        }

        public static ProductUnit GetById(int id)
        {
            // Gives null for a missing id; SingleOrDefault throws InvalidOperationException if the
            // procedure returns two or more rows.
            return Procedures.SP_ProductUnit_Select_ByID(id).SingleOrDefault();
        }

        public static ProductUnit GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductUnit_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static ProductUnit Insert(ProductUnit entity)
        {
            // Sends every field except Id; the key of the new row is available only from the
            // returned object.
            return Procedures.SP_ProductUnit_Insert(entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
        }

        public static ProductUnit Insert(ref ProductUnit entity)
        {
            ProductUnit returnValue = Procedures.SP_ProductUnit_Insert(entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
            if (returnValue != null)
            {
                // Copies the new key into the caller's entity; a null result leaves its Id
                // untouched.
                entity.Id = returnValue.Id;
            }
            return returnValue;
        }

        public static ProductUnit Insert(ProductUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            ProductUnit result = Procedures.SP_ProductUnit_Insert(con, transaction, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
            if (result == null)
            {
                // The rollback ends the caller's transaction, so everything done in it so far is
                // undone, and any later Commit or Rollback on it throws InvalidOperationException.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static ProductUnit Insert(ref ProductUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            ProductUnit result = Procedures.SP_ProductUnit_Insert(con, transaction, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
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

        public static List<ProductUnit> InsertRange(List<ProductUnit> entities)
        {
            List<ProductUnit> returnValue = new List<ProductUnit>();
            // Items are inserted one at a time without a transaction, so each success stays saved
            // even if a later item fails. Null results are left out, so for five inputs with two
            // failures the list holds three items and no longer matches the input by index.
            for (int i = 0; i < entities.Count; i++)
            {
                ProductUnit item = Insert(entities[i]);
                if (item != null)
                    returnValue.Add(item);
            }

            return returnValue;
        }

        public static List<ProductUnit> InsertRange(ref List<ProductUnit> entities)
        {
            List<ProductUnit> returnValue = new List<ProductUnit>();
            for (int i = 0; i < entities.Count; i++)
            {
                ProductUnit item = Insert(entities[i]);
                if (item != null)
                {
                    entities[i].Id = item.Id;
                    returnValue.Add(item);
                }
            }

            return returnValue;
        }

        public static List<ProductUnit> InsertRange(List<ProductUnit> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ProductUnit> returnValue = new List<ProductUnit>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Because the transactional Insert throws instead of returning null, item is never
                // null here; the first failure rolls back every insert the loop already made.
                ProductUnit item = Insert(entities[i], con, transaction);

                returnValue.Add(item);
            }

            return returnValue;
        }

        public static List<ProductUnit> InsertRange(ref List<ProductUnit> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<ProductUnit> returnValue = new List<ProductUnit>();
            for (int i = 0; i < entities.Count; i++)
            {
                ProductUnit item = Insert(entities[i], con, transaction);
                // After a failure at a later item, the earlier entities still hold Ids of rows
                // that the rollback removed.
                entities[i].Id = item.Id;
                returnValue.Add(item);
            }

            return returnValue;
        }

        public static ProductUnit Update(ProductUnit entity)
        {
            return Procedures.SP_ProductUnit_Update(entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
        }

        public static ProductUnit Update(ProductUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            // A null result is treated as failure: the transaction is rolled back before the
            // throw, just as in the transactional Insert.
            ProductUnit result = Procedures.SP_ProductUnit_Update(con, transaction, entity.Id, entity.ProductId, entity.UnitId, entity.IsSmallest, entity.ValueOfSmallest, entity.IsMasterBuy, entity.IsMasterSale);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static bool Delete(int Id)
        {
            // The result is true when the procedure call yields null, and false for any other
            // return value.
            if (Procedures.SP_ProductUnit_Delete(Id) == null)
                return true;
            else
                return false;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Takes part in the caller's transaction; the transaction is left open for the caller
            // to commit or roll back.
            if (Procedures.SP_ProductUnit_Delete(con, transaction, Id) == null)
                return true;
            else
                return false;
        }

    }
}
