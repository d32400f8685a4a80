/*
 * Exposes the stored procedures for the AttributeProductOption table as static methods. They list
 * every row, filter on any mix of Id, ProductOptionId and AttributeId, do a first-or-default
 * lookup, count, read by key, insert, update and delete. Each procedure has two overloads, one
 * calling DbClass with the procedure name alone and one also forwarding a caller-owned
 * SqlConnection and SqlTransaction. Arguments are wrapped in SqlParameter objects named after the
 * procedure's parameters. Reads go through DbClass.ExecuteQuery, counts through ExecuteScalar, and
 * writes through ExecuteNonQuery<T>, with nothing shared between calls.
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
        /// select all from AttributeProductOption
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_SelectAll()
        {
            // null stands where other calls list SqlParameter objects, so no parameter is built
            // for this call.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>("SP_AttributeProductOption_SelectAll",                   
              CommandType.StoredProcedure,
                    null);
        }

        /// <summary>
        /// select by any properties from AttributeProductOption
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_Select(int? Id = null, int? ProductOptionId = null, int? AttributeId = null)
        {
            // Every argument defaults to null, and a null int? boxes to a null reference that
            // SqlClient sends as an unsupplied parameter. How an omitted filter behaves is
            // therefore set by the procedure's defaults. For example,
            // SP_AttributeProductOption_Select(AttributeId: 5) gives a value only to @AttributeId,
            // while @Id and @ProductOptionId go without one.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>("SP_AttributeProductOption_Select",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// select all from AttributeProductOption
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Same unfiltered read as the parameterless overload, with con and transaction
            // forwarded unchanged; nothing here opens, commits or disposes them.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>(con,transaction,"SP_AttributeProductOption_SelectAll",                   
              CommandType.StoredProcedure,
                    null);
        }

        /// <summary>
        /// select by any properties from AttributeProductOption
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductOptionId = null, int? AttributeId = null)
        {
            // Same filtered read as above; named arguments after transaction pick which filters
            // get values, and the rest stay null and unsupplied.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>(con,transaction,"SP_AttributeProductOption_Select",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// select FirstOrDefault by any properties from AttributeProductOption
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_FirstOrDefault(int? Id = null, int? ProductOptionId = null, int? AttributeId = null)
        {
            // Although the name suggests a single item, the return type is a List, the same as
            // Select's. Any limit to one row happens inside the procedure, so callers still take
            // the first element and must handle a list with no items.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>("SP_AttributeProductOption_FirstOrDefault",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// select FirstOrDefault by any properties from AttributeProductOption
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductOptionId = null, int? AttributeId = null)
        {
            // First-or-default read on the caller's connection and transaction, with the same
            // null-filter handling as the overload above.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>(con,transaction,"SP_AttributeProductOption_FirstOrDefault",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// select count from AttributeProductOption
        /// </summary>
        public static int SP_AttributeProductOption_Count(int? Id = null, int? ProductOptionId = null, int? AttributeId = null)
        {
            // Filters follow the same null-means-unsupplied rule as Select. If DbClass hands back
            // the scalar as object, the (int) cast unboxes it: a null result throws, and a boxed
            // type other than int throws InvalidCastException, so the procedure must return an
            // int.
            return ((int)DbClass.ExecuteScalar("SP_AttributeProductOption_Count",                  
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId)));
        }
        
        /// <summary>
        /// select count from AttributeProductOption
        /// </summary>
        public static int SP_AttributeProductOption_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductOptionId = null, int? AttributeId = null)
        {
            // Count as above, run with the caller's con and transaction; the cast rule is the
            // same.
            return ((int)DbClass.ExecuteScalar(con,transaction,"SP_AttributeProductOption_Count",                  
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId)));
        }

        /// <summary>
        /// select item by primary key
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_Select_ByID(int Id)
        {
            // Id is a non-nullable int, so @Id always has a value, unlike the nullable filters of
            // Select. A List comes back even for a key lookup, so callers check its count before
            // reading the first item.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>("SP_AttributeProductOption_Select_ByID",              
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// select item by primary key
        /// </summary>
        public static List<AttributeProductOption> SP_AttributeProductOption_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Key lookup as above on the caller's connection and transaction.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeProductOption>(con,transaction,"SP_AttributeProductOption_Select_ByID",              
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// insert all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductOption SP_AttributeProductOption_Insert(int ProductOptionId, int AttributeId)
        {
            // Only @ProductOptionId and @AttributeId are sent and no @Id is built, so the caller
            // does not supply the key. What the returned object holds is decided by
            // DbClass.ExecuteNonQuery<T>.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductOption>("SP_AttributeProductOption_Insert",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// insert all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductOption SP_AttributeProductOption_Insert(SqlConnection con, SqlTransaction transaction,int ProductOptionId, int AttributeId)
        {
            // Insert as above; the caller's transaction is passed through, so the write is part of
            // whatever that transaction covers.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductOption>(con,transaction,"SP_AttributeProductOption_Insert",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// Update all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductOption SP_AttributeProductOption_Update(int Id, int ProductOptionId, int AttributeId)
        {
            // @Id selects the row, and the two other values replace its columns. Because all three
            // are non-nullable ints, every parameter carries a value and none falls back to a
            // procedure default.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductOption>("SP_AttributeProductOption_Update",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// Update all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeProductOption SP_AttributeProductOption_Update(SqlConnection con, SqlTransaction transaction,int Id, int ProductOptionId, int AttributeId)
        {
            // Update as above, run on the caller's connection and transaction.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductOption>(con,transaction,"SP_AttributeProductOption_Update",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@ProductOptionId", ProductOptionId),
                    new SqlParameter("@AttributeId", AttributeId));
        }

        /// <summary>
        /// Delete from table by primary key
        /// </summary>
        public static Z.Data.Model.AttributeProductOption SP_AttributeProductOption_Delete(int Id)
        {
            // Deletes by primary key alone; only @Id is sent.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductOption>("SP_AttributeProductOption_Delete",              
              CommandType.StoredProcedure,
                        new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete from table by primary key
        /// </summary>
        public static Z.Data.Model.AttributeProductOption SP_AttributeProductOption_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Delete by key with con and transaction forwarded unchanged.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeProductOption>(con,transaction,"SP_AttributeProductOption_Delete",              
              CommandType.StoredProcedure,
                        new SqlParameter("@Id", Id));
        }

    }
}
