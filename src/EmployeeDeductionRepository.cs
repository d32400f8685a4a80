/*
 * Maps employee deduction records onto their stored procedures. Each static method unpacks a model
 * or search entity into positional arguments for a Procedures call and returns the row, list,
 * count or flag that call produces. Methods are paired: one form uses Procedures' own connection,
 * and the other runs on a caller's SqlConnection and SqlTransaction. Only the transactional insert
 * and update forms act on failure, rolling back the caller's transaction and throwing when the
 * procedure returns null. The class keeps no state, and InsertRange is layered on the single-row
 * Insert forms, so their null and rollback rules carry over to each item.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Z.Data
{
    public static class EmployeeDeductionRepository
    {

        #region Methods

        #region GetAll
        public static List<Model.EmployeeDeduction> GetAll()
        {
            return Procedures.SP_EmployeeDeduction_SelectAll();
        }

        public static List<Model.EmployeeDeduction> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeDeduction_SelectAll(con, transaction);
        }
        #endregion

        #region Select

        #region Search
        /// <summary>
        /// The filter carries two date ranges, DateEntered_From/To and DateApplied_From/To, in
        /// place of the single DateEntered and DateApplied columns used on insert, while Amount and
        /// CycleDuration go as single values. The ten values must stay in the procedure's parameter
        /// order.
        /// </summary>
        public static List<Model.EmployeeDeduction> Search(sEmployeeDeduction entity)
        {
            return Procedures.SP_EmployeeDeduction_Select(entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }

        /// <summary>
        /// Same ten filter values, placed after con and transaction.
        /// </summary>
        public static List<Model.EmployeeDeduction> Search(sEmployeeDeduction entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeDeduction_Select(con, transaction, entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }
        #endregion

        #region FirstOrDefault
        /// <summary>
        /// Returns null when nothing matches and the first returned row when several do, with no
        /// ordering added here.
        /// </summary>
        public static Model.EmployeeDeduction FirstOrDefault(sEmployeeDeduction entity)
        {
            return Procedures.SP_EmployeeDeduction_FirstOrDefault(entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To)
                   .FirstOrDefault();
        }

        public static Model.EmployeeDeduction FirstOrDefault(sEmployeeDeduction entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeDeduction_FirstOrDefault(con, transaction, entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To)
                   .FirstOrDefault();
        }
        #endregion

        #region Count
        /// <summary>
        /// Uses the same filter arguments as Search and returns the count exactly as the procedure
        /// gives it.
        /// </summary>
        public static int Count(sEmployeeDeduction entity)
        {
            return Procedures.SP_EmployeeDeduction_Count(entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }

        public static int Count(sEmployeeDeduction entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeDeduction_Count(con, transaction, entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered_From, entity.DateEntered_To, entity.DateApplied_From, entity.DateApplied_To);
        }
        #endregion

        #region GetById
        /// <summary>
        /// SingleOrDefault turns no row into null and throws InvalidOperationException when the id
        /// matches more than one row.
        /// </summary>
        public static Model.EmployeeDeduction GetById(int id)
        {
            return Procedures.SP_EmployeeDeduction_Select_ByID(id)
                   .SingleOrDefault();
        }

        public static Model.EmployeeDeduction GetById(int id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_EmployeeDeduction_Select_ByID(con, transaction, id)
                    .SingleOrDefault();
        }
        #endregion

        #region Insert
        /// <summary>
        /// Sends the seven data columns without Id. Whatever the procedure returns, including null,
        /// goes back to the caller, and the argument is not changed.
        /// </summary>
        public static Model.EmployeeDeduction Insert(Model.EmployeeDeduction entity)
        {
            return Procedures.SP_EmployeeDeduction_Insert(entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
        }

        /// <summary>
        /// Copies r.Id to the caller's entity only for a non-null result, so an entity with Id 0
        /// still reads 0 after a failed insert.
        /// </summary>
        public static Model.EmployeeDeduction Insert(ref Model.EmployeeDeduction entity)
        {
            var r = Procedures.SP_EmployeeDeduction_Insert(entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
            if (r != null)
            {
                entity.Id = r.Id;
            }

            return r;
        }

        /// <summary>
        /// A null result rolls back the caller's transaction and then throws ArgumentNullException
        /// with parameter name "data". Statements run earlier in that transaction, including other
        /// inserts, are undone.
        /// </summary>
        public static Model.EmployeeDeduction Insert(Model.EmployeeDeduction entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeDeduction_Insert(con, transaction, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
            if (r == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return r;
        }

        /// <summary>
        /// The entity's Id is updated before returning on success. On failure the rollback and
        /// throw happen, and the entity is left as passed in.
        /// </summary>
        public static Model.EmployeeDeduction Insert(ref Model.EmployeeDeduction entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeDeduction_Insert(con, transaction, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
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
        /// No transaction spans the loop, so each insert stands on its own. Null results are left
        /// out, so the list can be shorter than the input, and a row's index in it need not match
        /// its index in entities.
        /// </summary>
        public static List<Model.EmployeeDeduction> InsertRange(List<Model.EmployeeDeduction> entities)
        {
            var rowList = new List<Model.EmployeeDeduction>();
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
        /// For every non-null result the new Id is written to entities[i]. For example, inputs at
        /// indexes 0 and 1 where only index 1 succeeds give a 1-row list, and only entities[1] gets
        /// an Id.
        /// </summary>
        public static List<Model.EmployeeDeduction> InsertRange(ref List<Model.EmployeeDeduction> entities)
        {
            var rowList = new List<Model.EmployeeDeduction>();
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
        /// A null result inside Insert rolls back the transaction and throws, so the loop never
        /// adds a null and never continues past a failure, and no partial list is returned.
        /// </summary>
        public static List<Model.EmployeeDeduction> InsertRange(List<Model.EmployeeDeduction> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var rowList = new List<Model.EmployeeDeduction>();
            for (var i = 0; i < entities.Count; i++)
            {
                var r = Insert(entities[i], con, transaction);
                rowList.Add(r);
            }
            return rowList;
        }

        /// <summary>
        /// Earlier items keep the Ids written in previous iterations even after a later failure has
        /// rolled their rows back.
        /// </summary>
        public static List<Model.EmployeeDeduction> InsertRange(ref List<Model.EmployeeDeduction> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var rowList = new List<Model.EmployeeDeduction>();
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
        /// Id picks the row and the other seven columns are sent; a null result is returned, not
        /// thrown.
        /// </summary>
        public static Model.EmployeeDeduction Update(Model.EmployeeDeduction entity)
        {
            return Procedures.SP_EmployeeDeduction_Update(entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
        }

        /// <summary>
        /// Follows the transactional insert rule: null from the procedure means the caller's
        /// transaction is rolled back and an ArgumentNullException named "data" is thrown.
        /// </summary>
        public static Model.EmployeeDeduction Update(Model.EmployeeDeduction entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var r = Procedures.SP_EmployeeDeduction_Update(con, transaction, entity.Id, entity.EmployeeId, entity.DeductionId, entity.CycleId, entity.CycleDuration, entity.Amount, entity.DateEntered, entity.DateApplied);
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
        /// Reports true only when the procedure call returns null, and false otherwise.
        /// </summary>
        public static bool Delete(int Id)
        {
            return (Procedures.SP_EmployeeDeduction_Delete(Id) == null);
        }

        /// <summary>
        /// Runs the delete within the caller's transaction. The same null test decides the result,
        /// and no rollback is done here.
        /// </summary>
        public static bool Delete(int Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return (Procedures.SP_EmployeeDeduction_Delete(con, transaction, Id) == null);
        }
        #endregion

        #endregion

        #endregion
    }
}
