/*
 * Data-access helpers for Computer rows that pass six fields (Id, CompanyBanchId, CpuNumber,
 * IsActive, Location, BranchId) to Procedures.SP_Computer_* methods. Reads and counts forward
 * search-object fields as they are. Every Insert first sets BranchId from the current branch in
 * Core.WorkContext, while Update sends BranchId unchanged. Each operation has a plain form and a
 * form on a caller's SqlConnection and SqlTransaction. The transactional Insert and Update roll
 * that transaction back and throw when the procedure returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;

namespace Z.Data
{
    public static class ComputerRepository
    {
        /// <summary>
        /// Returns all Computer
        /// </summary>
        public static List<Computer> GetAll()
        {
            // Returns the select-all result as given, with no filtering in this class.
            return Procedures.SP_Computer_SelectAll();
        }


        /// <summary>
        /// Returns all Computer
        /// </summary>
        public static List<Computer> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            // Runs the select-all on the caller's connection inside its transaction.
            return Procedures.SP_Computer_SelectAll(con, transaction);
        }



        /// <summary>
        /// Returns Computer by Search Condtions
        /// </summary>
        public static List<Computer> Search(sComputer entity)
        {
            // CompanyBanchId and BranchId are passed as separate filters, in that positional
            // order, so swapping them would compile yet filter on the wrong columns.
            return Procedures.SP_Computer_Select(
                                entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);
        }



        /// <summary>
        /// Returns Computer by Search Condtions
        /// </summary>
        public static List<Computer> Search(sComputer entity, SqlConnection con, SqlTransaction transaction)
        {
            // Same six filters, preceded by the connection and transaction.
            return Procedures.SP_Computer_Select(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);
        }



        /// <summary>
        /// Returns first item by Search Condtions
        /// </summary>
        public static Computer FirstOrDefault(sComputer entity)
        {
            // Null on no rows and the first row on several, so a CpuNumber shared by two computers
            // still returns one of them without error.
            return Procedures.SP_Computer_FirstOrDefault(
                                entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
).FirstOrDefault();
        }



        /// <summary>
        /// Returns first item by Search Condtions
        /// </summary>
        public static Computer FirstOrDefault(sComputer entity, SqlConnection con, SqlTransaction transaction)
        {
            // Same first-or-null rule on the caller's transaction.
            return Procedures.SP_Computer_FirstOrDefault(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
).FirstOrDefault();
        }



        /// <summary>
        /// Returns Count by Search Condtions
        /// </summary>
        public static int Count(sComputer entity)
        {
            // Count uses the same six filters as Search.
            return Procedures.SP_Computer_Count(
                                entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);
        }



        /// <summary>
        /// Returns Count by Search Condtions
        /// </summary>
        public static int Count(sComputer entity, SqlConnection con, SqlTransaction transaction)
        {
            // Transactional count with the same filter order.
            return Procedures.SP_Computer_Count(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);
        }


        /// <summary>
        /// Returns Computer by Id
        /// </summary>
        public static Computer GetById(int id)
        {
            // Null when the id is unknown; InvalidOperationException if the procedure returns more
            // than one row.
            return Procedures.SP_Computer_Select_ByID(id).SingleOrDefault();
        }


        /// <summary>
        /// Returns Computer by Id
        /// </summary>
        public static Computer GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            // Same rule, read on the caller's connection and transaction.
            return Procedures.SP_Computer_Select_ByID(con, transaction, id).SingleOrDefault();
        }




        /// <summary>
        /// Saves a single Computer object 
        /// </summary>
        public static Computer Insert(Computer entity)
        {
            // Replaces any caller-set BranchId with the current branch's id before the insert, so
            // the change stays on the entity even if the insert returns null. CompanyBanchId is
            // sent exactly as the caller set it.
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            return Procedures.SP_Computer_Insert(
                                entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);
        }



        /// <summary>
        /// Saves a single Computer object and returns newly created object 
        /// </summary>
        public static Computer Insert(ref Computer entity)
        {
            // Same branch stamping as the plain Insert; afterwards the new Id is copied back only
            // on a non-null result.
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var SingleOrDefault = Procedures.SP_Computer_Insert(
                                entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);

            // On a null result the entity keeps its earlier Id and null is returned without an
            // exception.
            if (SingleOrDefault != null)
            {
                entity.Id = SingleOrDefault.Id;
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Saves a single Computer object 
        /// </summary>
        public static Computer Insert(Computer entity, SqlConnection con, SqlTransaction transaction)
        {
            // BranchId is stamped before the call, so it changes even when the insert fails and
            // the transaction is rolled back.
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var SingleOrDefault = Procedures.SP_Computer_Insert(
                                con
                                , transaction
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);

            // A null result rolls back everything the caller's transaction has done so far, then
            // throws ArgumentNullException with parameter name "data".
            if (SingleOrDefault == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Saves a single Computer object and returns newly created object 
        /// </summary>
        public static Computer Insert(ref Computer entity, SqlConnection con, SqlTransaction transaction)
        {
            // Stamps the branch, inserts, then either writes the Id back or rolls back and throws;
            // a normal return always leaves entity.Id set.
            entity.BranchId = Core.WorkContext.CurrentBranch.Id;
            var SingleOrDefault = Procedures.SP_Computer_Insert(
                                con
                                , transaction
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);

            if (SingleOrDefault != null)
            {
                entity.Id = SingleOrDefault.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return SingleOrDefault;
        }




        /// <summary>
        /// Saves a list of Computer 
        /// </summary>
        public static List<Computer> InsertRange(List<Computer> entities)
        {
            var data = new List<Computer>();

            // Items are inserted in list order, each stamped with the current branch, and each
            // insert stands alone.
            for (int i = 0; i < entities.Count; i++)
            {
                var SingleOrDefault = Insert(entities[i]);

                // Failed items are skipped, so three inputs with one failure produce a two-item
                // result.
                if (SingleOrDefault != null) { data.Add(SingleOrDefault); }
            }

            return data;
        }




        /// <summary>
        /// Saves a list of Computer and returns newly created list
        /// </summary>
        public static List<Computer> InsertRange(ref List<Computer> entities)
        {
            var data = new List<Computer>();

            for (int i = 0; i < entities.Count; i++)
            {
                // Uses the non-ref Insert, which also stamps BranchId on entities[i], then copies
                // the returned Id onto the same item.
                var SingleOrDefault = Insert(entities[i]);

                if (SingleOrDefault != null)
                {
                    entities[i].Id = SingleOrDefault.Id;
data.Add(SingleOrDefault);
                }
            }

            return data;
        }




        /// <summary>
        /// Saves a list of Computer 
        /// </summary>
        public static List<Computer> InsertRange(List<Computer> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<Computer>();

            for (int i = 0; i < entities.Count; i++)
            {
                // The first null result rolls back and throws from Insert, so later items are
                // never sent and no partial list is returned.
                var SingleOrDefault = Insert(entities[i], con, transaction);

                data.Add(SingleOrDefault);
            }

            return data;
        }




        /// <summary>
        /// Saves a list of Computer and returns newly created list
        /// </summary>
        public static List<Computer> InsertRange(ref List<Computer> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<Computer>();

            for (int i = 0; i < entities.Count; i++)
            {
                // Every item reaching the next line has been inserted, because the transactional
                // Insert throws instead of returning null.
                var SingleOrDefault = Insert(entities[i], con, transaction);

                // Ids assigned before a later failure belong to rows the rollback has undone.
                entities[i].Id = SingleOrDefault.Id;
data.Add(SingleOrDefault);
            }

            return data;
        }




        /// <summary>
        /// Updates a single Computer object 
        /// </summary>
        public static Computer Update(Computer entity)
        {
            // BranchId goes out as the entity holds it, so an update can move a computer to
            // another branch. A null result is returned as is.
            return Procedures.SP_Computer_Update(
                                entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);
        }



        /// <summary>
        /// Updates a single Computer object 
        /// </summary>
        public static Computer Update(Computer entity, SqlConnection con, SqlTransaction transaction)
        {
            var SingleOrDefault = Procedures.SP_Computer_Update(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyBanchId
                                , entity.CpuNumber
                                , entity.IsActive
                                , entity.Location
                                , entity.BranchId
);

            // Same rollback-then-throw rule as the transactional Insert.
            if (SingleOrDefault == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Deletes Computer
        /// </summary>
        public static bool Delete(int Id)
        {
            // True exactly when the procedure's result is null.
            return Procedures.SP_Computer_Delete(Id) == null;
        }



        /// <summary>
        /// Deletes Computer
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Same null test on the caller's connection, with no rollback in either case.
            return Procedures.SP_Computer_Delete(con, transaction, Id) == null;
        }







    }
}
