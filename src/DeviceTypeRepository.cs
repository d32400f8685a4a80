/*
 * Provides static query, insert, update and delete access to device-type rows by forwarding to
 * stored-procedure wrappers in Procedures. Each operation has one form with no connection
 * arguments and one that passes a caller's SqlConnection and SqlTransaction through unchanged,
 * leaving the commit to the caller. Filters come from an sDeviceType and carry only Name and Id.
 * In the transactional write paths a null row rolls back the shared transaction and throws. The
 * connection-free paths instead hand null back or, for range inserts, drop it from the result.
 */
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Z.Data
{
    public static class DeviceTypeRepository
    {
        #region Queries
        public static List<DeviceType> GetAll()
        {
            return Procedures.SP_DeviceType_SelectAll();
        }
        public static List<DeviceType> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceType_SelectAll(con, transaction);
        }
        public static List<DeviceType> Search(sDeviceType entity)
        {
            // DeviceType searches have only two criteria, Name and Id, both taken from the
            // sDeviceType and forwarded in that order.
            return Procedures.SP_DeviceType_Select(entity.Name, entity.Id);
        }
        public static List<DeviceType> Search(sDeviceType entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceType_Select(con, transaction, entity.Name, entity.Id);
        }
        public static DeviceType FirstOrDefault(sDeviceType entity)
        {
            // Returns the first row of the result, or null when nothing matches.
            return Procedures.SP_DeviceType_FirstOrDefault(entity.Name, entity.Id).FirstOrDefault();
        }
        public static DeviceType FirstOrDefault(sDeviceType entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceType_FirstOrDefault(con, transaction, entity.Name, entity.Id).FirstOrDefault();
        }
        public static int Count(sDeviceType entity)
        {
            return Procedures.SP_DeviceType_Count(entity.Name, entity.Id);
        }
        public static int Count(sDeviceType entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceType_Count(con, transaction, entity.Name, entity.Id);
        }
        public static DeviceType GetById(string id)
        {
            // Returns null for no row; SingleOrDefault throws InvalidOperationException when more
            // than one row comes back for the id.
            return Procedures.SP_DeviceType_Select_ByID(id).SingleOrDefault();
        }
        public static DeviceType GetById(string id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceType_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion Queries

        #region Insert

        public static DeviceType Insert(DeviceType entity)
        {
            // The procedure receives Id alone, so Name on the passed entity is not used here.
            return Procedures.SP_DeviceType_Insert(entity.Id);
        }
        /// <summary>
        /// When the procedure returns a row, its Name is written onto the caller's entity; on null
        /// the entity keeps its Name and null is returned.
        /// </summary>
        public static DeviceType Insert(ref DeviceType entity)
        {
            DeviceType result = Procedures.SP_DeviceType_Insert(entity.Id);
            if (result != null)
                entity.Name = result.Name;
            return result;
        }
        public static DeviceType Insert(DeviceType entity, SqlConnection con, SqlTransaction transaction)
        {
            DeviceType result = Procedures.SP_DeviceType_Insert(con, transaction, entity.Id);

            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return result;
        }
        public static DeviceType Insert(ref DeviceType entity, SqlConnection con, SqlTransaction transaction)
        {
            DeviceType result = Procedures.SP_DeviceType_Insert(con, transaction, entity.Id);
            // Unlike the non-transactional ref overload, a null row here does not just leave the
            // entity unchanged: the transaction is rolled back and ArgumentNullException is
            // thrown.
            if (result != null)
                entity.Name = result.Name;
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Collects only non-null results from the single-item Insert, so three inputs with one
        /// failure give two results; an empty input gives an empty list.
        /// </summary>
        public static List<DeviceType> InsertRange(List<DeviceType> entities)
        {
            List<DeviceType> results = new List<DeviceType>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceTypeRepository.Insert(entities[i]);
                if (result != null)
                    results.Add(result);
            }
            return results;
        }
        public static List<DeviceType> InsertRange(ref List<DeviceType> entities)
        {
            List<DeviceType> results = new List<DeviceType>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceTypeRepository.Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Name = result.Name;
                    results.Add(result);
                }
            }
            return results;

        }
        public static List<DeviceType> InsertRange(List<DeviceType> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<DeviceType> results = new List<DeviceType>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceTypeRepository.Insert(entities[i], con, transaction);
                results.Add(result);
            }
            return results;
        }
        public static List<DeviceType> InsertRange(ref List<DeviceType> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<DeviceType> results = new List<DeviceType>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceTypeRepository.Insert(entities[i], con, transaction);
                // Every result reaching this line is non-null, because the transactional Insert
                // throws otherwise; the Name is written into the list element, which is the same
                // object the caller holds.
                entities[i].Name = result.Name;
                results.Add(result);
            }
            return results;
        }
        #endregion Insert

        #region Update

        public static DeviceType Update(DeviceType entity)
        {
            return Procedures.SP_DeviceType_Update(entity.Name, entity.Id);
        }
        public static DeviceType Update(DeviceType entity, SqlConnection con, SqlTransaction transaction)
        {
            DeviceType result = Procedures.SP_DeviceType_Update(con, transaction, entity.Name, entity.Id);

            // A null row rolls back the caller's transaction and throws, so the caller must not
            // commit that transaction after catching the exception.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return result;

        }

        #endregion Update

        #region Delete

        public static bool Delete(string Id)
        {
            // Returns true only when the procedure's return value is null.
            var result = Procedures.SP_DeviceType_Delete(Id);
            return result == null;
        }
        public static bool Delete(string Id, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_DeviceType_Delete(con, transaction, Id);
            return result == null;
        }

        #endregion Delete
    }
}
