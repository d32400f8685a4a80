/*
 * Maps Period records onto the Procedures wrappers: each method hands the record's Name, FromTime,
 * ToTime and IsNotActive, or the sPeriod filter fields, to one stored procedure. Every method
 * exists with and without a caller-supplied SqlConnection and SqlTransaction. Inside a
 * transaction, an Insert or Update that yields null rolls the transaction back and throws, which
 * ends any InsertRange loop at that entity. Outside one, nulls are returned or skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
    public static class PeriodRepository
    {
        public static List<Period> GetAll() { return Procedures.SP_Period_SelectAll(); }
        public static List<Period> GetAll(SqlConnection con, SqlTransaction transaction) { return Procedures.SP_Period_SelectAll(con, transaction); }
        /// <summary>
        /// FromTime and ToTime are each searched through a pair of bounds,
        /// FromTime_From/FromTime_To and ToTime_From/ToTime_To. All seven values go to the
        /// procedure, which applies them.
        /// </summary>
        public static List<Period> Search(sPeriod entity)
        {
            return Procedures.SP_Period_Select(
            entity.Id, entity.Name, entity.FromTime_From
            , entity.FromTime_To, entity.ToTime_From, entity.ToTime_To
            , entity.IsNotActive
            );
        }

        public static List<Period> Search(sPeriod entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Period_Select(con, transaction,
            entity.Id, entity.Name, entity.FromTime_From
            , entity.FromTime_To, entity.ToTime_From, entity.ToTime_To
            , entity.IsNotActive
            );

        }
        /// <summary>
        /// Keeps the first row of the procedure's list, or null when the list is empty.
        /// </summary>
        public static Period FirstOrDefault(sPeriod entity)
        {
            return Procedures.SP_Period_FirstOrDefault(
            entity.Id
            , entity.Name, entity.FromTime_From, entity.FromTime_To, entity.ToTime_From, entity.ToTime_To
            , entity.IsNotActive
            ).FirstOrDefault();
        }
        public static Period FirstOrDefault(sPeriod entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Period_FirstOrDefault(
            con, transaction,
            entity.Id
            , entity.Name, entity.FromTime_From, entity.FromTime_To, entity.ToTime_From, entity.ToTime_To
            , entity.IsNotActive
            ).FirstOrDefault();
        }

        public static int Count(sPeriod entity)
        {
            return Procedures.SP_Period_Count(
            entity.Id, entity.Name, entity.FromTime_From
            , entity.FromTime_To, entity.ToTime_From, entity.ToTime_To
            , entity.IsNotActive
            );
        }

        public static int Count(sPeriod entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Period_Count(con, transaction,
            entity.Id, entity.Name, entity.FromTime_From
            , entity.FromTime_To, entity.ToTime_From, entity.ToTime_To
            , entity.IsNotActive
            );
        }

        /// <summary>
        /// Null for an unknown id; more than one returned row makes SingleOrDefault throw.
        /// </summary>
        public static Period GetById(int id) { return Procedures.SP_Period_Select_ByID(id).SingleOrDefault(); }
        public static Period GetById(int id, SqlConnection con, SqlTransaction transaction) { return Procedures.SP_Period_Select_ByID(con, transaction, id).SingleOrDefault(); }

        /// <summary>
        /// Id is left to the procedure, and the row it returns holds the new Id. A null is passed
        /// on without a check.
        /// </summary>
        public static Period Insert(Period entity)
        {
            var data = Procedures.SP_Period_Insert(
            entity.Name, entity.FromTime, entity.ToTime
            , entity.IsNotActive
            );
            return data;
        }
        public static Period Insert(ref Period entity)
        {
            var data = Procedures.SP_Period_Insert(
            entity.Name, entity.FromTime, entity.ToTime
            , entity.IsNotActive
            );
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static Period Insert(Period entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Period_Insert(con, transaction,
            entity.Name, entity.FromTime, entity.ToTime
            , entity.IsNotActive
            );
            // The rollback happens here, before the exception reaches the caller, so the caller's
            // transaction is already finished and earlier statements in it are undone.
            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }
        public static Period Insert(ref Period entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Period_Insert(con, transaction,
            entity.Name, entity.FromTime, entity.ToTime
            , entity.IsNotActive
            );
            if (data != null) { entity.Id = data.Id; }
            else { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }
        /// <summary>
        /// Skips any entity whose insert returned null. With entities A, B and C where B fails, the
        /// result holds only the rows for A and C.
        /// </summary>
        public static List<Period> InsertRange(List<Period> entities)
        {
            List<Period> data = new List<Period>();
            for (int i = 0; i < entities.Count; i++)
            {
                var X = Insert(entities[i]);
                if (X != null) { data.Add(X); }
            }
            return data;
        }
        public static List<Period> InsertRange(ref List<Period> entities)
        {
            List<Period> data = new List<Period>();
            for (int i = 0; i < entities.Count; i++)
            {
                var X = Insert(entities[i]);
                // Copies the generated Id onto the caller's Period only when a row came back.
                if (X != null) { entities[i].Id = X.Id; data.Add(X); }
            }
            return data;
        }
        public static List<Period> InsertRange(List<Period> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Period> data = new List<Period>();
            for (int i = 0; i < entities.Count; i++) { var X = Insert(entities[i], con, transaction); data.Add(X); }
            return data;
        }
        public static List<Period> InsertRange(ref List<Period> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Period> data = new List<Period>();
            for (int i = 0; i < entities.Count; i++)
            {
                // X is non-null because the transactional Insert throws instead of returning null,
                // so the Id copy needs no check.
                var X = Insert(entities[i], con, transaction); entities[i].Id = X.Id;
                data.Add(X);
            }
            return data;
        }

        public static Period Update(Period entity)
        {
            return Procedures.SP_Period_Update(
            entity.Id, entity.Name, entity.FromTime
            , entity.ToTime, entity.IsNotActive
            );
        }
        /// <summary>
        /// Throws after rolling back when the procedure returns no row, while the plain Update
        /// returns that null.
        /// </summary>
        public static Period Update(Period entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_Period_Update(con, transaction,
            entity.Id, entity.Name, entity.FromTime
            , entity.ToTime, entity.IsNotActive
            );
            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }

        /// <summary>
        /// Reports true only when the delete procedure returns null.
        /// </summary>
        public static bool Delete(int Id) { return Procedures.SP_Period_Delete(Id) == null; }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction) { return Procedures.SP_Period_Delete(con, transaction, Id) == null; }
    }
}
