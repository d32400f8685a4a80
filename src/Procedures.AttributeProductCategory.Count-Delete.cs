/*
 * Wraps the stored procedures for the AttributeProductCategory table as static methods that count
 * rows by optional filters, read a row by key, insert, update and delete. Each operation comes as
 * a pair of overloads. One calls DbClass with only the procedure name and parameters. The other
 * also forwards a caller-supplied SqlConnection and SqlTransaction, which nothing here opens,
 * commits or disposes. Every method builds SqlParameter objects whose names must match the
 * procedure's own parameter names, since stored-procedure calls bind by name, and no state is kept
 * between calls.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {

        /// <summary>
        /// select count from AttributeProductCategory
        /// </summary>
        public static int SP_AttributeProductCategory_Count(int? Id = null, int? ProductCategoryId = null, int? AttributeId = null)
        {
            // Every filter defaults to null, and a null int? boxes to a null reference. SqlClient
            // treats a parameter whose Value is null (not DBNull.Value) as unsupplied, so the
            // procedure's own default decides how an omitted filter behaves. If DbClass returns
            // the scalar as object, the (int) cast unboxes it: a null result throws, and a boxed
            // long or decimal throws InvalidCastException.
            return ((int)DbClass.ExecuteScalar("SP_AttributeProductCategory_Count",                  
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductCategoryId", ProductCategoryId),
                    new SqlParameter("@AttributeId", AttributeId)));
        }
        
        /// <summary>
        /// select count from AttributeProductCategory
        /// </summary>
        public static int SP_AttributeProductCategory_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductCategoryId = null, int? AttributeId = null)
        {
            // Same count as the overload above, with con and transaction passed through unchanged;
            // the caller keeps ownership of both.
            return ((int)DbClass.ExecuteScalar(con,transaction,"SP_AttributeProductCategory_Count",                  
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductCategoryId", ProductCategoryId),
                    new SqlParameter("@AttributeId", AttributeId)));
        }

        /// <summary>
        /// select item by primary key
        /// </summary>
        public static List<AttributeProductCategory> SP_AttributeProductCategory_Select_ByID(int Id)
        {
            // Id is a non-nullable int, so @Id always carries a value. The result is still a List
            // for a single-key lookup, so a caller takes the first element and must check the
            // count before indexing.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductCategory>("SP_AttributeProductCategory_Select_ByID",              
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// select item by primary key
        /// </summary>
        public static List<AttributeProductCategory> SP_AttributeProductCategory_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Key lookup as above, run on the caller's connection and transaction.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductCategory>(con,transaction,"SP_AttributeProductCategory_Select_ByID",              
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// insert all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductCategory SP_AttributeProductCategory_Insert(int ProductCategoryId, int AttributeId)
        {
            // Only the two column values are sent and no @Id is built, so the caller does not
            // choose the key. What the returned AttributeProductCategory contains is decided by
            // DbClass.ExecuteNonQuery<T>, not by this method.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductCategory>("SP_AttributeProductCategory_Insert",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@ProductCategoryId", ProductCategoryId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// insert all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductCategory SP_AttributeProductCategory_Insert(SqlConnection con, SqlTransaction transaction,int ProductCategoryId, int AttributeId)
        {
            // Insert as above with the caller's con and transaction forwarded; the parameter names
            // and order match the other overload.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductCategory>(con,transaction,"SP_AttributeProductCategory_Insert",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@ProductCategoryId", ProductCategoryId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// Update all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductCategory SP_AttributeProductCategory_Update(int Id, int ProductCategoryId, int AttributeId)
        {
            // @Id selects the row, and the other two parameters supply its new column values. Both
            // are non-nullable ints, so this overload cannot pass NULL for either column.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductCategory>("SP_AttributeProductCategory_Update",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductCategoryId", ProductCategoryId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// Update all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductCategory SP_AttributeProductCategory_Update(SqlConnection con, SqlTransaction transaction,int Id, int ProductCategoryId, int AttributeId)
        {
            // Update as above, run on the caller's connection and transaction.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductCategory>(con,transaction,"SP_AttributeProductCategory_Update",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductCategoryId", ProductCategoryId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// Delete from table by primary key
        /// </summary>
        public static Z.Data.Model.AttributeProductCategory SP_AttributeProductCategory_Delete(int Id)
        {
            // Only @Id is sent, so the row is chosen by primary key alone.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductCategory>("SP_AttributeProductCategory_Delete",              
              CommandType.StoredProcedure,
                        new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete from table by primary key
        /// </summary>
        public static Z.Data.Model.AttributeProductCategory SP_AttributeProductCategory_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Delete by key on the caller's connection and transaction.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductCategory>(con,transaction,"SP_AttributeProductCategory_Delete",              
              CommandType.StoredProcedure,
                        new SqlParameter("@Id", Id));
        }

    }
}
