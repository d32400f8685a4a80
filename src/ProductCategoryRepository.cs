/*
 * Exposes the ProductCategory stored procedures in Procedures as static reads and writes, sending
 * Id, Name, Detail and IsActive as parameters. Every operation has a form where Procedures handles
 * the connection and a form that runs on a caller-supplied SqlConnection and SqlTransaction. If
 * the procedure returns null, the transactional insert and update forms roll back the caller's
 * transaction and throw. The plain forms return the null to the caller. InsertRange repeats the
 * single-row insert, and its ref forms write each new Id back into the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Z.Data.Core;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductCategoryRepository
    {
        #region Select

        public static List<ProductCategory> GetAll()
        {
            return Procedures.SP_ProductCategory_SelectAll();
        }

        public static List<ProductCategory> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductCategory_SelectAll(con, transaction);
        }

        /// <summary>
        /// Name, Detail and IsActive are passed with Id as filters in that fixed order, matching
        /// FirstOrDefault and Count below.
        /// </summary>
        public static List<ProductCategory> Search(sProductCategory entity)
        {
            return Procedures.SP_ProductCategory_Select(entity.Id, entity.Name, entity.Detail, entity.IsActive);
        }

        public static List<ProductCategory> Search(sProductCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductCategory_Select(con, transaction, entity.Id, entity.Name, entity.Detail, entity.IsActive);
        }

        /// <summary>
        /// Only the first element of the returned list is used. If nothing matches, the default
        /// value comes back rather than an exception.
        /// </summary>
        public static ProductCategory FirstOrDefault(sProductCategory entity)
        {
            return Procedures.SP_ProductCategory_FirstOrDefault(entity.Id, entity.Name, entity.Detail, entity.IsActive).FirstOrDefault();
        }

        public static ProductCategory FirstOrDefault(sProductCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductCategory_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.Detail, entity.IsActive).FirstOrDefault();
        }

        public static int Count(sProductCategory entity)
        {
            return Procedures.SP_ProductCategory_Count(entity.Id, entity.Name, entity.Detail, entity.IsActive);
        }

        public static int Count(sProductCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductCategory_Count(con, transaction, entity.Id, entity.Name, entity.Detail, entity.IsActive);
        }

        /// <summary>
        /// SingleOrDefault yields the default for zero rows but throws InvalidOperationException if
        /// more than one row is returned.
        /// </summary>
        public static ProductCategory GetById(int id)
        {
            return Procedures.SP_ProductCategory_Select_ByID(id).SingleOrDefault();
        }

        public static ProductCategory GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductCategory_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Insert

        /// <summary>
        /// The entity's Id is not sent; the row the procedure returns carries the Id it assigned. A
        /// null result is returned as is.
        /// </summary>
        public static ProductCategory Insert(ProductCategory entity)
        {
            return Procedures.SP_ProductCategory_Insert(entity.Name, entity.Detail, entity.IsActive);
        }

        /// <summary>
        /// Copies the new Id into the caller's variable. If the insert returns null, the entity
        /// keeps its previous Id.
        /// </summary>
        public static ProductCategory Insert(ref ProductCategory entity)
        {
            var data = Procedures.SP_ProductCategory_Insert(entity.Name, entity.Detail, entity.IsActive);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        /// <summary>
        /// A null result rolls back the caller's transaction before ArgumentNullException is
        /// thrown, so that transaction cannot be committed afterwards.
        /// </summary>
        public static ProductCategory Insert(ProductCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductCategory_Insert(con, transaction, entity.Name, entity.Detail, entity.IsActive);
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }
        public static ProductCategory Insert(ref ProductCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductCategory_Insert(con, transaction, entity.Name, entity.Detail, entity.IsActive);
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

        /// <summary>
        /// Null results are left out, so with 4 categories where one insert returns null the caller
        /// gets 3 items, whose positions no longer match the input list.
        /// </summary>
        public static List<ProductCategory> InsertRange(List<ProductCategory> entities)
        {
            var result = new List<ProductCategory>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                    result.Add(data);
            }
            return result;
        }

        /// <summary>
        /// Only entities whose insert returned a row get a new Id. The others keep their previous
        /// Id and are absent from the result.
        /// </summary>
        public static List<ProductCategory> InsertRange(ref List<ProductCategory> entities)
        {
            var result = new List<ProductCategory>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                {
                    entities[i].Id = data.Id;
                    result.Add(data);
                }
            }
            return result;
        }

        /// <summary>
        /// Any failed insert rolls back the shared transaction and throws, so earlier inserts from
        /// this loop are undone too.
        /// </summary>
        public static List<ProductCategory> InsertRange(List<ProductCategory> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ProductCategory>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                result.Add(data);
            }
            return result;
        }

        /// <summary>
        /// Because the transactional Insert throws rather than return null, data.Id is always
        /// available to copy into the list element.
        /// </summary>
        public static List<ProductCategory> InsertRange(ref List<ProductCategory> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ProductCategory>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                entities[i].Id = data.Id;
                result.Add(data);
            }
            return result;
        }

        #endregion

        #region Update

        /// <summary>
        /// Id picks the row, while Name, Detail and IsActive are sent as the new values. A null
        /// result is returned unchanged.
        /// </summary>
        public static ProductCategory Update(ProductCategory entity)
        {
            return Procedures.SP_ProductCategory_Update(entity.Id, entity.Name, entity.Detail, entity.IsActive);
        }

        /// <summary>
        /// On a null result, the caller's transaction is rolled back and the method throws, as on
        /// the transactional insert path.
        /// </summary>
        public static ProductCategory Update(ProductCategory entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductCategory_Update(con, transaction, entity.Id, entity.Name, entity.Detail, entity.IsActive);
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }

        #endregion

        #region Delete

        /// <summary>
        /// True exactly when the delete procedure returns null, and false when it returns a row.
        /// </summary>
        public static bool Delete(int Id)
        {
            ProductCategory result = Procedures.SP_ProductCategory_Delete(Id);
            return result == null;
        }

        /// <summary>
        /// Same mapping as above, but run on the caller's connection and transaction.
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            ProductCategory result = Procedures.SP_ProductCategory_Delete(con, transaction, Id);
            return result == null;
        }

        #endregion
    }
}
