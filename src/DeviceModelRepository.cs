/*
 * Exposes device-model rows through static methods that hand every read and write to
 * stored-procedure wrappers in Procedures. Each method is paired with an overload that forwards a
 * caller-owned SqlConnection and SqlTransaction. Filtering methods pass Name, DeviceTypeId and Id
 * from an sDeviceModel in one fixed order. Writes inside a transaction treat a null row as
 * failure, roll back the caller's transaction and throw ArgumentNullException, and the range
 * inserts inherit that behaviour by calling the single-item Insert for each element in list order.
 */
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Z.Data
{
    public static class DeviceModelRepository
    {
        #region Queries
        public static List<DeviceModel> GetAll()
        {
            return Procedures.SP_DeviceModel_SelectAll();
        }
        public static List<DeviceModel> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceModel_SelectAll(con, transaction);
        }
        public static List<DeviceModel> Search(sDeviceModel entity)
        {
            return Procedures.SP_DeviceModel_Select(entity.Name, entity.DeviceTypeId, entity.Id);
        }
        public static List<DeviceModel> Search(sDeviceModel entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceModel_Select(con, transaction, entity.Name, entity.DeviceTypeId, entity.Id);
        }
        public static DeviceModel FirstOrDefault(sDeviceModel entity)
        {
            // Takes the first row of the procedure's result, so no match yields null rather than
            // an exception.
            return Procedures.SP_DeviceModel_FirstOrDefault(entity.Name, entity.DeviceTypeId, entity.Id).FirstOrDefault();
        }
        public static DeviceModel FirstOrDefault(sDeviceModel entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceModel_FirstOrDefault(con, transaction, entity.Name, entity.DeviceTypeId, entity.Id).FirstOrDefault();
        }
        public static int Count(sDeviceModel entity)
        {
            return Procedures.SP_DeviceModel_Count(entity.Name, entity.DeviceTypeId, entity.Id);
        }
        public static int Count(sDeviceModel entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceModel_Count(con, transaction, entity.Name, entity.DeviceTypeId, entity.Id);
        }
        public static DeviceModel GetById(string id)
        {
            // SingleOrDefault returns null when no row comes back, but throws
            // InvalidOperationException if the id matches more than one row.
            return Procedures.SP_DeviceModel_Select_ByID(id).SingleOrDefault();
        }
        public static DeviceModel GetById(string id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_DeviceModel_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion Queries

        #region Insert

        public static DeviceModel Insert(DeviceModel entity)
        {
            // Only DeviceTypeId and Id reach the procedure; the entity's Name is not read, and the
            // returned row, null included, is passed back unchecked.
            return Procedures.SP_DeviceModel_Insert(entity.DeviceTypeId, entity.Id);
        }
        public static DeviceModel Insert(ref DeviceModel entity)
        {
            DeviceModel result = Procedures.SP_DeviceModel_Insert(entity.DeviceTypeId, entity.Id);
            if (result != null)
                entity.Name = result.Name;
            return result;
        }
        public static DeviceModel Insert(DeviceModel entity, SqlConnection con, SqlTransaction transaction)
        {
            DeviceModel result = Procedures.SP_DeviceModel_Insert(con, transaction, entity.DeviceTypeId, entity.Id);

            if (result == null)
            {
                // Rolling back here undoes everything already done in the caller's transaction,
                // not just this insert, before the exception leaves.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return result;
        }
        public static DeviceModel Insert(ref DeviceModel entity, SqlConnection con, SqlTransaction transaction)
        {
            DeviceModel result = Procedures.SP_DeviceModel_Insert(con, transaction, entity.DeviceTypeId, entity.Id);
            if (result != null)
                entity.Name = result.Name;
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        public static List<DeviceModel> InsertRange(List<DeviceModel> entities)
        {
            List<DeviceModel> results = new List<DeviceModel>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceModelRepository.Insert(entities[i]);
                if (result != null)
                    results.Add(result);
            }
            return results;
        }
        /// <summary>
        /// Works like the plain range insert, but also copies each returned Name back onto the
        /// matching input element; elements whose insert returned null keep their old Name and are
        /// left out of the result. Example: inputs A, B and C with B failing give results for A and
        /// C, and only A and C get the new Name.
        /// </summary>
        public static List<DeviceModel> InsertRange(ref List<DeviceModel> entities)
        {
            List<DeviceModel> results = new List<DeviceModel>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceModelRepository.Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Name = result.Name;
                    results.Add(result);
                }
            }
            return results;

        }
        /// <summary>
        /// Relies on the transactional Insert throwing on a null row, so the first failure ends the
        /// loop with the transaction rolled back and no list returned; an empty input returns an
        /// empty list without calling the database.
        /// </summary>
        public static List<DeviceModel> InsertRange(List<DeviceModel> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<DeviceModel> results = new List<DeviceModel>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceModelRepository.Insert(entities[i], con, transaction);
                results.Add(result);
            }
            return results;
        }
        public static List<DeviceModel> InsertRange(ref List<DeviceModel> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<DeviceModel> results = new List<DeviceModel>();
            for (int i = 0; i < entities.Count; i++)
            {
                var result = DeviceModelRepository.Insert(entities[i], con, transaction);
                entities[i].Name = result.Name;
                results.Add(result);
            }
            return results;
        }
        #endregion Insert

        #region Update

        public static DeviceModel Update(DeviceModel entity)
        {
            // Sends Name, DeviceTypeId and Id; a null result is returned to the caller as is,
            // unlike in the transactional overload below.
            return Procedures.SP_DeviceModel_Update(entity.Name, entity.DeviceTypeId, entity.Id);
        }
        public static DeviceModel Update(DeviceModel entity, SqlConnection con, SqlTransaction transaction)
        {
            DeviceModel result = Procedures.SP_DeviceModel_Update(con, transaction, entity.Name, entity.DeviceTypeId, entity.Id);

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
            var result = Procedures.SP_DeviceModel_Delete(Id);
            // Returns true only when the procedure's return value is null.
            return result == null;
        }
        public static bool Delete(string Id, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_DeviceModel_Delete(con, transaction, Id);
            return result == null;
        }

        #endregion Delete
    }
}
