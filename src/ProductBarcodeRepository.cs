/*
 * Maps ProductBarcode records onto their stored procedures in Procedures, sending Id, ProductId,
 * Location, UnitId and UserId as parameters. Each operation has one form that leaves the
 * connection to Procedures and one that runs on the caller's SqlConnection and SqlTransaction.
 * Every Insert overload first sets UserId from WorkContext.CurrentUser, so inserts record the
 * current user whatever the caller supplied, while Update sends UserId as given. On the
 * transactional insert and update paths, a null result rolls back the caller's transaction and
 * throws. InsertRange is built from the single-row inserts.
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
    public static class ProductBarcodeRepository
    {
        #region Select

        public static List<ProductBarcode> GetAll()
        {
            return Procedures.SP_ProductBarcode_SelectAll();
        }

        public static List<ProductBarcode> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductBarcode_SelectAll(con, transaction);
        }

        /// <summary>
        /// The five search fields are passed in the order Id, ProductId, Location, UnitId, UserId.
        /// FirstOrDefault and Count use the same order.
        /// </summary>
        public static List<ProductBarcode> Search(sProductBarcode entity)
        {
            return Procedures.SP_ProductBarcode_Select(entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
        }

        public static List<ProductBarcode> Search(sProductBarcode entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductBarcode_Select(con, transaction, entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
        }

        /// <summary>
        /// Takes the first element of whatever the procedure returns. Further matches are ignored,
        /// and an empty result gives the default value.
        /// </summary>
        public static ProductBarcode FirstOrDefault(sProductBarcode entity)
        {
            return Procedures.SP_ProductBarcode_FirstOrDefault(entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId).FirstOrDefault();
        }

        public static ProductBarcode FirstOrDefault(sProductBarcode entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductBarcode_FirstOrDefault(con, transaction, entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId).FirstOrDefault();
        }

        public static int Count(sProductBarcode entity)
        {
            return Procedures.SP_ProductBarcode_Count(entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
        }

        public static int Count(sProductBarcode entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductBarcode_Count(con, transaction, entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
        }

        /// <summary>
        /// SingleOrDefault gives the default for no row and throws InvalidOperationException if the
        /// id matches more than one row.
        /// </summary>
        public static ProductBarcode GetById(int id)
        {
            return Procedures.SP_ProductBarcode_Select_ByID(id).SingleOrDefault();
        }

        public static ProductBarcode GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_ProductBarcode_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Insert

        public static ProductBarcode Insert(ProductBarcode entity)
        {
            // Any UserId the caller set is replaced with the current user's UserID from
            // WorkContext before the insert runs.
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            return Procedures.SP_ProductBarcode_Insert(entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
        }

        /// <summary>
        /// After stamping UserId, the new row's Id is copied into the caller's variable. On a null
        /// result only UserId has changed and null is returned.
        /// </summary>
        public static ProductBarcode Insert(ref ProductBarcode entity)
        {
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            var data = Procedures.SP_ProductBarcode_Insert(entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static ProductBarcode Insert(ProductBarcode entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            var data = Procedures.SP_ProductBarcode_Insert(con, transaction, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
            // Rolls back the caller's transaction before throwing. The caller must treat that
            // transaction as finished and not commit it after catching the exception.
            if (data == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return data;
        }
        /// <summary>
        /// Combines the user stamping, the Id copy-back and the rollback-and-throw on null from the
        /// overloads above.
        /// </summary>
        public static ProductBarcode Insert(ref ProductBarcode entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.UserId = Z.Data.Core.WorkContext.CurrentUser.UserID;
            var data = Procedures.SP_ProductBarcode_Insert(con, transaction, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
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
        /// Each element goes through Insert, so every entity has its UserId overwritten. Null
        /// results are dropped from the returned list, so result positions can shift against the
        /// input.
        /// </summary>
        public static List<ProductBarcode> InsertRange(List<ProductBarcode> entities)
        {
            var result = new List<ProductBarcode>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                    result.Add(data);
            }
            return result;
        }

        /// <summary>
        /// Entities whose insert returned null keep their old Id and are missing from the result.
        /// The rest receive their new Id in place.
        /// </summary>
        public static List<ProductBarcode> InsertRange(ref List<ProductBarcode> entities)
        {
            var result = new List<ProductBarcode>();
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
        /// One failed insert rolls back the whole transaction and throws, undoing rows already
        /// added in this loop and discarding the partial list.
        /// </summary>
        public static List<ProductBarcode> InsertRange(List<ProductBarcode> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ProductBarcode>();
            for (var i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                result.Add(data);
            }
            return result;
        }

        /// <summary>
        /// No null check is needed on data, because the transactional Insert throws rather than
        /// return null.
        /// </summary>
        public static List<ProductBarcode> InsertRange(ref List<ProductBarcode> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<ProductBarcode>();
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
        /// Unlike Insert, this does not restamp UserId. Whatever UserId the entity carries is sent
        /// with the update.
        /// </summary>
        public static ProductBarcode Update(ProductBarcode entity)
        {
            return Procedures.SP_ProductBarcode_Update(entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
        }

        /// <summary>
        /// A null result rolls back the caller's transaction and throws, as on the transactional
        /// insert path.
        /// </summary>
        public static ProductBarcode Update(ProductBarcode entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductBarcode_Update(con, transaction, entity.Id, entity.ProductId, entity.Location, entity.UnitId, entity.UserId);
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
        /// The bool is true only when the delete procedure returns null, and false whenever it
        /// hands back a row.
        /// </summary>
        public static bool Delete(int Id)
        {
            ProductBarcode result = Procedures.SP_ProductBarcode_Delete(Id);
            return result == null;
        }

        /// <summary>
        /// Same result mapping as the Delete above, run on the caller's connection and transaction.
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            ProductBarcode result = Procedures.SP_ProductBarcode_Delete(con, transaction, Id);
            return result == null;
        }

        #endregion
    }
}
