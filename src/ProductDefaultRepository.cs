/*
 * Connects ProductDefault entities and sProductDefault filter objects to the Procedures
 * stored-procedure wrappers. Each operation comes in two forms: one with no connection arguments,
 * and one that runs on a SqlConnection and SqlTransaction supplied by the caller. Reads unpack the
 * filter object field by field into the procedure's argument list, and single-row reads reduce the
 * returned list with LINQ. Inserts stamp Core.WorkContext.CurrentBranch onto the entity before
 * sending it, and the ref overloads copy the generated Id back. When a procedure returns null, the
 * transactional inserts and update roll back the caller's transaction and throw; the other
 * overloads hand null back instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductDefaultRepository
    {
        #region READ

        /// <summary>
        /// Returns whatever list the select-all procedure yields; no filtering or branch
        /// restriction is applied in this method.
        /// </summary>
        public static List<ProductDefault> GetAll()
        {
            return Procedures.SP_ProductDefault_SelectAll();
        }

        /// <summary>
        /// Same read, but run on the caller's connection inside its transaction, so it also sees
        /// rows that transaction has written and not yet committed.
        /// </summary>
        public static List<ProductDefault> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductDefault_SelectAll(con, transaction );
        }

        /// <summary>
        /// All eighteen filter fields, Id included, are passed by position, so this argument order
        /// must match the procedure's parameter order. Which unset fields are ignored as filters is
        /// decided by the procedure, not here.
        /// </summary>
        public static List<ProductDefault> Search(sProductDefault entity)
        {
            return Procedures.SP_ProductDefault_Select(entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);
        }

        /// <summary>
        /// Transactional form of the search above: con and transaction come first, followed by the
        /// same eighteen values in the same order.
        /// </summary>
        public static List<ProductDefault> Search(sProductDefault entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductDefault_Select(con, transaction, entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);
        }

        /// <summary>
        /// The procedure returns a list; LINQ FirstOrDefault keeps its first row, or gives null
        /// when the list is empty, so callers must handle null.
        /// </summary>
        public static ProductDefault FirstOrDefault(sProductDefault entity)
        {
            return Procedures.SP_ProductDefault_FirstOrDefault(entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId).FirstOrDefault();
        }

        public static ProductDefault FirstOrDefault(sProductDefault entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductDefault_FirstOrDefault(con, transaction, entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId).FirstOrDefault();
        }

        /// <summary>
        /// The procedure returns the number of matching rows as an int, and no entities are loaded.
        /// </summary>
        public static int Count(sProductDefault entity)
        {
            return Procedures.SP_ProductDefault_Count(entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);
        }

        public static int Count(sProductDefault entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductDefault_Count(con, transaction, entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);
        }

        /// <summary>
        /// SingleOrDefault gives null when no row comes back and throws InvalidOperationException
        /// if the procedure returns two or more rows for one id. This differs from the
        /// FirstOrDefault reads, which silently take the first row.
        /// </summary>
        public static ProductDefault GetById(int id)
        {
            return Procedures.SP_ProductDefault_Select_ByID(id).SingleOrDefault();
        }

        public static ProductDefault GetById(int id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductDefault_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region WRITE

        /// <summary>
        /// Replaces any BranchId the caller set with the current branch, and because the entity is
        /// changed in place, the caller's object keeps that branch. Id is not sent, and the
        /// procedure's result, possibly null, is returned without being copied into the entity.
        /// </summary>
        public static ProductDefault Insert(ProductDefault entity)
        {
            	entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            return Procedures.SP_ProductDefault_Insert(entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);
        }

        /// <summary>
        /// Works like the plain insert but also writes the result's Id into the caller's entity. If
        /// the result is null, the entity keeps its old Id and null is returned.
        /// </summary>
        public static ProductDefault Insert(ref ProductDefault entity)
        {
            	entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var data = Procedures.SP_ProductDefault_Insert(entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);

            if (data != null)
            {
                entity.Id = data.Id;
            }

            return data;
        }

        /// <summary>
        /// Transactional insert that does not copy the Id back. A null result rolls back the whole
        /// caller transaction, so earlier work in it is undone as well.
        /// </summary>
        public static ProductDefault Insert(ProductDefault entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var data = Procedures.SP_ProductDefault_Insert(con, transaction, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);

            if (data == null)
            {
                // The rollback happens before the throw, so a caller that catches the exception
                // finds the transaction already ended and cannot commit it.
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }

        /// <summary>
        /// Combines the Id copy-back with the rollback-and-throw rule, so whenever this returns,
        /// the entity carries the Id of the row the procedure returned.
        /// </summary>
        public static ProductDefault Insert(ref ProductDefault entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var data = Procedures.SP_ProductDefault_Insert(con, transaction, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);

            if (data != null)
            {
                entity.Id = data.Id;
            }
            else
            {
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }

        /// <summary>
        /// Inserts entities one by one through the plain insert, with no transaction passed, so a
        /// failure midway leaves earlier rows in place. Null results are dropped, so the output can
        /// be shorter than the input and positions need not line up.
        /// </summary>
        public static List<ProductDefault> InsertRange(List<ProductDefault> entities)
        {
            List<ProductDefault> datas = new List<ProductDefault>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i]);
                if (row != null)
                {
                    datas.Add(row);
                }
            }
            return datas;
        }

        /// <summary>
        /// Copies each returned Id into the input entity at the same index. An entity whose insert
        /// returned null keeps its previous Id and adds no output row.
        /// </summary>
        public static List<ProductDefault> InsertRange(ref List<ProductDefault> entities)
        {
            List<ProductDefault> datas = new List<ProductDefault>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i]);
                if (row != null)
                {
                    entities[i].Id = row.Id;
                    datas.Add(row);
                }
            }

            return datas;
        }

        /// <summary>
        /// The transactional insert throws instead of returning null, so each input yields exactly
        /// one row in input order; for example, three inputs give three rows. The first failure
        /// rolls back the transaction and ends the loop.
        /// </summary>
        public static List<ProductDefault> InsertRange(List<ProductDefault> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            List<ProductDefault> datas = new List<ProductDefault>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i],con, transaction);
                datas.Add(row);
            }
            return datas;
        }

        public static List<ProductDefault> InsertRange(ref List<ProductDefault> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            List<ProductDefault> datas = new List<ProductDefault>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i], con, transaction);
                // row cannot be null here, because the insert above throws before returning null.
                entities[i].Id = row.Id;
                datas.Add(row);
            }

            return datas;
        }
        
        /// <summary>
        /// BranchId is sent exactly as the entity holds it, whereas the inserts replace it with the
        /// current branch. A null result is returned to the caller unchanged.
        /// </summary>
        public static ProductDefault Update(ProductDefault entity)
        {
            return Procedures.SP_ProductDefault_Update(entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);
        }

        /// <summary>
        /// Same update run on the caller's transaction; a null result rolls that transaction back
        /// and then throws.
        /// </summary>
        public static ProductDefault Update(ProductDefault entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductDefault_Update(con, transaction, entity.Id, entity.ProductOptionId, entity.SerialCount, entity.MainUnitId, entity.MainUnitName, entity.IsInActive, entity.ReOrderLimitAlarm, entity.IsWarrenty, entity.NoSalesAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsTaxable, entity.ExtraMoney, entity.Weight, entity.Length, entity.BranchId);

            if (data == null)
            {
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }
        
        /// <summary>
        /// Returns true exactly when the delete procedure's result is null and false for any
        /// non-null result; the result's content is never inspected.
        /// </summary>
        public static bool Delete(int Id)
        {
            var data = Procedures.SP_ProductDefault_Delete(Id);
                
            return data == null;
        }

        /// <summary>
        /// Uses the same null test, and unlike the transactional insert and update, it neither
        /// rolls back nor throws.
        /// </summary>
        public static bool Delete(int Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            var data = Procedures.SP_ProductDefault_Delete(con, transaction, Id);
                
            return data == null;
        }
        #endregion
    }
}
