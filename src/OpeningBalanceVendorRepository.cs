/*
 * Maps opening-balance vendor entries onto the Procedures wrappers, turning each call into one
 * stored-procedure call with the entity's fields as separate arguments. Searches and counts take
 * the sOpeningBalanceVendor filter, which carries Date_From and Date_To where the stored row has a
 * single Date. Each method has a plain overload and one that runs on a caller's SqlConnection and
 * SqlTransaction. In the transactional overloads, a null from Insert or Update rolls the caller's
 * transaction back and raises ArgumentNullException. In the plain overloads, the null is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using System.Data.SqlClient;
namespace Z.Data
{
    public static class OpeningBalanceVendorRepository
    {
        public static List<OpeningBalanceVendor> GetAll() { return Procedures.SP_OpeningBalanceVendor_SelectAll(); }
        public static List<OpeningBalanceVendor> GetAll(SqlConnection con, SqlTransaction transaction) { return Procedures.SP_OpeningBalanceVendor_SelectAll(con, transaction); }
        /// <summary>
        /// The filter passes Date_From and Date_To together with Id, Debit, Credit and VendorId;
        /// the procedure decides how each one is matched.
        /// </summary>
        public static List<OpeningBalanceVendor> Search(sOpeningBalanceVendor entity)
        {
            return Procedures.SP_OpeningBalanceVendor_Select(
            entity.Id, entity.Date_From, entity.Date_To
            , entity.Debit, entity.Credit, entity.VendorId
            );
        }

        public static List<OpeningBalanceVendor> Search(sOpeningBalanceVendor entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_OpeningBalanceVendor_Select(con, transaction,
            entity.Id, entity.Date_From, entity.Date_To
            , entity.Debit, entity.Credit, entity.VendorId
            );

        }
        /// <summary>
        /// The procedure returns a list, and only its first element is kept, so the result is null
        /// when nothing matches.
        /// </summary>
        public static OpeningBalanceVendor FirstOrDefault(sOpeningBalanceVendor entity)
        {
            return Procedures.SP_OpeningBalanceVendor_FirstOrDefault(
            entity.Id
            , entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.VendorId
            ).FirstOrDefault();
        }
        public static OpeningBalanceVendor FirstOrDefault(sOpeningBalanceVendor entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_OpeningBalanceVendor_FirstOrDefault(
            con, transaction,
            entity.Id
            , entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.VendorId
            ).FirstOrDefault();
        }

        /// <summary>
        /// Uses the same six filter arguments as Search, so the count and the search results are
        /// driven by identical criteria.
        /// </summary>
        public static int Count(sOpeningBalanceVendor entity)
        {
            return Procedures.SP_OpeningBalanceVendor_Count(
            entity.Id, entity.Date_From, entity.Date_To
            , entity.Debit, entity.Credit, entity.VendorId
            );
        }

        public static int Count(sOpeningBalanceVendor entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_OpeningBalanceVendor_Count(con, transaction,
            entity.Id, entity.Date_From, entity.Date_To
            , entity.Debit, entity.Credit, entity.VendorId
            );
        }

        /// <summary>
        /// If the id matches no row the result is null, and if the procedure returns more than one
        /// row SingleOrDefault throws.
        /// </summary>
        public static OpeningBalanceVendor GetById(int id) { return Procedures.SP_OpeningBalanceVendor_Select_ByID(id).SingleOrDefault(); }
        public static OpeningBalanceVendor GetById(int id, SqlConnection con, SqlTransaction transaction) { return Procedures.SP_OpeningBalanceVendor_Select_ByID(con, transaction, id).SingleOrDefault(); }

        /// <summary>
        /// Sends Date, Debit, Credit and VendorId without an Id; the returned row supplies the
        /// generated Id. Failure shows up only as a null result.
        /// </summary>
        public static OpeningBalanceVendor Insert(OpeningBalanceVendor entity)
        {
            var data = Procedures.SP_OpeningBalanceVendor_Insert(
            entity.Date, entity.Debit, entity.Credit, entity.VendorId
            );
            return data;
        }
        public static OpeningBalanceVendor Insert(ref OpeningBalanceVendor entity)
        {
            var data = Procedures.SP_OpeningBalanceVendor_Insert(
            entity.Date, entity.Debit, entity.Credit, entity.VendorId
            );
            // When the insert fails, the caller's entity is left with whatever Id it already held.
            if (data != null)
            {
                entity.Id = data.Id;
            }
            return data;
        }

        public static OpeningBalanceVendor Insert(OpeningBalanceVendor entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_OpeningBalanceVendor_Insert(con, transaction,
            entity.Date, entity.Debit, entity.Credit, entity.VendorId
            );
            // Rolls back the caller's transaction before throwing, so everything done earlier in
            // it is discarded and it cannot be committed afterwards.
            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }
        public static OpeningBalanceVendor Insert(ref OpeningBalanceVendor entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_OpeningBalanceVendor_Insert(con, transaction,
            entity.Date, entity.Debit, entity.Credit, entity.VendorId
            );
            if (data != null) { entity.Id = data.Id; }
            else { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }
        /// <summary>
        /// Nulls are dropped, so the output may be shorter than the input. For example, five
        /// entities with one failure give four rows, and every entity inserted before or after the
        /// failure stays written.
        /// </summary>
        public static List<OpeningBalanceVendor> InsertRange(List<OpeningBalanceVendor> entities)
        {
            List<OpeningBalanceVendor> data = new List<OpeningBalanceVendor>();
            for (int i = 0; i < entities.Count; i++)
            {
                var X = Insert(entities[i]);
                if (X != null) { data.Add(X); }
            }
            return data;
        }
        public static List<OpeningBalanceVendor> InsertRange(ref List<OpeningBalanceVendor> entities)
        {
            List<OpeningBalanceVendor> data = new List<OpeningBalanceVendor>();
            for (int i = 0; i < entities.Count; i++)
            {
                var X = Insert(entities[i]);
                // The Id is written into the caller's list element only when that element's insert
                // returned a row.
                if (X != null) { entities[i].Id = X.Id; data.Add(X); }
            }
            return data;
        }
        public static List<OpeningBalanceVendor> InsertRange(List<OpeningBalanceVendor> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<OpeningBalanceVendor> data = new List<OpeningBalanceVendor>();
            // A failed insert throws after a rollback, so the loop ends with an exception and no
            // partial list is returned to the caller.
            for (int i = 0; i < entities.Count; i++) { var X = Insert(entities[i], con, transaction); data.Add(X); }
            return data;
        }
        public static List<OpeningBalanceVendor> InsertRange(ref List<OpeningBalanceVendor> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<OpeningBalanceVendor> data = new List<OpeningBalanceVendor>();
            for (int i = 0; i < entities.Count; i++)
            {
                var X = Insert(entities[i], con, transaction); entities[i].Id = X.Id;
                data.Add(X);
            }
            return data;
        }

        /// <summary>
        /// The row's Id selects what is changed, and Date, Debit, Credit and VendorId are all
        /// overwritten. A null from the procedure is handed back.
        /// </summary>
        public static OpeningBalanceVendor Update(OpeningBalanceVendor entity)
        {
            return Procedures.SP_OpeningBalanceVendor_Update(
            entity.Id, entity.Date, entity.Debit
            , entity.Credit, entity.VendorId
            );
        }
        public static OpeningBalanceVendor Update(OpeningBalanceVendor entity, SqlConnection con, SqlTransaction transaction)
        {
            var data = Procedures.SP_OpeningBalanceVendor_Update(con, transaction,
            entity.Id, entity.Date, entity.Debit
            , entity.Credit, entity.VendorId
            );
            if (data == null) { transaction.Rollback(); throw new ArgumentNullException("data"); }
            return data;
        }

        /// <summary>
        /// The result is true only when the procedure returns null.
        /// </summary>
        public static bool Delete(int Id) { return Procedures.SP_OpeningBalanceVendor_Delete(Id) == null; }
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction) { return Procedures.SP_OpeningBalanceVendor_Delete(con, transaction, Id) == null; }
    }
}
