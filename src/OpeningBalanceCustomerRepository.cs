using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Z.Data
{ 
  /// <summary>
  /// Static data access for customer opening balances. It follows the same pattern as the journal
  /// entry header repository, except that keys are int and inserts are not stamped with the work
  /// context.
  /// </summary>
  public static class OpeningBalanceCustomerRepository
    {
          #region Queries

        public static List<Z.Data.Model.OpeningBalanceCustomer> GetAll()
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_SelectAll();
        }

        public static List<Z.Data.Model.OpeningBalanceCustomer> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_SelectAll(con, transaction);

        }

        /// <summary>
        /// Filters on id, date range, debit, credit and customer. How an unset field is treated is
        /// decided by the select procedure.
        /// </summary>
        public static List<Z.Data.Model.OpeningBalanceCustomer> Search(sOpeningBalanceCustomer entity)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Select(entity.Id, entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.CustomerId);

        }

        public static List<Z.Data.Model.OpeningBalanceCustomer> Search(sOpeningBalanceCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Select(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.CustomerId);
        }

        /// <summary>
        /// Returns null when nothing matches. When several rows match, the first one in the
        /// procedure's order is taken.
        /// </summary>
        public static Z.Data.Model.OpeningBalanceCustomer FirstOrDefault(sOpeningBalanceCustomer entity)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_FirstOrDefault(entity.Id, entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.CustomerId)
                            .FirstOrDefault();

        }

        public static Z.Data.Model.OpeningBalanceCustomer FirstOrDefault(sOpeningBalanceCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_FirstOrDefault(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.CustomerId)
                            .FirstOrDefault();
        }

        /// <summary>
        /// Takes the same filter fields as Search, so a count and a search built from one search
        /// object should describe the same rows.
        /// </summary>
        public static int Count(sOpeningBalanceCustomer entity)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Count(entity.Id, entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.CustomerId);
        }

        public static int Count(sOpeningBalanceCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Count(con, transaction, entity.Id, entity.Date_From, entity.Date_To, entity.Debit, entity.Credit, entity.CustomerId);
        }

        /// <summary>
        /// The id is an int here, unlike the long key used for journal entry headers.
        /// SingleOrDefault returns null when no row is found and throws when more than one row
        /// comes back.
        /// </summary>
        public static Z.Data.Model.OpeningBalanceCustomer GetById(int id)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Select_ByID(id)
                            .SingleOrDefault();
        }

        public static Z.Data.Model.OpeningBalanceCustomer GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Select_ByID(con, transaction, id)
                            .SingleOrDefault();
        }


        #endregion Queries

        #region Commands

                /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.OpeningBalanceCustomer Insert(Z.Data.Model.OpeningBalanceCustomer entity)
        {
            // Only date, debit, credit and customer are sent. The Id on the entity is ignored, and
            // nothing is taken from the current company, branch or user.
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Insert(entity.Date, entity.Debit, entity.Credit, entity.CustomerId);

        }

        /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.OpeningBalanceCustomer Insert(ref Z.Data.Model.OpeningBalanceCustomer entity)
        {
            // On success, the procedure's key is copied onto the caller's object. A null result
            // leaves that object unchanged and is returned as null.
            var result = Z.Data.Procedures.SP_OpeningBalanceCustomer_Insert(entity.Date, entity.Debit, entity.Credit, entity.CustomerId);
            if (result != null)
            {
                entity.Id = result.Id;
            }

            return result;

        }

        /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.OpeningBalanceCustomer Insert(Z.Data.Model.OpeningBalanceCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            var result = Z.Data.Procedures.SP_OpeningBalanceCustomer_Insert(con, transaction, entity.Date, entity.Debit, entity.Credit, entity.CustomerId);
            // A null result rolls back the caller's whole transaction and then throws. The caller
            // must not commit or reuse that transaction afterwards.
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data"); 
            }
            return result;

        }

        /// <summary>
        /// Adds a new entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.OpeningBalanceCustomer Insert(ref Z.Data.Model.OpeningBalanceCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            // The key is copied back only on success. A failure has already rolled back the
            // transaction and thrown before the return is reached.
            var result = Z.Data.Procedures.SP_OpeningBalanceCustomer_Insert(con, transaction, entity.Date, entity.Debit, entity.Credit, entity.CustomerId);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;

        }

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.OpeningBalanceCustomer> InsertRange(List<Z.Data.Model.OpeningBalanceCustomer> entities)
        {
            // Items whose insert returned null are left out of the result, so its length can be
            // less than the input and its positions may not match. Earlier inserts are not undone
            // when a later one fails.
            List<Z.Data.Model.OpeningBalanceCustomer> result = new List<Z.Data.Model.OpeningBalanceCustomer>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                var item = Insert(entities[counter]);
                if (item != null)
                {
                    result.Add(item);
                }
            }

            return result;

        }

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.OpeningBalanceCustomer> InsertRange(ref List<Z.Data.Model.OpeningBalanceCustomer> entities)
        {
            List<Z.Data.Model.OpeningBalanceCustomer> result = new List<Z.Data.Model.OpeningBalanceCustomer>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                // Each input item gets its Id written back only when its own insert succeeded.
                // Items that failed keep their old Id.
                var item = Insert(entities[counter]);
                if (item != null)
                {
                    entities[counter].Id = item.Id;
                    result.Add(item);
                }
            }

            return result;

        }

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.OpeningBalanceCustomer> InsertRange(List<Z.Data.Model.OpeningBalanceCustomer> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.OpeningBalanceCustomer> result = new List<Z.Data.Model.OpeningBalanceCustomer>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                // The first failed insert rolls back the transaction and throws, which also undoes
                // every item inserted earlier in this loop. No partial list is ever returned.
                var item = Insert(entities[counter], con, transaction);
                result.Add(item);
            }

            return result;

        }

        /// <summary>
        /// Adds a range of entity to the current context.
        /// </summary>
        /// <param name="entities"> List Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns List Type Or Class</returns>
        public static List<Z.Data.Model.OpeningBalanceCustomer> InsertRange(ref List<Z.Data.Model.OpeningBalanceCustomer> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Z.Data.Model.OpeningBalanceCustomer> result = new List<Z.Data.Model.OpeningBalanceCustomer>();
            for (int counter = 0; counter < entities.Count; counter++)
            {
                var item = Insert(entities[counter], con, transaction);
                // item cannot be null here, because the transactional Insert throws instead of
                // returning null.
                entities[counter].Id = item.Id;
                result.Add(item);
            }

            return result;

        }

        /// <summary>
        /// Updates a entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.OpeningBalanceCustomer Update(Z.Data.Model.OpeningBalanceCustomer entity)
        {
            // All four data fields are written over as given, so a caller must load the current
            // row first to keep any values it does not mean to change.
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Update(entity.Id, entity.Date, entity.Debit, entity.Credit, entity.CustomerId);
        }

        /// <summary>
        /// Updates a entity to the current context.
        /// </summary>
        /// <param name="entity"> Entity Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Entity Type Or Class</returns>
        public static Z.Data.Model.OpeningBalanceCustomer Update(Z.Data.Model.OpeningBalanceCustomer entity, SqlConnection con, SqlTransaction transaction)
        {
            // A null result from the procedure rolls back the caller's transaction and throws.
            var result = Z.Data.Procedures.SP_OpeningBalanceCustomer_Update(con, transaction, entity.Id, entity.Date, entity.Debit, entity.Credit, entity.CustomerId);
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }

        /// <summary>
        /// Remove a entity to the current context.
        /// </summary>
        /// <param name="Id"> int Type or Class </param>
        /// <returns>Returns Boolean Type Or Class</returns>
        public static bool Delete(int Id)
        {
            // The result is true exactly when the delete procedure returns null and false
            // otherwise. What a null return means is decided by the procedure.
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Delete(Id) == null;
        }

        /// <summary>
        /// Remove a entity to the current context.
        /// </summary>
        /// <param name="Id"> int Type or Class </param>
        /// <param name="con"> Sql Connection Properties that pass to stride to database </param>
        /// <param name="transaction"> Sql Transaction Properties that pass to stride to database </param>
        /// <returns>Returns Boolean Type Or Class</returns>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Z.Data.Procedures.SP_OpeningBalanceCustomer_Delete(con, transaction, Id) == null;
        }


        #endregion Commands

    }
}
