/*
 * Gives callers static data access for employee attendance records by passing each call through to
 * a matching stored-procedure wrapper on Procedures and shaping its result. Every operation comes
 * in a pair: one overload lets Procedures use its own connection, and the other runs on a
 * caller-supplied SqlConnection and SqlTransaction. The transactional insert and update overloads
 * roll back the caller's transaction and throw ArgumentNullException when the procedure returns
 * null. The plain overloads hand that null back instead. The class holds no state, so calls may
 * come in any order, and the InsertRange methods are built on the single-row Insert overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Z.Data
{
    public static class EmployeeAttendanceRepository
    {

        #region Methods

        #region GetAll
        /// <summary>
        /// Returns the procedure's list as is, with no filtering or sorting added here.
        /// </summary>
        public static List<Model.EmployeeAttendance> GetAll()
        {
            return Procedures.SP_EmployeeAttendance_SelectAll();
        }

        /// <summary>
        /// Runs the same select on the caller's connection inside the given transaction, so it can
        /// be combined with other work in that transaction.
        /// </summary>
        public static List<Model.EmployeeAttendance> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeAttendance_SelectAll(con, transaction);
        }
        #endregion

        #region Select

        #region Search
        /// <summary>
        /// Passes the nine filter fields positionally, with DayDate_From and DayDate_To standing
        /// where the single DayDate column appears on insert and update. The order must match the
        /// procedure's parameters, because swapping two arguments of the same type would still
        /// compile.
        /// </summary>
        public static List<Model.EmployeeAttendance> Search(sEmployeeAttendance entity)
        {
            return Procedures.SP_EmployeeAttendance_Select(entity.Id, entity.DayDate_From, entity.DayDate_To, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
        }

        /// <summary>
        /// Same filter as above, with con and transaction placed ahead of the filter arguments.
        /// </summary>
        public static List<Model.EmployeeAttendance> Search(sEmployeeAttendance entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeAttendance_Select(con, transaction, entity.Id, entity.DayDate_From, entity.DayDate_To, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
        }
        #endregion

        #region FirstOrDefault
        /// <summary>
        /// Takes the first row through LINQ FirstOrDefault, so an empty result gives null and extra
        /// matches are dropped. Which row counts as first depends on the order the procedure
        /// returns them in.
        /// </summary>
        public static Model.EmployeeAttendance FirstOrDefault(sEmployeeAttendance entity)
        {
            return Procedures.SP_EmployeeAttendance_FirstOrDefault(entity.Id, entity.DayDate_From, entity.DayDate_To, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration)
                   .FirstOrDefault();
        }

        public static Model.EmployeeAttendance FirstOrDefault(sEmployeeAttendance entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeAttendance_FirstOrDefault(con, transaction, entity.Id, entity.DayDate_From, entity.DayDate_To, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration)
                   .FirstOrDefault();
        }
        #endregion

        #region Count
        /// <summary>
        /// Forwards the same nine filter values as Search, in the same order, and returns the count
        /// unchanged.
        /// </summary>
        public static int Count(sEmployeeAttendance entity)
        {
            return Procedures.SP_EmployeeAttendance_Count(entity.Id, entity.DayDate_From, entity.DayDate_To, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
        }

        public static int Count(sEmployeeAttendance entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeAttendance_Count(con, transaction, entity.Id, entity.DayDate_From, entity.DayDate_To, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
        }
        #endregion

        #region GetById
        /// <summary>
        /// Uses SingleOrDefault, so no row gives null and more than one row for the id throws
        /// InvalidOperationException instead of silently picking one.
        /// </summary>
        public static Model.EmployeeAttendance GetById(int id)
        {
            return Procedures.SP_EmployeeAttendance_Select_ByID(id)
                   .SingleOrDefault();
        }

        public static Model.EmployeeAttendance GetById(int id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeAttendance_Select_ByID(con, transaction, id)
                    .SingleOrDefault();
        }
        #endregion

        #region Insert
        /// <summary>
        /// Sends every column except Id, which comes back only on the returned row. The input
        /// entity is left untouched, and a null result is passed straight back.
        /// </summary>
        public static Model.EmployeeAttendance Insert(Model.EmployeeAttendance entity)
        {
            return Procedures.SP_EmployeeAttendance_Insert(entity.DayDate, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
        }

        /// <summary>
        /// Copies the new Id from the returned row onto the caller's entity. When the procedure
        /// returns null, the entity keeps its old Id and null is returned.
        /// </summary>
        public static Model.EmployeeAttendance Insert(ref Model.EmployeeAttendance entity)
        {
            var r = Procedures.SP_EmployeeAttendance_Insert(entity.DayDate, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
            if (r != null)
            {
                entity.Id = r.Id;
            }

            return r;
        }

        /// <summary>
        /// On a null result this rolls back the caller's transaction before throwing
        /// ArgumentNullException named "data". Every earlier statement in that transaction is
        /// undone, and the caller must not commit it or roll it back again.
        /// </summary>
        public static Model.EmployeeAttendance Insert(Model.EmployeeAttendance entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeAttendance_Insert(con, transaction, entity.DayDate, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
            if (r == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return r;
        }

        /// <summary>
        /// On success the new Id is written onto the caller's entity. On a null result the
        /// transaction is rolled back and the exception thrown before the entity changes.
        /// </summary>
        public static Model.EmployeeAttendance Insert(ref Model.EmployeeAttendance entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeAttendance_Insert(con, transaction, entity.DayDate, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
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
        /// Inserts one row at a time with no shared transaction, so rows already inserted stay if a
        /// later one fails. Null results are dropped, so the list can be shorter than the input and
        /// positions stop lining up: 3 inputs where the second returns null give a 2-item list.
        /// </summary>
        public static List<Model.EmployeeAttendance> InsertRange(List<Model.EmployeeAttendance> entities)
        {
            var rowList = new List<Model.EmployeeAttendance>();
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
        /// Writes each new Id back onto the input item at the same index. Items whose insert
        /// returned null keep their old Id.
        /// </summary>
        public static List<Model.EmployeeAttendance> InsertRange(ref List<Model.EmployeeAttendance> entities)
        {
            var rowList = new List<Model.EmployeeAttendance>();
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
        /// Each item goes through the throwing Insert overload, so the first null result rolls back
        /// the whole transaction and the exception ends the loop. A returned list therefore holds
        /// one row per input. With 3 items and a null on the second, the first row is undone and
        /// nothing is returned.
        /// </summary>
        public static List<Model.EmployeeAttendance> InsertRange(List<Model.EmployeeAttendance> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var rowList = new List<Model.EmployeeAttendance>();
            for (var i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i], con, transaction);
                rowList.Add(r);
            }
            return rowList;
        }

        /// <summary>
        /// Ids are written back as the loop runs, so if a later item fails, earlier items keep Ids
        /// whose rows the rollback has removed.
        /// </summary>
        public static List<Model.EmployeeAttendance> InsertRange(ref List<Model.EmployeeAttendance> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var rowList = new List<Model.EmployeeAttendance>();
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
        /// Sends Id as the row key along with every column. Unlike the transactional overload, a
        /// null result is returned to the caller, not thrown.
        /// </summary>
        public static Model.EmployeeAttendance Update(Model.EmployeeAttendance entity)
        {
            return Procedures.SP_EmployeeAttendance_Update(entity.Id, entity.DayDate, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
        }

        /// <summary>
        /// A null result rolls back the caller's transaction and throws ArgumentNullException named
        /// "data", the same rule the transactional inserts follow.
        /// </summary>
        public static Model.EmployeeAttendance Update(Model.EmployeeAttendance entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeAttendance_Update(con, transaction, entity.Id, entity.DayDate, entity.EmployeeId, entity.IsAttended, entity.AttendanceTime, entity.DepartureTime, entity.Duration, entity.WantedDuration);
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
        /// Returns true exactly when the procedure call returns null, and false for any non-null
        /// result.
        /// </summary>
        public static bool Delete(int Id)
        {
            return (Procedures.SP_EmployeeAttendance_Delete(Id) == null);
        }

        /// <summary>
        /// Same null test on the caller's connection and transaction; no rollback is attempted here
        /// whatever the result.
        /// </summary>
        public static bool Delete(int Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return (Procedures.SP_EmployeeAttendance_Delete(con, transaction, Id) == null);
        }
        #endregion

        #endregion

        #endregion
    }
}
