/*
 * Connects ProductOption entities and sProductOption filters to the Procedures wrappers. Each read
 * and write is offered once without connection arguments and once on the caller's SqlConnection
 * and SqlTransaction. Only Id and Name are passed to the procedures: inserts send Name alone and
 * take the Id from the returned row. Single-row reads reduce the returned list with LINQ, and the
 * transactional insert and update roll back and throw when the procedure returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductOptionRepository
    {
        #region READ

        /// <summary>
        /// Returns the select-all procedure's list as is, with no filtering applied in this method.
        /// </summary>
        public static List<ProductOption> GetAll()
        {
            return Procedures.SP_ProductOption_SelectAll();
        }

        public static List<ProductOption> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductOption_SelectAll(con, transaction );
        }

        /// <summary>
        /// Only the filter's Id and Name are passed; how unset values are treated is decided by the
        /// procedure.
        /// </summary>
        public static List<ProductOption> Search(sProductOption entity)
        {
            return Procedures.SP_ProductOption_Select(entity.Id, entity.Name);
        }

        public static List<ProductOption> Search(sProductOption entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductOption_Select(con, transaction, entity.Id, entity.Name);
        }

        /// <summary>
        /// Takes the first row of the procedure's list, or null when the list is empty.
        /// </summary>
        public static ProductOption FirstOrDefault(sProductOption entity)
        {
            return Procedures.SP_ProductOption_FirstOrDefault(entity.Id, entity.Name).FirstOrDefault();
        }

        public static ProductOption FirstOrDefault(sProductOption entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductOption_FirstOrDefault(con, transaction, entity.Id, entity.Name).FirstOrDefault();
        }

        /// <summary>
        /// The count comes straight from the procedure without loading any rows.
        /// </summary>
        public static int Count(sProductOption entity)
        {
            return Procedures.SP_ProductOption_Count(entity.Id, entity.Name);
        }

        public static int Count(sProductOption entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductOption_Count(con, transaction, entity.Id, entity.Name);
        }

        /// <summary>
        /// SingleOrDefault gives null for no row and throws InvalidOperationException if more than
        /// one row comes back for the id.
        /// </summary>
        public static ProductOption GetById(int id)
        {
            return Procedures.SP_ProductOption_Select_ByID(id).SingleOrDefault();
        }

        public static ProductOption GetById(int id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductOption_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region WRITE

        /// <summary>
        /// Only Name is sent. The result, which may be null, is returned, and the caller's entity
        /// is left unchanged.
        /// </summary>
        public static ProductOption Insert(ProductOption entity)
        {
            return Procedures.SP_ProductOption_Insert(entity.Name);
        }

        /// <summary>
        /// Copies the new Id into the caller's entity only when the procedure returns a row; on
        /// null, the entity keeps its old Id.
        /// </summary>
        public static ProductOption Insert(ref ProductOption entity)
        {
            var data = Procedures.SP_ProductOption_Insert(entity.Name);

            if (data != null)
            {
                entity.Id = data.Id;
            }

            return data;
        }

        /// <summary>
        /// A null result rolls back the caller's whole transaction before throwing, so that
        /// transaction cannot be committed afterwards.
        /// </summary>
        public static ProductOption Insert(ProductOption entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductOption_Insert(con, transaction, entity.Name);

            if (data == null)
            {
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }

        /// <summary>
        /// On a normal return, the entity always holds the returned Id, because the null case rolls
        /// back and throws instead.
        /// </summary>
        public static ProductOption Insert(ref ProductOption entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductOption_Insert(con, transaction, entity.Name);

            if (data != null)
            {
                entity.Id = data.Id;
            }
            else
            {
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }

        /// <summary>
        /// No transaction is passed, and null results are skipped, so the output may be shorter
        /// than the input and its indexes may not match.
        /// </summary>
        public static List<ProductOption> InsertRange(List<ProductOption> entities)
        {
            List<ProductOption> datas = new List<ProductOption>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i]);
                if (row != null)
                {
                    datas.Add(row);
                }
            }
            return datas;
        }

        /// <summary>
        /// Writes each returned Id back to the input entity at the same index; entities whose
        /// insert returned null keep their previous Id.
        /// </summary>
        public static List<ProductOption> InsertRange(ref List<ProductOption> entities)
        {
            List<ProductOption> datas = new List<ProductOption>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i]);
                if (row != null)
                {
                    entities[i].Id = row.Id;
                    datas.Add(row);
                }
            }

            return datas;
        }

        /// <summary>
        /// Each input gives one row in order, because the transactional insert throws rather than
        /// returning null. The first failure rolls back the transaction and stops the loop.
        /// </summary>
        public static List<ProductOption> InsertRange(List<ProductOption> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            List<ProductOption> datas = new List<ProductOption>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i],con, transaction);
                datas.Add(row);
            }
            return datas;
        }

        public static List<ProductOption> InsertRange(ref List<ProductOption> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            List<ProductOption> datas = new List<ProductOption>();
            for (int i = 0; i < entities.Count; i++)
            {
                // row is never null at this point, so reading its Id cannot fail on a null row.
                var row = Insert(entities[i], con, transaction);
                entities[i].Id = row.Id;
                datas.Add(row);
            }

            return datas;
        }
        
        /// <summary>
        /// A null result is passed back to the caller without a rollback or an exception.
        /// </summary>
        public static ProductOption Update(ProductOption entity)
        {
            return Procedures.SP_ProductOption_Update(entity.Id, entity.Name);
        }

        /// <summary>
        /// The null case rolls back the caller's transaction before throwing.
        /// </summary>
        public static ProductOption Update(ProductOption entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductOption_Update(con, transaction, entity.Id, entity.Name);

            if (data == null)
            {
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }
        
        /// <summary>
        /// Returns true exactly when the procedure's result is null; any non-null result gives
        /// false.
        /// </summary>
        public static bool Delete(int Id)
        {
            var data = Procedures.SP_ProductOption_Delete(Id);
                
            return data == null;
        }

        /// <summary>
        /// Same null test inside the caller's transaction, with no rollback or throw.
        /// </summary>
        public static bool Delete(int Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            var data = Procedures.SP_ProductOption_Delete(con, transaction, Id);
                
            return data == null;
        }
        #endregion
    }
}
