/*
 * Data-access helpers for company configuration rows. Each public method copies the fields of a
 * CompanyConfiguration or sCompanyConfiguration into a matching
 * Procedures.SP_CompanyConfiguration_* call and returns that call's result, keeping no state of
 * its own. Every operation comes as a pair: one form leaves connection handling to Procedures, and
 * the other runs on a SqlConnection and SqlTransaction the caller supplies, so several calls can
 * share one unit of work. The transactional Insert and Update treat a null result as failure. They
 * roll back the caller's transaction and then throw, so the caller must not commit it afterwards.
 * Every Insert overwrites CompanyId with the current company from Core.WorkContext before sending.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;

namespace Z.Data
{
    public static class CompanyConfigurationRepository
    {
        /// <summary>
        /// Returns all CompanyConfiguration
        /// </summary>
        public static List<CompanyConfiguration> GetAll()
        {
            // Runs outside any caller transaction; the overload below reads on the caller's
            // connection and transaction instead.
            return Procedures.SP_CompanyConfiguration_SelectAll();
        }


        /// <summary>
        /// Returns all CompanyConfiguration
        /// </summary>
        public static List<CompanyConfiguration> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CompanyConfiguration_SelectAll(con, transaction);
        }



        /// <summary>
        /// Returns CompanyConfiguration by Search Condtions
        /// </summary>
        public static List<CompanyConfiguration> Search(sCompanyConfiguration entity)
        {
            // All four search fields, Id first, are passed by position, so their order must match
            // the Procedures method's parameter list; how an unset field is treated is left to the
            // procedure.
            return Procedures.SP_CompanyConfiguration_Select(
                                entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);
        }



        /// <summary>
        /// Returns CompanyConfiguration by Search Condtions
        /// </summary>
        public static List<CompanyConfiguration> Search(sCompanyConfiguration entity, SqlConnection con, SqlTransaction transaction)
        {
            // The connection and transaction go ahead of the filter values, the same order every
            // transactional Procedures overload in this class uses.
            return Procedures.SP_CompanyConfiguration_Select(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);
        }



        /// <summary>
        /// Returns first item by Search Condtions
        /// </summary>
        public static CompanyConfiguration FirstOrDefault(sCompanyConfiguration entity)
        {
            // FirstOrDefault yields null when the procedure returns no rows and the first row when
            // it returns several, so unlike GetById this never throws on multiple matches.
            return Procedures.SP_CompanyConfiguration_FirstOrDefault(
                                entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
).FirstOrDefault();
        }



        /// <summary>
        /// Returns first item by Search Condtions
        /// </summary>
        public static CompanyConfiguration FirstOrDefault(sCompanyConfiguration entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CompanyConfiguration_FirstOrDefault(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
).FirstOrDefault();
        }



        /// <summary>
        /// Returns Count by Search Condtions
        /// </summary>
        public static int Count(sCompanyConfiguration entity)
        {
            // The count is the procedure's int result as returned; no rows are materialised here.
            return Procedures.SP_CompanyConfiguration_Count(
                                entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);
        }



        /// <summary>
        /// Returns Count by Search Condtions
        /// </summary>
        public static int Count(sCompanyConfiguration entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CompanyConfiguration_Count(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);
        }


        /// <summary>
        /// Returns CompanyConfiguration by Id
        /// </summary>
        public static CompanyConfiguration GetById(int id)
        {
            // SingleOrDefault gives null when no row has this id and throws
            // InvalidOperationException if the procedure returns more than one row.
            return Procedures.SP_CompanyConfiguration_Select_ByID(id).SingleOrDefault();
        }


        /// <summary>
        /// Returns CompanyConfiguration by Id
        /// </summary>
        public static CompanyConfiguration GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_CompanyConfiguration_Select_ByID(con, transaction, id).SingleOrDefault();
        }




        /// <summary>
        /// Saves a single CompanyConfiguration object 
        /// </summary>
        public static CompanyConfiguration Insert(CompanyConfiguration entity)
        {
            // Overwrites any CompanyId the caller set with the current company's id. This happens
            // before the insert, so the caller's object keeps the new value even if the insert
            // returns null. Id is not sent; the new row's Id arrives in the returned object, and a
            // null result is passed back without an exception.
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            return Procedures.SP_CompanyConfiguration_Insert(
                                entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);
        }



        /// <summary>
        /// Saves a single CompanyConfiguration object and returns newly created object 
        /// </summary>
        public static CompanyConfiguration Insert(ref CompanyConfiguration entity)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            var SingleOrDefault = Procedures.SP_CompanyConfiguration_Insert(
                                entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);

            // The new Id is copied onto the caller's entity only on a non-null result; otherwise
            // the entity keeps its old Id and null is returned without throwing.
            if (SingleOrDefault != null)
            {
                entity.Id = SingleOrDefault.Id;
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Saves a single CompanyConfiguration object 
        /// </summary>
        public static CompanyConfiguration Insert(CompanyConfiguration entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            var SingleOrDefault = Procedures.SP_CompanyConfiguration_Insert(
                                con
                                , transaction
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);

            // A null result rolls back the caller's whole transaction, including work done before
            // this call, then throws ArgumentNullException with parameter name "data". The
            // transaction is finished at that point.
            if (SingleOrDefault == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Saves a single CompanyConfiguration object and returns newly created object 
        /// </summary>
        public static CompanyConfiguration Insert(ref CompanyConfiguration entity, SqlConnection con, SqlTransaction transaction)
        {
            entity.CompanyId = Core.WorkContext.CurrentCompany.Id;
            var SingleOrDefault = Procedures.SP_CompanyConfiguration_Insert(
                                con
                                , transaction
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);

            // On success the new Id is written back. On a null result the transaction is rolled
            // back and the method throws, so a normal return always leaves the entity with the Id
            // of its inserted row.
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
        /// Saves a list of CompanyConfiguration 
        /// </summary>
        public static List<CompanyConfiguration> InsertRange(List<CompanyConfiguration> entities)
        {
            var data = new List<CompanyConfiguration>();

            // Null results are dropped, so the result can be shorter than the input and its
            // positions need not line up. Example: with three inputs where only the second insert
            // returns null, the result holds the rows for inputs 0 and 2 at positions 0 and 1.
            for (int i = 0; i < entities.Count; i++)
            {
                var SingleOrDefault = Insert(entities[i]);

                if (SingleOrDefault != null) { data.Add(SingleOrDefault); }
            }

            return data;
        }




        /// <summary>
        /// Saves a list of CompanyConfiguration and returns newly created list
        /// </summary>
        public static List<CompanyConfiguration> InsertRange(ref List<CompanyConfiguration> entities)
        {
            var data = new List<CompanyConfiguration>();

            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert and copies each new Id onto the caller's item. An item
                // whose insert returned null keeps its previous Id.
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
        /// Saves a list of CompanyConfiguration 
        /// </summary>
        public static List<CompanyConfiguration> InsertRange(List<CompanyConfiguration> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<CompanyConfiguration>();

            for (int i = 0; i < entities.Count; i++)
            {
                // Insert rolls back and throws on a null result, so nothing null is added. The
                // loop stops at the first failure, and no list is returned in that case.
                var SingleOrDefault = Insert(entities[i], con, transaction);

                data.Add(SingleOrDefault);
            }

            return data;
        }




        /// <summary>
        /// Saves a list of CompanyConfiguration and returns newly created list
        /// </summary>
        public static List<CompanyConfiguration> InsertRange(ref List<CompanyConfiguration> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<CompanyConfiguration>();

            for (int i = 0; i < entities.Count; i++)
            {
                var SingleOrDefault = Insert(entities[i], con, transaction);

                // Each Id is copied right after its row is inserted. If item k fails, items 0 to
                // k-1 already carry Ids of rows the rollback has undone.
                entities[i].Id = SingleOrDefault.Id;
data.Add(SingleOrDefault);
            }

            return data;
        }




        /// <summary>
        /// Updates a single CompanyConfiguration object 
        /// </summary>
        public static CompanyConfiguration Update(CompanyConfiguration entity)
        {
            // CompanyId is sent as the entity holds it, without the current-company stamping
            // Insert applies. A null result is returned as is.
            return Procedures.SP_CompanyConfiguration_Update(
                                entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);
        }



        /// <summary>
        /// Updates a single CompanyConfiguration object 
        /// </summary>
        public static CompanyConfiguration Update(CompanyConfiguration entity, SqlConnection con, SqlTransaction transaction)
        {
            var SingleOrDefault = Procedures.SP_CompanyConfiguration_Update(
                                con
                                , transaction
                                , entity.Id
                                , entity.CompanyId
                                , entity.ConfigurationId
                                , entity.Value
);

            // Same failure rule as the transactional Insert: roll back the caller's transaction,
            // then throw.
            if (SingleOrDefault == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Deletes CompanyConfiguration
        /// </summary>
        public static bool Delete(int Id)
        {
            // Returns true exactly when the procedure's result is null, and false for any non-null
            // result. No exception is raised here either way.
            return Procedures.SP_CompanyConfiguration_Delete(Id) == null;
        }



        /// <summary>
        /// Deletes CompanyConfiguration
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Applies the same null test on the caller's connection; this overload never rolls
            // back the transaction itself.
            return Procedures.SP_CompanyConfiguration_Delete(con, transaction, Id) == null;
        }







    }
}
