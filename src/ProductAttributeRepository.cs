/*
 * Wraps the ProductAttribute stored procedures in Procedures as static select, insert, update and
 * delete calls, sending Id, ProductId and AttributeValueId as parameters. Each operation comes in
 * a pair: one form lets Procedures supply its own connection, and the other runs on the caller's
 * SqlConnection and SqlTransaction. When the procedure returns null, the transactional insert and
 * update forms roll back the caller's transaction and throw, while the plain forms return the
 * null. InsertRange loops over the single-row inserts, and the ref forms copy each new Id back
 * onto the input entities.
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
    public static class ProductAttributeRepository
    {
        #region Select

        public static List<ProductAttribute> GetAll()
        {
            return Procedures.SP_ProductAttribute_SelectAll();
        }

        public static List<ProductAttribute> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductAttribute_SelectAll(con, transaction);
        }

        /// <summary>
        /// Passes the search object's fields in the order Id, ProductId, AttributeValueId.
        /// FirstOrDefault and Count below use the same order.
        /// </summary>
        public static List<ProductAttribute> Search(sProductAttribute entity)
        {
            return Procedures.SP_ProductAttribute_Select(entity.Id, entity.ProductId, entity.AttributeValueId);
        }

        public static List<ProductAttribute> Search(sProductAttribute entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductAttribute_Select(con, transaction, entity.Id, entity.ProductId, entity.AttributeValueId);
        }

        /// <summary>
        /// Takes the first element of the list the procedure returns, so extra matches are dropped.
        /// An empty list yields the default value instead of an exception.
        /// </summary>
        public static ProductAttribute FirstOrDefault(sProductAttribute entity)
        {
            return Procedures.SP_ProductAttribute_FirstOrDefault(entity.Id, entity.ProductId, entity.AttributeValueId).FirstOrDefault();
        }

        public static ProductAttribute FirstOrDefault(sProductAttribute entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductAttribute_FirstOrDefault(con, transaction, entity.Id, entity.ProductId, entity.AttributeValueId).FirstOrDefault();
        }

        public static int Count(sProductAttribute entity)
        {
            return Procedures.SP_ProductAttribute_Count(entity.Id, entity.ProductId, entity.AttributeValueId);
        }

        public static int Count(sProductAttribute entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductAttribute_Count(con, transaction, entity.Id, entity.ProductId, entity.AttributeValueId);
        }

        /// <summary>
        /// SingleOrDefault returns the default when no row comes back, but throws
        /// InvalidOperationException if the procedure returns more than one row for the id.
        /// </summary>
        public static ProductAttribute GetById(int id)
        {
            return Procedures.SP_ProductAttribute_Select_ByID(id).SingleOrDefault();
        }

        public static ProductAttribute GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductAttribute_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Insert

        /// <summary>
        /// Only ProductId and AttributeValueId are sent, and the entity's own Id is ignored. The
        /// procedure's returned row, or null, is passed straight back.
        /// </summary>
        public static ProductAttribute Insert(ProductAttribute entity)
        {
            return Procedures.SP_ProductAttribute_Insert(entity.ProductId, entity.AttributeValueId);
        }

        /// <summary>
        /// Through ref, the new Id is written into the caller's variable. If the procedure returns
        /// null, the entity keeps its old Id and null is returned.
        /// </summary>
        public static ProductAttribute Insert(ref ProductAttribute entity)
        {
            var data = Procedures.SP_ProductAttribute_Insert(entity.ProductId, entity.AttributeValueId);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static ProductAttribute Insert(ProductAttribute entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductAttribute_Insert(con, transaction, entity.ProductId, entity.AttributeValueId);
            // A null result ends the caller's transaction here. It is rolled back before the
            // throw, so after catching this the caller cannot commit or roll back the same
            // SqlTransaction again.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }
        public static ProductAttribute Insert(ref ProductAttribute entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductAttribute_Insert(con, transaction, entity.ProductId, entity.AttributeValueId);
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
        /// Inserts that return null are skipped, so the result can be shorter than the input. Its
        /// positions then no longer line up with the entities list. For example, 3 entities with
        /// the second returning null give a 2-item result.
        /// </summary>
        public static List<ProductAttribute> InsertRange(List<ProductAttribute> entities)
        {
            var result = new List<ProductAttribute>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                    result.Add(data);
            }
            return result;
        }

        /// <summary>
        /// Skips null inserts as above. An entity whose insert returned null keeps its previous Id,
        /// while the others receive the Id of their new row.
        /// </summary>
        public static List<ProductAttribute> InsertRange(ref List<ProductAttribute> entities)
        {
            var result = new List<ProductAttribute>();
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
        /// The first failed insert rolls back the shared transaction and throws. Rows already
        /// inserted in it are undone, and no partial list is returned.
        /// </summary>
        public static List<ProductAttribute> InsertRange(List<ProductAttribute> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ProductAttribute>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                result.Add(data);
            }
            return result;
        }

        /// <summary>
        /// The transactional Insert throws instead of returning null, so data.Id is read without a
        /// check. Each list element gets its Id as soon as its own row is inserted.
        /// </summary>
        public static List<ProductAttribute> InsertRange(ref List<ProductAttribute> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ProductAttribute>();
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
        /// The entity's Id selects the row, and ProductId and AttributeValueId carry the new
        /// values. The procedure's result is returned unchanged, including null.
        /// </summary>
        public static ProductAttribute Update(ProductAttribute entity)
        {
            return Procedures.SP_ProductAttribute_Update(entity.Id, entity.ProductId, entity.AttributeValueId);
        }

        /// <summary>
        /// Same rollback-and-throw rule as the transactional Insert: a null result leaves the
        /// caller's transaction finished.
        /// </summary>
        public static ProductAttribute Update(ProductAttribute entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductAttribute_Update(con, transaction, entity.Id, entity.ProductId, entity.AttributeValueId);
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
        /// Returns true exactly when the delete procedure returns null, and false when it returns a
        /// row.
        /// </summary>
        public static bool Delete(int Id)
        {
            ProductAttribute result = Procedures.SP_ProductAttribute_Delete(Id);
            return result == null;
        }

        /// <summary>
        /// Same mapping from the procedure's result to a bool as above, but run inside the caller's
        /// transaction.
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            ProductAttribute result = Procedures.SP_ProductAttribute_Delete(con, transaction, Id);
            return result == null;
        }

        #endregion
    }
}
