/*
 * Create, read, update and delete access for Work records, which carry only an Id and a Name. Each
 * method forwards those fields to the matching Procedures call and shapes the result. Operations
 * come as a plain overload and a transactional one that takes the caller's SqlConnection and
 * SqlTransaction. Transactional inserts and updates roll back and throw on a null result, while
 * the plain ones return the null. InsertRange repeats Insert for each element, and the ref
 * variants write the new Id back onto the caller's objects.
 */
using System.Linq;

namespace  Z.Data
{
  
    public static class WorkRepository
    {
        
        #region SelectAll
        public static System.Collections.Generic.List<Z.Data.Model.Work> GetAll()
        {
            return Procedures.SP_Work_SelectAll();
        }
        public static System.Collections.Generic.List<Z.Data.Model.Work> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Work_SelectAll(con, transaction: transaction);
        }
        #endregion

        #region Search
        public static System.Collections.Generic.List<Z.Data.Model.Work> Search(Z.Data.sWork entity)
        {
            // Id and Name are the only filters passed, in that order, and the same pair is used by
            // FirstOrDefault and Count.
            return Procedures.SP_Work_Select(entity.Id, entity.Name);
        }
        public static System.Collections.Generic.List<Z.Data.Model.Work> Search(Z.Data.sWork entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Work_Select(con, transaction, entity.Id, entity.Name);
        }
        #endregion

        #region FirstOrDefault
        public static Z.Data.Model.Work FirstOrDefault(Z.Data.sWork entity)
        {
            // LINQ's FirstOrDefault returns the first matching row, or null when nothing matches.
            return Procedures.SP_Work_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
        }
        public static Z.Data.Model.Work FirstOrDefault(Z.Data.sWork entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Work_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
        }
        #endregion

        #region Count
        public static int Count(Z.Data.sWork entity)
        {
            return Procedures.SP_Work_Count(entity.Id, entity.Name);
        }
        public static int Count(Z.Data.sWork entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Work_Count(con, transaction, entity.Id, entity.Name);
        }
        #endregion

        #region GetById
        /// <summary>
        /// Id is an int here, where warranties use a long. SingleOrDefault returns null for no
        /// match and throws InvalidOperationException if more than one row comes back.
        /// </summary>
        public static Z.Data.Model.Work GetById(int id)
        {
            return Procedures.SP_Work_Select_ByID(id).SingleOrDefault();
        }
        public static Z.Data.Model.Work GetById(int id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_Work_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Insert
        public static Z.Data.Model.Work Insert(Z.Data.Model.Work entity)
        {
            // Only Name is sent. The new Id is on the returned object and is not written onto
            // entity.
            return Procedures.SP_Work_Insert(entity.Name);
        }
        public static Z.Data.Model.Work Insert(ref Z.Data.Model.Work entity)
        {
            Z.Data.Model.Work temp = Procedures.SP_Work_Insert(entity.Name);
            if (temp != null)
            {
                entity.Id = temp.Id;
            }
            return temp;
        }
        public static Z.Data.Model.Work Insert(Z.Data.Model.Work entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            Z.Data.Model.Work temp = Procedures.SP_Work_Insert(con, transaction, entity.Name);
            // A null result rolls back the caller's whole transaction and then throws, so the
            // caller must not roll it back again.
            if (temp == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return temp;
        }
        public static Z.Data.Model.Work Insert(ref Z.Data.Model.Work entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            Z.Data.Model.Work temp = Procedures.SP_Work_Insert(con, transaction, entity.Name);
            if (temp != null)
            {
                // The Id is copied onto the caller's object only after a non-null result; the
                // failure branch leaves it untouched.
                entity.Id = temp.Id;
            }
            else
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return temp;
        }
        #endregion

        #region Insert Range

        public static System.Collections.Generic.List<Z.Data.Model.Work> InsertRange(System.Collections.Generic.List<Z.Data.Model.Work> entities)
        {
            System.Collections.Generic.List<Z.Data.Model.Work> temp = new System.Collections.Generic.List<Z.Data.Model.Work>();

            for (int i = 0; i < entities.Count; i++)
            {
                Z.Data.Model.Work newEntity = Insert(entities[i]);
                // Null results are skipped, so for inputs A, B and C where B fails, the result
                // holds only A's and C's rows, at positions 0 and 1.
                if (newEntity != null)
                {
                    temp.Add(newEntity);
                }
            }
            return temp;
        }
        public static System.Collections.Generic.List<Z.Data.Model.Work> InsertRange(ref System.Collections.Generic.List<Z.Data.Model.Work> entities)
        {
            System.Collections.Generic.List<Z.Data.Model.Work> temp = new System.Collections.Generic.List<Z.Data.Model.Work>();

            for (int i = 0; i < entities.Count; i++)
            {
                // The list indexer cannot be passed by ref, so the Id is copied onto entities[i]
                // here after a successful insert.
                Z.Data.Model.Work newEntity = Insert(entities[i]);
                if (newEntity != null)
                {
                    entities[i].Id = newEntity.Id;
                    temp.Add(newEntity);
                }
            }
            return temp;
        }

        public static System.Collections.Generic.List<Z.Data.Model.Work> InsertRange(System.Collections.Generic.List<Z.Data.Model.Work> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            System.Collections.Generic.List<Z.Data.Model.Work> temp = new System.Collections.Generic.List<Z.Data.Model.Work>();

            for (int i = 0; i < entities.Count; i++)
            {
                Z.Data.Model.Work newEntity = Insert(entities[i], con, transaction);
                // No null check is needed, because the transactional Insert throws instead of
                // returning null.
                temp.Add(newEntity);
            }
            return temp;
        }
        public static System.Collections.Generic.List<Z.Data.Model.Work> InsertRange(ref System.Collections.Generic.List<Z.Data.Model.Work> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            System.Collections.Generic.List<Z.Data.Model.Work> temp = new System.Collections.Generic.List<Z.Data.Model.Work>();

            for (int i = 0; i < entities.Count; i++)
            {
                Z.Data.Model.Work newEntity = Insert(entities[i], con, transaction);
                // If a later insert throws, the Ids already written onto earlier elements remain,
                // even though the rollback undid those rows.
                entities[i].Id = newEntity.Id;
                temp.Add(newEntity);
            }
            return temp;
        }

        #endregion

        #region Update

        public static Z.Data.Model.Work Update(Z.Data.Model.Work entity)
        {
            // Both Id and Name are sent, with Id picking the row to change. The result is returned
            // as is, including null.
            return Procedures.SP_Work_Update(entity.Id, entity.Name);
        }
        public static Z.Data.Model.Work Update(Z.Data.Model.Work entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            Z.Data.Model.Work temp = Procedures.SP_Work_Update(con, transaction, entity.Id, entity.Name);
            // A null result rolls back the caller's transaction before throwing.
            if (temp == null)
            {
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return temp;
        }
        #endregion

        #region Delete
        public static bool Delete(int Id)
        {
            // Returns true exactly when the Procedures delete call yields null and false for any
            // non-null result.
            return Procedures.SP_Work_Delete(Id) == null;
        }
        public static bool Delete(int Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // The transactional delete does not roll back or throw; the caller acts on the bool.
            return Procedures.SP_Work_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
   
}
