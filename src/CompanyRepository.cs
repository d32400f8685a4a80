/*
 * Data-access helpers for Company rows, each forwarding entity fields to a Procedures.SP_Company_*
 * method. Reads go through search-object fields, while writes go through the Company entity
 * itself, which carries Logo and a single BeginDate. The search object instead carries a
 * BeginDate_From/BeginDate_To pair and has no Logo. Each method has a plain form and a form bound
 * to a caller's SqlConnection and SqlTransaction. In the transactional form, a null Insert or
 * Update result ends the transaction by rollback and raises an exception. Unlike the configuration
 * and computer repositories, nothing here is stamped from Core.WorkContext.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Z.Data.Model;

namespace Z.Data
{
    public static class CompanyRepository
    {
        /// <summary>
        /// Returns all Company
        /// </summary>
        public static List<Company> GetAll()
        {
            // No filter is applied; the procedure's full result list is returned unchanged.
            return Procedures.SP_Company_SelectAll();
        }


        /// <summary>
        /// Returns all Company
        /// </summary>
        public static List<Company> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            // Reads on the caller's connection inside its transaction, so it can see rows that
            // transaction has already written.
            return Procedures.SP_Company_SelectAll(con, transaction);
        }



        /// <summary>
        /// Returns Company by Search Condtions
        /// </summary>
        public static List<Company> Search(sCompany entity)
        {
            // Sends sixteen values by position. The date filter is the BeginDate_From and
            // BeginDate_To pair rather than BeginDate, and Logo is not a search field. A new
            // searchable column must be added at the same position in all six search-style calls:
            // Search, FirstOrDefault and Count, each in two overloads.
            return Procedures.SP_Company_Select(
                                entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Country
                                , entity.BeginDate_From
                                , entity.BeginDate_To
                                , entity.Website
);
        }



        /// <summary>
        /// Returns Company by Search Condtions
        /// </summary>
        public static List<Company> Search(sCompany entity, SqlConnection con, SqlTransaction transaction)
        {
            // Identical argument list to the overload above, preceded by the connection and
            // transaction.
            return Procedures.SP_Company_Select(
                                con
                                , transaction
                                , entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Country
                                , entity.BeginDate_From
                                , entity.BeginDate_To
                                , entity.Website
);
        }



        /// <summary>
        /// Returns first item by Search Condtions
        /// </summary>
        public static Company FirstOrDefault(sCompany entity)
        {
            // Returns the first row the procedure yields, or null when it yields none; several
            // matches are not an error here.
            return Procedures.SP_Company_FirstOrDefault(
                                entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Country
                                , entity.BeginDate_From
                                , entity.BeginDate_To
                                , entity.Website
).FirstOrDefault();
        }



        /// <summary>
        /// Returns first item by Search Condtions
        /// </summary>
        public static Company FirstOrDefault(sCompany entity, SqlConnection con, SqlTransaction transaction)
        {
            // Same first-or-null rule, evaluated on the caller's connection and transaction.
            return Procedures.SP_Company_FirstOrDefault(
                                con
                                , transaction
                                , entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Country
                                , entity.BeginDate_From
                                , entity.BeginDate_To
                                , entity.Website
).FirstOrDefault();
        }



        /// <summary>
        /// Returns Count by Search Condtions
        /// </summary>
        public static int Count(sCompany entity)
        {
            // Takes the same sixteen filters as Search, so a Count and a Search built from one
            // sCompany object describe the same set of rows only if the two procedures apply the
            // filters alike.
            return Procedures.SP_Company_Count(
                                entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Country
                                , entity.BeginDate_From
                                , entity.BeginDate_To
                                , entity.Website
);
        }



        /// <summary>
        /// Returns Count by Search Condtions
        /// </summary>
        public static int Count(sCompany entity, SqlConnection con, SqlTransaction transaction)
        {
            // Transactional counterpart of Count, with the same argument order after the
            // connection pair.
            return Procedures.SP_Company_Count(
                                con
                                , transaction
                                , entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Country
                                , entity.BeginDate_From
                                , entity.BeginDate_To
                                , entity.Website
);
        }


        /// <summary>
        /// Returns Company by Id
        /// </summary>
        public static Company GetById(int id)
        {
            // Null when no row matches. InvalidOperationException from SingleOrDefault if the
            // procedure returns two or more rows for one id.
            return Procedures.SP_Company_Select_ByID(id).SingleOrDefault();
        }


        /// <summary>
        /// Returns Company by Id
        /// </summary>
        public static Company GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            // Same single-row rule inside the caller's transaction.
            return Procedures.SP_Company_Select_ByID(con, transaction, id).SingleOrDefault();
        }




        /// <summary>
        /// Saves a single Company object 
        /// </summary>
        public static Company Insert(Company entity)
        {
            // Sends fifteen values, without Id, with Logo placed between CurrencyId and Country.
            // Any Id already on the entity is ignored, and the caller's object is not changed. The
            // stored row, or null, comes back as the result. Insert and Update together repeat
            // this list in six calls, which must stay in step with the Procedures signatures.
            return Procedures.SP_Company_Insert(
                                entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Logo
                                , entity.Country
                                , entity.BeginDate
                                , entity.Website
);
        }



        /// <summary>
        /// Saves a single Company object and returns newly created object 
        /// </summary>
        public static Company Insert(ref Company entity)
        {
            // The argument list matches the plain Insert. The difference lies only in writing the
            // new Id back afterwards.
            var SingleOrDefault = Procedures.SP_Company_Insert(
                                entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Logo
                                , entity.Country
                                , entity.BeginDate
                                , entity.Website
);

            // Only a non-null result updates the caller's Id; a null result leaves the entity
            // untouched and is returned without an exception.
            if (SingleOrDefault != null)
            {
                entity.Id = SingleOrDefault.Id;
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Saves a single Company object 
        /// </summary>
        public static Company Insert(Company entity, SqlConnection con, SqlTransaction transaction)
        {
            // Runs the insert on the caller's connection so it commits or rolls back together with
            // the caller's other work.
            var SingleOrDefault = Procedures.SP_Company_Insert(
                                con
                                , transaction
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Logo
                                , entity.Country
                                , entity.BeginDate
                                , entity.Website
);

            // A null result rolls back the caller's transaction, discarding every earlier
            // statement in it, and throws ArgumentNullException with parameter name "data"; the
            // caller must not commit afterwards.
            if (SingleOrDefault == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Saves a single Company object and returns newly created object 
        /// </summary>
        public static Company Insert(ref Company entity, SqlConnection con, SqlTransaction transaction)
        {
            // Combines the two behaviours above: Id write-back on success, rollback and throw on a
            // null result.
            var SingleOrDefault = Procedures.SP_Company_Insert(
                                con
                                , transaction
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Logo
                                , entity.Country
                                , entity.BeginDate
                                , entity.Website
);

            // Because the else branch always throws, every normal return of this overload leaves
            // entity.Id set from the inserted row.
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
        /// Saves a list of Company 
        /// </summary>
        public static List<Company> InsertRange(List<Company> entities)
        {
            // Inserts one at a time with no shared transaction, so rows inserted before a null
            // result stay stored.
            var data = new List<Company>();

            for (int i = 0; i < entities.Count; i++)
            {
                var SingleOrDefault = Insert(entities[i]);

                // Null results are skipped, so the output can be shorter than the input. Example:
                // five companies with two failed inserts give a list of three, and its indexes no
                // longer match the input's.
                if (SingleOrDefault != null) { data.Add(SingleOrDefault); }
            }

            return data;
        }




        /// <summary>
        /// Saves a list of Company and returns newly created list
        /// </summary>
        public static List<Company> InsertRange(ref List<Company> entities)
        {
            var data = new List<Company>();

            for (int i = 0; i < entities.Count; i++)
            {
                // Uses the non-ref Insert and then copies the Id across by index, so the caller's
                // item at position i is updated in place.
                var SingleOrDefault = Insert(entities[i]);

                if (SingleOrDefault != null)
                {
                    // An item whose insert returned null keeps whatever Id it had before.
                    entities[i].Id = SingleOrDefault.Id;
data.Add(SingleOrDefault);
                }
            }

            return data;
        }




        /// <summary>
        /// Saves a list of Company 
        /// </summary>
        public static List<Company> InsertRange(List<Company> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<Company>();

            for (int i = 0; i < entities.Count; i++)
            {
                // Each Insert either returns a row or rolls back and throws, so the list never
                // holds null. The first failure abandons the remaining items and returns no list
                // at all.
                var SingleOrDefault = Insert(entities[i], con, transaction);

                data.Add(SingleOrDefault);
            }

            return data;
        }




        /// <summary>
        /// Saves a list of Company and returns newly created list
        /// </summary>
        public static List<Company> InsertRange(ref List<Company> entities, SqlConnection con, SqlTransaction transaction)
        {
            var data = new List<Company>();

            for (int i = 0; i < entities.Count; i++)
            {
                // After the transactional Insert, SingleOrDefault is never null, because a null
                // result throws inside Insert.
                var SingleOrDefault = Insert(entities[i], con, transaction);

                // Ids are written one by one. If the fourth item fails, the first three already
                // hold Ids of rows the rollback has removed, so the caller should not trust those
                // Ids after the exception.
                entities[i].Id = SingleOrDefault.Id;
data.Add(SingleOrDefault);
            }

            return data;
        }




        /// <summary>
        /// Updates a single Company object 
        /// </summary>
        public static Company Update(Company entity)
        {
            // Sends Id followed by the same fifteen values Insert uses, so Logo and BeginDate are
            // overwritten from the entity as it stands. A null result is returned without an
            // exception.
            return Procedures.SP_Company_Update(
                                entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Logo
                                , entity.Country
                                , entity.BeginDate
                                , entity.Website
);
        }



        /// <summary>
        /// Updates a single Company object 
        /// </summary>
        public static Company Update(Company entity, SqlConnection con, SqlTransaction transaction)
        {
            // The Id identifies the row; all other columns are replaced from the entity's current
            // values.
            var SingleOrDefault = Procedures.SP_Company_Update(
                                con
                                , transaction
                                , entity.Id
                                , entity.Name
                                , entity.Address
                                , entity.Telephone1
                                , entity.Telephone2
                                , entity.Fax
                                , entity.Mail
                                , entity.FaceBook
                                , entity.Twitter
                                , entity.Field
                                , entity.Licence
                                , entity.CurrencyId
                                , entity.Logo
                                , entity.Country
                                , entity.BeginDate
                                , entity.Website
);

            // A null result is treated like a failed transactional insert: rollback first, then
            // ArgumentNullException with parameter name "data".
            if (SingleOrDefault == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }

            return SingleOrDefault;
        }



        /// <summary>
        /// Deletes Company
        /// </summary>
        public static bool Delete(int Id)
        {
            // True exactly when the procedure's result is null, false for any non-null result.
            return Procedures.SP_Company_Delete(Id) == null;
        }



        /// <summary>
        /// Deletes Company
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            // Same null test on the caller's connection. Unlike Insert and Update, this method
            // does not roll back on a non-null result.
            return Procedures.SP_Company_Delete(con, transaction, Id) == null;
        }







    }
}
