/*
 * Exposes the stored procedures for the AttributeValue table as static methods that list, filter,
 * count, read by key, insert, update and delete rows. Filtering works on Id, AttributeId and the
 * string Value. Every operation has a plain overload and one that forwards a caller-owned
 * SqlConnection and SqlTransaction to DbClass. Arguments become SqlParameter objects named after
 * the procedure's parameters. Their SQL types are inferred from the .NET values, so an int maps to
 * Int and a string to NVarChar. Nothing is cached or shared between calls.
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
        /// select all from AttributeValue
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_SelectAll()
        {
            // null is given in place of a parameter list, so no SqlParameter is built.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>("SP_AttributeValue_SelectAll",                   
              CommandType.StoredProcedure,
                    null);
        }

        /// <summary>
        /// select by any properties from AttributeValue
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_Select(int? Id = null, int? AttributeId = null, string Value = null)
        {
            // Both nullable ints and the string default to null. A null Value is not turned into
            // DBNull.Value, so SqlClient sends @Value as unsupplied and the procedure's default
            // for it applies. For example, SP_AttributeValue_Select(AttributeId: 3) sends a value
            // only for @AttributeId.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>("SP_AttributeValue_Select",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// select all from AttributeValue
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Unfiltered read as above, with the caller's con and transaction forwarded; nothing
            // here opens, commits or disposes them.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>(con,transaction,"SP_AttributeValue_SelectAll",                   
              CommandType.StoredProcedure,
                    null);
        }

        /// <summary>
        /// select by any properties from AttributeValue
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? AttributeId = null, string Value = null)
        {
            // Filtered read as above on the caller's connection and transaction; the
            // null-means-unsupplied rule holds for the string too.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>(con,transaction,"SP_AttributeValue_Select",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// select FirstOrDefault by any properties from AttributeValue
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_FirstOrDefault(int? Id = null, int? AttributeId = null, string Value = null)
        {
            // Returns a List just like Select; any limit to one row happens inside the procedure,
            // so a caller reads the first element and handles an empty result.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>("SP_AttributeValue_FirstOrDefault",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// select FirstOrDefault by any properties from AttributeValue
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? AttributeId = null, string Value = null)
        {
            // First-or-default read as above, run with the caller's con and transaction.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>(con,transaction,"SP_AttributeValue_FirstOrDefault",                   
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// select count from AttributeValue
        /// </summary>
        public static int SP_AttributeValue_Count(int? Id = null, int? AttributeId = null, string Value = null)
        {
            // If DbClass returns the scalar as object, the (int) cast unboxes it, so the procedure
            // must return an int. A null result throws, and a boxed long throws
            // InvalidCastException.
            return ((int)DbClass.ExecuteScalar("SP_AttributeValue_Count",                  
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value)));
        }
        
        /// <summary>
        /// select count from AttributeValue
        /// </summary>
        public static int SP_AttributeValue_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? AttributeId = null, string Value = null)
        {
            // Count as above on the caller's connection and transaction, with the same cast
            // requirement.
            return ((int)DbClass.ExecuteScalar(con,transaction,"SP_AttributeValue_Count",                  
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value)));
        }

        /// <summary>
        /// select item by primary key
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_Select_ByID(int Id)
        {
            // @Id is built from a non-nullable int and so always has a value. The List result
            // needs a count check before its first item is read.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>("SP_AttributeValue_Select_ByID",              
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// select item by primary key
        /// </summary>
        public static List<AttributeValue> SP_AttributeValue_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Key lookup as above with con and transaction passed through.
            return DbClass.ExecuteQuery<Z.Data.Model.AttributeValue>(con,transaction,"SP_AttributeValue_Select_ByID",              
              CommandType.StoredProcedure,
                    new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// insert all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeValue SP_AttributeValue_Insert(int AttributeId, string Value)
        {
            // No @Id is sent, only the two column values. A null Value goes as an unsupplied
            // parameter rather than DBNull.Value, so whether that stores NULL or fails depends on
            // the procedure.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeValue>("SP_AttributeValue_Insert",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// insert all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeValue SP_AttributeValue_Insert(SqlConnection con, SqlTransaction transaction,int AttributeId, string Value)
        {
            // Insert as above on the caller's connection and transaction.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeValue>(con,transaction,"SP_AttributeValue_Insert",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Update all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeValue SP_AttributeValue_Update(int Id, int AttributeId, string Value)
        {
            // @Id picks the row, and AttributeId and Value supply its new contents. Value is the
            // only argument that can be null, and then it is sent as unsupplied.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeValue>("SP_AttributeValue_Update",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Update all columns of table
        /// </summary>
        public static Z.Data.Model.AttributeValue SP_AttributeValue_Update(SqlConnection con, SqlTransaction transaction,int Id, int AttributeId, string Value)
        {
            // Update as above, run with the caller's con and transaction.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeValue>(con,transaction,"SP_AttributeValue_Update",              
              CommandType.StoredProcedure,                    
                    new SqlParameter("@Id", Id),
                    new SqlParameter("@AttributeId", AttributeId),
                    new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Delete from table by primary key
        /// </summary>
        public static Z.Data.Model.AttributeValue SP_AttributeValue_Delete(int Id)
        {
            // Only @Id is sent, so the row is chosen by primary key alone.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeValue>("SP_AttributeValue_Delete",              
              CommandType.StoredProcedure,
                        new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete from table by primary key
        /// </summary>
        public static Z.Data.Model.AttributeValue SP_AttributeValue_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Delete by key with the caller's connection and transaction forwarded unchanged.
            return DbClass.ExecuteNonQuery<Z.Data.Model.AttributeValue>(con,transaction,"SP_AttributeValue_Delete",              
              CommandType.StoredProcedure,
                        new SqlParameter("@Id", Id));
        }

    }
}
