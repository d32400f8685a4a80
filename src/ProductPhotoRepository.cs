/*
 * Connects ProductPhoto entities and sProductPhoto filters to the Procedures wrappers, with each
 * operation available with or without the caller's SqlConnection and SqlTransaction. Reads filter
 * by Id and ProductId only, while inserts and updates also send the Photo value. Single-row reads
 * reduce the procedure's list with LINQ. The transactional insert and update roll back the
 * caller's transaction and throw when a procedure returns null, while the other write overloads
 * return null instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class ProductPhotoRepository
    {
        #region READ

        /// <summary>
        /// Returns the procedure's full list without any filtering applied here.
        /// </summary>
        public static List<ProductPhoto> GetAll()
        {
            return Procedures.SP_ProductPhoto_SelectAll();
        }

        public static List<ProductPhoto> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductPhoto_SelectAll(con, transaction );
        }

        /// <summary>
        /// Photo is not a search argument: only Id and ProductId are passed to the procedure.
        /// </summary>
        public static List<ProductPhoto> Search(sProductPhoto entity)
        {
            return Procedures.SP_ProductPhoto_Select(entity.Id, entity.ProductId);
        }

        public static List<ProductPhoto> Search(sProductPhoto entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductPhoto_Select(con, transaction, entity.Id, entity.ProductId);
        }

        /// <summary>
        /// Keeps the first returned row, or null when the procedure's list is empty.
        /// </summary>
        public static ProductPhoto FirstOrDefault(sProductPhoto entity)
        {
            return Procedures.SP_ProductPhoto_FirstOrDefault(entity.Id, entity.ProductId).FirstOrDefault();
        }

        public static ProductPhoto FirstOrDefault(sProductPhoto entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductPhoto_FirstOrDefault(con, transaction, entity.Id, entity.ProductId).FirstOrDefault();
        }

        /// <summary>
        /// The count is computed from the same two filter fields as the search.
        /// </summary>
        public static int Count(sProductPhoto entity)
        {
            return Procedures.SP_ProductPhoto_Count(entity.Id, entity.ProductId);
        }

        public static int Count(sProductPhoto entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductPhoto_Count(con, transaction, entity.Id, entity.ProductId);
        }

        /// <summary>
        /// Returns null for no row; SingleOrDefault throws InvalidOperationException if two or more
        /// rows share the id.
        /// </summary>
        public static ProductPhoto GetById(int id)
        {
            return Procedures.SP_ProductPhoto_Select_ByID(id).SingleOrDefault();
        }

        public static ProductPhoto GetById(int id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            return Procedures.SP_ProductPhoto_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region WRITE

        /// <summary>
        /// Sends Photo and ProductId and returns the procedure's result unchanged, possibly null;
        /// the entity's Id is not updated.
        /// </summary>
        public static ProductPhoto Insert(ProductPhoto entity)
        {
            return Procedures.SP_ProductPhoto_Insert(entity.Photo, entity.ProductId);
        }

        /// <summary>
        /// Copies the returned Id onto the caller's entity when a row comes back; otherwise the
        /// entity keeps its Id and null is returned.
        /// </summary>
        public static ProductPhoto Insert(ref ProductPhoto entity)
        {
            var data = Procedures.SP_ProductPhoto_Insert(entity.Photo, entity.ProductId);

            if (data != null)
            {
                entity.Id = data.Id;
            }

            return data;
        }

        /// <summary>
        /// A null result rolls back the caller's whole transaction, undoing earlier work in it,
        /// before the exception is thrown.
        /// </summary>
        public static ProductPhoto Insert(ProductPhoto entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductPhoto_Insert(con, transaction, entity.Photo, entity.ProductId);

            if (data == null)
            {
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }

        /// <summary>
        /// Whenever this returns, the entity carries the returned Id, since the null case ends in
        /// rollback and an exception.
        /// </summary>
        public static ProductPhoto Insert(ref ProductPhoto entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductPhoto_Insert(con, transaction, entity.Photo, entity.ProductId);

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
        /// Rows are inserted one at a time with no transaction passed. Null results are left out,
        /// so the output can be shorter than the input.
        /// </summary>
        public static List<ProductPhoto> InsertRange(List<ProductPhoto> entities)
        {
            List<ProductPhoto> datas = new List<ProductPhoto>();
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
        /// Writes each returned Id back by index; an input whose insert returned null keeps its old
        /// Id and adds no output row.
        /// </summary>
        public static List<ProductPhoto> InsertRange(ref List<ProductPhoto> entities)
        {
            List<ProductPhoto> datas = new List<ProductPhoto>();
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
        /// Output matches the input one to one and in order, since the insert throws rather than
        /// returning null. The first failure rolls back the transaction and ends the loop.
        /// </summary>
        public static List<ProductPhoto> InsertRange(List<ProductPhoto> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            List<ProductPhoto> datas = new List<ProductPhoto>();
            for (int i = 0; i < entities.Count; i++)
            {
                var row = Insert(entities[i],con, transaction);
                datas.Add(row);
            }
            return datas;
        }

        public static List<ProductPhoto> InsertRange(ref List<ProductPhoto> entities, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            List<ProductPhoto> datas = new List<ProductPhoto>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Any failure has already thrown inside the insert, so row always has an Id to
                // copy here.
                var row = Insert(entities[i], con, transaction);
                entities[i].Id = row.Id;
                datas.Add(row);
            }

            return datas;
        }
        
        /// <summary>
        /// Sends Id, Photo and ProductId; a null result is returned without a rollback or an
        /// exception.
        /// </summary>
        public static ProductPhoto Update(ProductPhoto entity)
        {
            return Procedures.SP_ProductPhoto_Update(entity.Id, entity.Photo, entity.ProductId);
        }

        /// <summary>
        /// If the result is null, the caller's transaction is rolled back before the exception, so
        /// it cannot be committed afterwards.
        /// </summary>
        public static ProductPhoto Update(ProductPhoto entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            var data = Procedures.SP_ProductPhoto_Update(con, transaction, entity.Id, entity.Photo, entity.ProductId);

            if (data == null)
            {
                transaction.Rollback();
                throw (new ArgumentNullException(nameof(data)));
            }
            return data;
        }
        
        /// <summary>
        /// Returns true exactly when the delete procedure's result is null, and false otherwise.
        /// </summary>
        public static bool Delete(int Id)
        {
            var data = Procedures.SP_ProductPhoto_Delete(Id);
                
            return data == null;
        }

        /// <summary>
        /// Same null test, run on the caller's transaction without rolling it back or throwing.
        /// </summary>
        public static bool Delete(int Id, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction )
        {
            var data = Procedures.SP_ProductPhoto_Delete(con, transaction, Id);
                
            return data == null;
        }
        #endregion
    }
}
