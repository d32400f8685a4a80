/*
 * Exposes the Unit stored procedures in Procedures as static calls for reading, filtering,
 * counting, inserting, updating and deleting units, with Name and IsActive as the stored fields.
 * Each call has a plain form and a form that runs on a caller's SqlConnection and SqlTransaction.
 * Only the transactional insert and update forms turn a null procedure result into a rollback plus
 * an exception; the others return whatever the procedure gives.
 */
using System.Collections.Generic;
using Z.Data.Model;
using Z.Data.Core;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
namespace Z.Data
{

    public static class UnitRepository
    {
        public static List<Unit> GetAll()
        {
            return Procedures.SP_Unit_SelectAll();
        }

        public static List<Unit> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Unit_SelectAll(con, transaction);
        }

        public static List<Unit> Search(sUnit entity)
        {
            // Id, Name and IsActive from the filter object are passed by position, so their order
            // must match the procedure's parameter list.
            return Procedures.SP_Unit_Select(entity.Id, entity.Name, entity.IsActive);
        }

        public static List<Unit> Search(sUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Unit_Select(con, transaction, entity.Id, entity.Name, entity.IsActive);
        }

        public static Unit FirstOrDefault(sUnit entity)
        {
            // FirstOrDefault on the returned list picks the first row, or null if there is none;
            // extra matches are ignored.
            return Procedures.SP_Unit_FirstOrDefault(entity.Id, entity.Name, entity.IsActive).FirstOrDefault();
        }

        public static Unit FirstOrDefault(sUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Unit_FirstOrDefault(con, transaction, entity.Id, entity.Name, entity.IsActive).FirstOrDefault();
        }

        public static int Count(sUnit entity)
        {
            return Procedures.SP_Unit_Count(entity.Id, entity.Name, entity.IsActive);
        }
        public static int Count(sUnit entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Unit_Count(con, transaction, entity.Id, entity.Name, entity.IsActive);
        }

        public static Unit GetById(int id)
        {
            // Returns null when no row matches, and throws InvalidOperationException when the
            // procedure returns more than one row for the id.
            return Procedures.SP_Unit_Select_ByID(id).SingleOrDefault();
        }

        public static Unit GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Unit_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        public static Unit Insert(Unit entity)
        {
            // Id is not sent. The Unit returned by the procedure carries the new Id, while the
            // argument is left untouched.
            return Procedures.SP_Unit_Insert(entity.Name, entity.IsActive);
        }

        public static Unit Insert(ref Unit entity)
        {
            var result = Procedures.SP_Unit_Insert(entity.Name, entity.IsActive);

            // A null result leaves the caller's Unit as it was.
            if (result != null)
            {
                entity.Id = result.Id;
            }

            return result;
        }

        public static Unit Insert(Unit entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Unit_Insert(con, transaction, entity.Name, entity.IsActive);
            if (result == null)
            {
                // Rolling back here also discards any earlier work done on the same transaction.
                // After the thrown ArgumentNullException, the caller holds a finished transaction
                // that can no longer be committed.
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static Unit Insert(ref Unit entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Unit_Insert(con, transaction, entity.Name, entity.IsActive);

            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static List<Unit> InsertRange(List<Unit> entities)
        {
            var result = new List<Unit>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Failed inserts are dropped rather than recorded, so the result alone cannot tell
                // the caller which inputs were stored.
                var data = Insert(entities[i]);
                if (data != null)
                {
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<Unit> InsertRange(ref List<Unit> entities)
        {
            var result = new List<Unit>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i]);
                if (data != null)
                {
                    // Id is written back only for inserts that returned a row.
                    entities[i].Id = data.Id;
                    result.Add(data);
                }
            }

            return result;
        }

        public static List<Unit> InsertRange(List<Unit> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<Unit>();
            for (int i = 0; i < entities.Count; i++)
            {
                // The first null result rolls back and throws inside Insert. Elements after it are
                // never attempted, and those before it are undone along with the transaction.
                var data = Insert(entities[i], con, transaction);
                result.Add(data);
            }

            return result;
        }

        public static List<Unit> InsertRange(ref List<Unit> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<Unit>();
            for (int i = 0; i < entities.Count; i++)
            {
                var data = Insert(entities[i], con, transaction);
                // data is always non-null at this point because Insert throws instead of returning
                // null.
                entities[i].Id = data.Id;
                result.Add(data);

            }

            return result;
        }

        public static Unit Update(Unit entity)
        {
            // A null result is passed back to the caller without a rollback or an exception.
            return Procedures.SP_Unit_Update(entity.Id, entity.Name, entity.IsActive);
        }

        public static Unit Update(Unit entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Procedures.SP_Unit_Update(con, transaction, entity.Id, entity.Name, entity.IsActive);
            if (result == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }

            return result;
        }

        public static bool Delete(int Id)
        {
            // Returns true when the procedure returned null; any non-null return is reported as
            // false.
            return Procedures.SP_Unit_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Unit_Delete(con, transaction, Id) == null;
        }
    }
}
