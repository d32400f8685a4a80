/*
 * Maps opening-balance product records onto the stored-procedure wrappers in Procedures, passing
 * each field of the entity or of the sOpeningBalanceProduct filter as its own argument and
 * returning what the procedure gives back. Every operation comes as a pair: one overload without
 * connection arguments, and one that forwards a caller's SqlConnection and SqlTransaction so that
 * several calls can run inside one transaction. The transactional Insert and Update roll that
 * transaction back and throw when the procedure returns null, while the plain overloads hand the
 * null back. InsertRange loops over Insert, and its ref variants copy the new Ids back onto the
 * caller's objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
    public static class OpeningBalanceProductRepository
    {
        public static List<OpeningBalanceProduct> GetAll() { return Procedures.SP_OpeningBalanceProduct_SelectAll(); }
        public static List<OpeningBalanceProduct> GetAll(SqlConnection con, SqlTransaction transaction) { return Procedures.SP_OpeningBalanceProduct_SelectAll(con, transaction); }
        /// <summary>
        /// Sends all nine filter fields, including Id, to the select procedure; how each field
        /// narrows the result is decided inside the procedure.
        /// </summary>
        public static List<OpeningBalanceProduct> Search(sOpeningBalanceProduct entity)
        {
            return Procedures.SP_OpeningBalanceProduct_Select(
            entity.Id, entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
        }

        public static List<OpeningBalanceProduct> Search(sOpeningBalanceProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_OpeningBalanceProduct_Select(con, transaction,
            entity.Id, entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );

        }
        /// <summary>
        /// Takes only the first row of the procedure's list, so with several matches the
        /// procedure's row order decides which one comes back; with no rows the result is null.
        /// </summary>
        public static OpeningBalanceProduct FirstOrDefault(sOpeningBalanceProduct entity)
        {
            return Procedures.SP_OpeningBalanceProduct_FirstOrDefault(
            entity.Id
            , entity.UnitId, entity.StoreId, entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            ).FirstOrDefault();
        }
        public static OpeningBalanceProduct FirstOrDefault(sOpeningBalanceProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_OpeningBalanceProduct_FirstOrDefault(
            con, transaction,
            entity.Id
            , entity.UnitId, entity.StoreId, entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            ).FirstOrDefault();
        }

        public static int Count(sOpeningBalanceProduct entity)
        {
            return Procedures.SP_OpeningBalanceProduct_Count(
            entity.Id, entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
        }

        public static int Count(sOpeningBalanceProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_OpeningBalanceProduct_Count(con, transaction,
            entity.Id, entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
        }

        /// <summary>
        /// SingleOrDefault gives null when no row has this id and throws InvalidOperationException
        /// if the procedure returns more than one row.
        /// </summary>
        public static OpeningBalanceProduct GetById(int id) { return Procedures.SP_OpeningBalanceProduct_Select_ByID(id).SingleOrDefault(); }
        public static OpeningBalanceProduct GetById(int id, SqlConnection con, SqlTransaction transaction) { return Procedures.SP_OpeningBalanceProduct_Select_ByID(con, transaction, id).SingleOrDefault(); }

        /// <summary>
        /// Id is not sent, because the row the procedure returns carries the Id it was given. A
        /// null result is passed straight back to the caller.
        /// </summary>
        public static OpeningBalanceProduct Insert(OpeningBalanceProduct entity)
        {
            var data = Procedures.SP_OpeningBalanceProduct_Insert(
            entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
            return data;
        }
        public static OpeningBalanceProduct Insert(ref OpeningBalanceProduct entity)
        {
            var data = Procedures.SP_OpeningBalanceProduct_Insert(
            entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
            // The Id is copied back only on success, so after a failed insert the caller's entity
            // keeps its old Id.
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static OpeningBalanceProduct Insert(OpeningBalanceProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_OpeningBalanceProduct_Insert(con, transaction,
            entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
            // The caller's transaction is rolled back before the throw, so the caller must not
            // commit it afterwards, and any earlier work in it is already undone.
            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }
        public static OpeningBalanceProduct Insert(ref OpeningBalanceProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_OpeningBalanceProduct_Insert(con, transaction,
            entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
            if (data != null) { entity.Id = data.Id; }
            else { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }
        /// <summary>
        /// Failed inserts are skipped, so the result can be shorter than the input and its
        /// positions need not match. For example, with three entities where the second insert
        /// returns null, two rows come back.
        /// </summary>
        public static List<OpeningBalanceProduct> InsertRange(List<OpeningBalanceProduct> entities)
        {
            List<OpeningBalanceProduct> data = new List<OpeningBalanceProduct>();
            for (int i = 0; i < entities.Count; i++)
            {
                var X = Insert(entities[i]);
                if (X != null) { data.Add(X); }
            }
            return data;
        }
        public static List<OpeningBalanceProduct> InsertRange(ref List<OpeningBalanceProduct> entities)
        {
            List<OpeningBalanceProduct> data = new List<OpeningBalanceProduct>();
            for (int i = 0; i < entities.Count; i++)
            {
                var X = Insert(entities[i]);
                // Only entities whose insert succeeded get an Id. Entities that failed keep their
                // previous Id and are left out of the returned list.
                if (X != null) { entities[i].Id = X.Id; data.Add(X); }
            }
            return data;
        }
        public static List<OpeningBalanceProduct> InsertRange(List<OpeningBalanceProduct> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<OpeningBalanceProduct> data = new List<OpeningBalanceProduct>();
            // Each Insert here throws after a rollback instead of returning null, so the list
            // never holds nulls. On the first failure the loop stops and all earlier inserts are
            // undone with the transaction.
            for (int i = 0; i < entities.Count; i++) { var X = Insert(entities[i], con, transaction); data.Add(X); }
            return data;
        }
        public static List<OpeningBalanceProduct> InsertRange(ref List<OpeningBalanceProduct> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<OpeningBalanceProduct> data = new List<OpeningBalanceProduct>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Because Insert throws on failure, X is never null here, so the Id can be copied
                // without a check.
                var X = Insert(entities[i], con, transaction); entities[i].Id = X.Id;
                data.Add(X);
            }
            return data;
        }

        /// <summary>
        /// Unlike the transactional overload, a null from the procedure is returned as-is, without
        /// an exception.
        /// </summary>
        public static OpeningBalanceProduct Update(OpeningBalanceProduct entity)
        {
            return Procedures.SP_OpeningBalanceProduct_Update(
            entity.Id, entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
        }
        public static OpeningBalanceProduct Update(OpeningBalanceProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_OpeningBalanceProduct_Update(con, transaction,
            entity.Id, entity.UnitId, entity.StoreId
            , entity.ProductId, entity.Serial, entity.Quantity
            , entity.Price, entity.Total, entity.UnitValue
            );
            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }

        /// <summary>
        /// Returns true when the delete procedure's result is null and false for any other result.
        /// </summary>
        public static bool Delete(int Id) { return Procedures.SP_OpeningBalanceProduct_Delete(Id) == null; }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction) { return Procedures.SP_OpeningBalanceProduct_Delete(con, transaction, Id) == null; }
    }
}
