/*
 * Wraps the stored procedures for employee capability records in static methods that pass each
 * field of a model or search entity to Procedures and shape what comes back. Each method has one
 * overload that runs on Procedures' own connection and one that runs on a caller's SqlConnection
 * inside a SqlTransaction. On the transactional side, a null result from insert or update rolls
 * back that transaction and throws, so the caller loses every statement it ran in it. On the plain
 * side, null is simply returned. No state is kept between calls, and the range inserts reuse the
 * single-row Insert overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Z.Data
{
    public static class EmployeeCapabilityRepository
    {

        #region Methods

        #region GetAll
        public static List<Model.EmployeeCapability> GetAll()
        {
            return Procedures.SP_EmployeeCapability_SelectAll();
        }

        public static List<Model.EmployeeCapability> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeCapability_SelectAll(con, transaction);
        }
        #endregion

        #region Select

        #region Search
        /// <summary>
        /// Sends the filter fields Id, EmployeeId, Name, the Date_From/Date_To range, Place,
        /// DegreeId and Note, in that order. Image is stored on insert and update but is not part
        /// of the filter.
        /// </summary>
        public static List<Model.EmployeeCapability> Search(sEmployeeCapability entity)
        {
            return Procedures.SP_EmployeeCapability_Select(entity.Id, entity.EmployeeId, entity.Name, entity.Date_From, entity.Date_To, entity.Place, entity.DegreeId, entity.Note);
        }

        /// <summary>
        /// Same eight filter values after con and transaction, so the search sees work already done
        /// in that transaction.
        /// </summary>
        public static List<Model.EmployeeCapability> Search(sEmployeeCapability entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeCapability_Select(con, transaction, entity.Id, entity.EmployeeId, entity.Name, entity.Date_From, entity.Date_To, entity.Place, entity.DegreeId, entity.Note);
        }
        #endregion

        #region FirstOrDefault
        /// <summary>
        /// An empty result yields null; when several rows match, only the first the procedure
        /// returns is kept.
        /// </summary>
        public static Model.EmployeeCapability FirstOrDefault(sEmployeeCapability entity)
        {
            return Procedures.SP_EmployeeCapability_FirstOrDefault(entity.Id, entity.EmployeeId, entity.Name, entity.Date_From, entity.Date_To, entity.Place, entity.DegreeId, entity.Note)
                   .FirstOrDefault();
        }

        public static Model.EmployeeCapability FirstOrDefault(sEmployeeCapability entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeCapability_FirstOrDefault(con, transaction, entity.Id, entity.EmployeeId, entity.Name, entity.Date_From, entity.Date_To, entity.Place, entity.DegreeId, entity.Note)
                   .FirstOrDefault();
        }
        #endregion

        #region Count
        /// <summary>
        /// Forwards the same eight filter values as Search and returns the procedure's integer
        /// unchanged.
        /// </summary>
        public static int Count(sEmployeeCapability entity)
        {
            return Procedures.SP_EmployeeCapability_Count(entity.Id, entity.EmployeeId, entity.Name, entity.Date_From, entity.Date_To, entity.Place, entity.DegreeId, entity.Note);
        }

        public static int Count(sEmployeeCapability entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeCapability_Count(con, transaction, entity.Id, entity.EmployeeId, entity.Name, entity.Date_From, entity.Date_To, entity.Place, entity.DegreeId, entity.Note);
        }
        #endregion

        #region GetById
        /// <summary>
        /// SingleOrDefault gives null for an unknown id and throws InvalidOperationException if the
        /// procedure returns two or more rows.
        /// </summary>
        public static Model.EmployeeCapability GetById(int id)
        {
            return Procedures.SP_EmployeeCapability_Select_ByID(id)
                   .SingleOrDefault();
        }

        public static Model.EmployeeCapability GetById(int id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeCapability_Select_ByID(con, transaction, id)
                    .SingleOrDefault();
        }
        #endregion

        #region Insert
        /// <summary>
        /// Image is sent with the other columns. The new Id comes back only on the returned row,
        /// not on the argument.
        /// </summary>
        public static Model.EmployeeCapability Insert(Model.EmployeeCapability entity)
        {
            return Procedures.SP_EmployeeCapability_Insert(entity.EmployeeId, entity.Name, entity.Date, entity.Place, entity.DegreeId, entity.Image, entity.Note);
        }

        /// <summary>
        /// On a non-null result the generated Id is copied onto the caller's entity. On null,
        /// neither the entity nor the return value shows a new row.
        /// </summary>
        public static Model.EmployeeCapability Insert(ref Model.EmployeeCapability entity)
        {
            var r = Procedures.SP_EmployeeCapability_Insert(entity.EmployeeId, entity.Name, entity.Date, entity.Place, entity.DegreeId, entity.Image, entity.Note);
            if (r != null)
            {
                entity.Id = r.Id;
            }

            return r;
        }

        /// <summary>
        /// Rolls back the transaction it was given before throwing ArgumentNullException named
        /// "data", so a caller's catch block must treat that transaction as finished.
        /// </summary>
        public static Model.EmployeeCapability Insert(Model.EmployeeCapability entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeCapability_Insert(con, transaction, entity.EmployeeId, entity.Name, entity.Date, entity.Place, entity.DegreeId, entity.Image, entity.Note);
            if (r == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return r;
        }

        /// <summary>
        /// The Id is set only after a non-null result, so on failure the entity stays as it was
        /// while the transaction is rolled back.
        /// </summary>
        public static Model.EmployeeCapability Insert(ref Model.EmployeeCapability entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeCapability_Insert(con, transaction, entity.EmployeeId, entity.Name, entity.Date, entity.Place, entity.DegreeId, entity.Image, entity.Note);
            if (r != null)
            {
                entity.Id = r.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return r;
        }

        /// <summary>
        /// Rows are inserted independently, so a failure midway leaves earlier rows in place. Null
        /// results are skipped: a 4-item input with one null result returns 3 rows.
        /// </summary>
        public static List<Model.EmployeeCapability> InsertRange(List<Model.EmployeeCapability> entities)
        {
            var rowList = new List<Model.EmployeeCapability>();
            for (var i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i]);
                if (r != null)
                {
                    rowList.Add(r);
                }
            }

            return rowList;
        }

        /// <summary>
        /// Each successful item gets its new Id at its own index; an item whose insert returned
        /// null is neither updated nor listed.
        /// </summary>
        public static List<Model.EmployeeCapability> InsertRange(ref List<Model.EmployeeCapability> entities)
        {
            var rowList = new List<Model.EmployeeCapability>();
            for (var i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i]);
                if (r != null)
                {
                    entities[i].Id = r.Id;
                    rowList.Add(r);
                }
            }

            return rowList;
        }

        /// <summary>
        /// Stops at the first null result through the exception from Insert, after that overload
        /// has rolled back everything done in the transaction. When it does return, the list holds
        /// exactly one row per input, in input order.
        /// </summary>
        public static List<Model.EmployeeCapability> InsertRange(List<Model.EmployeeCapability> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var rowList = new List<Model.EmployeeCapability>();
            for (var i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i], con, transaction);
                rowList.Add(r);
            }
            return rowList;
        }

        /// <summary>
        /// An Id assigned to an earlier item is not cleared when a later failure rolls the
        /// transaction back.
        /// </summary>
        public static List<Model.EmployeeCapability> InsertRange(ref List<Model.EmployeeCapability> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var rowList = new List<Model.EmployeeCapability>();
            for (var i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i], con, transaction);
                entities[i].Id = r.Id;
                rowList.Add(r);
            }
            return rowList;
        }
        #endregion

        #region Update
        /// <summary>
        /// Id selects the row to change, and all other columns, Image included, are sent. A null
        /// result is handed back as is.
        /// </summary>
        public static Model.EmployeeCapability Update(Model.EmployeeCapability entity)
        {
            return Procedures.SP_EmployeeCapability_Update(entity.Id, entity.EmployeeId, entity.Name, entity.Date, entity.Place, entity.DegreeId, entity.Image, entity.Note);
        }

        /// <summary>
        /// Rolls back the given transaction and throws when the procedure returns null, the same
        /// rule the transactional inserts follow.
        /// </summary>
        public static Model.EmployeeCapability Update(Model.EmployeeCapability entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeCapability_Update(con, transaction, entity.Id, entity.EmployeeId, entity.Name, entity.Date, entity.Place, entity.DegreeId, entity.Image, entity.Note);
            if (r == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return r;
        }
        #endregion

        #region Delete
        /// <summary>
        /// The bool is true only when the procedure returns null; any other return value gives
        /// false.
        /// </summary>
        public static bool Delete(int Id)
        {
            return (Procedures.SP_EmployeeCapability_Delete(Id) == null);
        }

        /// <summary>
        /// Applies the same null test inside the caller's transaction and does not roll it back for
        /// either outcome.
        /// </summary>
        public static bool Delete(int Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return (Procedures.SP_EmployeeCapability_Delete(con, transaction, Id) == null);
        }
        #endregion

        #endregion

        #endregion
    }
}
