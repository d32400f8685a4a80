/*
 * Wraps stored procedures for four product tables (options, photos, serials and states) as static
 * methods on the partial Procedures class. Each method turns its arguments into SqlParameter
 * objects and hands them, with the procedure name, to DbClass. Lists go through ExecuteQuery,
 * counts through ExecuteScalar, and inserts, updates and deletes through ExecuteNonQuery. Every
 * method exists in two forms: one takes only the values, and the other also takes an open
 * SqlConnection and SqlTransaction and passes them through, so the call joins the caller's
 * transaction. No state is kept between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
     //============================================
     // ProductOption
    //--------------------------------------------

    public static partial class Procedures
    {
        public static ProductOption SP_ProductOption_Update(int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<ProductOption>("SP_ProductOption_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Runs the same update on con inside transaction. The caller must have opened con and
        /// begun transaction on it, and must commit or roll back afterwards, so this change stands
        /// or falls with the rest of that unit of work.
        /// </summary>
        public static ProductOption SP_ProductOption_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<ProductOption>(con, transaction, "SP_ProductOption_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        public static ProductOption SP_ProductOption_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<ProductOption>("SP_ProductOption_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// This is the delete above bound to con and transaction. Use it when the delete must
        /// commit or roll back together with other calls on the same transaction.
        /// </summary>
        public static ProductOption SP_ProductOption_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<ProductOption>(con, transaction, "SP_ProductOption_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

    }

     //============================================
     // ProductPhoto
    //--------------------------------------------

    public static partial class Procedures
    {
        /// <summary>
        /// Calls SP_ProductPhoto_SelectAll with no parameters. The (SqlParameter[]) null cast types
        /// the empty argument as the parameter array, so the call binds to the params overload and
        /// sends no parameters.
        /// </summary>
        public static List<ProductPhoto> SP_ProductPhoto_SelectAll()
        {
            return DbClass.ExecuteQuery<ProductPhoto>("SP_ProductPhoto_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }


        public static List<ProductPhoto> SP_ProductPhoto_Select(int? Id = null, long? ProductId = null)
        {
            return DbClass.ExecuteQuery<ProductPhoto>("SP_ProductPhoto_Select", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId));
        }


        /// <summary>
        /// Same unfiltered read, run on con under transaction so it can see rows that transaction
        /// has written but not yet committed.
        /// </summary>
        public static List<ProductPhoto> SP_ProductPhoto_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<ProductPhoto>(con, transaction, "SP_ProductPhoto_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }


        /// <summary>
        /// Filters the same way as the connectionless overload. Reading through transaction
        /// includes that transaction's own uncommitted inserts and updates.
        /// </summary>
        public static List<ProductPhoto> SP_ProductPhoto_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, long? ProductId = null)
        {
            return DbClass.ExecuteQuery<ProductPhoto>(con, transaction, "SP_ProductPhoto_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId));
        }


        /// <summary>
        /// Returns a List rather than one ProductPhoto, so the caller takes the first element
        /// itself and must handle the case where there is none. Which row comes first is decided
        /// inside SP_ProductPhoto_FirstOrDefault.
        /// </summary>
        public static List<ProductPhoto> SP_ProductPhoto_FirstOrDefault(int? Id = null, long? ProductId = null)
        {
            return DbClass.ExecuteQuery<ProductPhoto>("SP_ProductPhoto_FirstOrDefault", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId));
        }


        /// <summary>
        /// Transaction-bound form of the lookup above, with the same list result and the same
        /// null-filter rule.
        /// </summary>
        public static List<ProductPhoto> SP_ProductPhoto_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, long? ProductId = null)
        {
            return DbClass.ExecuteQuery<ProductPhoto>(con, transaction, "SP_ProductPhoto_FirstOrDefault", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId));
        }



        /// <summary>
        /// The object from ExecuteScalar is unboxed with (int), which only works when the procedure
        /// returns an int. A bigint count or a null result makes the cast throw instead of yielding
        /// 0. Null filters are left out of the call, as in Select.
        /// </summary>
        public static int SP_ProductPhoto_Count(int? Id = null, long? ProductId = null)
        {
            return (int)DbClass.ExecuteScalar("SP_ProductPhoto_Count", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId));
        }


        /// <summary>
        /// Follows the same int unboxing rule as above. Counting inside transaction includes rows
        /// the caller has written there but not yet committed.
        /// </summary>
        public static int SP_ProductPhoto_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, long? ProductId = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_ProductPhoto_Count", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId));
        }


        /// <summary>
        /// Unlike Select, Id here is a plain int and is sent on every call. The result is still a
        /// list, so the caller checks its size.
        /// </summary>
        public static List<ProductPhoto> SP_ProductPhoto_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<ProductPhoto>("SP_ProductPhoto_Select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// Looks up one Id on con under transaction and returns the list
        /// ExecuteQuery&lt;ProductPhoto&gt; builds.
        /// </summary>
        public static List<ProductPhoto> SP_ProductPhoto_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<ProductPhoto>(con, transaction, "SP_ProductPhoto_Select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }



        /// <summary>
        /// Photo is sent as byte[], which SqlParameter infers as VarBinary, and ProductId as
        /// bigint. No Id is passed, so any new key comes from the database side. A null Photo is
        /// dropped from the call like any null Value, leaving the procedure's default or an error.
        /// </summary>
        public static ProductPhoto SP_ProductPhoto_Insert(byte[] Photo, long ProductId)
        {
            return DbClass.ExecuteNonQuery<ProductPhoto>("SP_ProductPhoto_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Photo", Photo), new SqlParameter("@ProductId", ProductId));
        }


        /// <summary>
        /// Inserts inside transaction, so a photo can be written on the same con as other rows and
        /// committed or rolled back with them.
        /// </summary>
        public static ProductPhoto SP_ProductPhoto_Insert(SqlConnection con, SqlTransaction transaction, byte[] Photo, long ProductId)
        {
            return DbClass.ExecuteNonQuery<ProductPhoto>(con, transaction, "SP_ProductPhoto_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Photo", Photo), new SqlParameter("@ProductId", ProductId));
        }



        /// <summary>
        /// All three values are sent on every call, and the method has no way to leave a column
        /// out. To change only ProductId, the caller still passes the Photo bytes it wants kept.
        /// </summary>
        public static ProductPhoto SP_ProductPhoto_Update(int Id, byte[] Photo, long ProductId)
        {
            return DbClass.ExecuteNonQuery<ProductPhoto>("SP_ProductPhoto_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Photo", Photo), new SqlParameter("@ProductId", ProductId));
        }


        /// <summary>
        /// Update bound to con and transaction, with the same three parameters and types as the
        /// overload above.
        /// </summary>
        public static ProductPhoto SP_ProductPhoto_Update(SqlConnection con, SqlTransaction transaction, int Id, byte[] Photo, long ProductId)
        {
            return DbClass.ExecuteNonQuery<ProductPhoto>(con, transaction, "SP_ProductPhoto_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Photo", Photo), new SqlParameter("@ProductId", ProductId));
        }


        public static ProductPhoto SP_ProductPhoto_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<ProductPhoto>("SP_ProductPhoto_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// Deletes inside transaction, so the removal is undone if the caller rolls back.
        /// </summary>
        public static ProductPhoto SP_ProductPhoto_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<ProductPhoto>(con, transaction, "SP_ProductPhoto_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

    }

     //============================================
     // ProductSerial
    //--------------------------------------------

    public static partial class Procedures
    {
        /// <summary>
        /// Reads every serial with no parameters. The cast makes the empty parameter list an
        /// explicit SqlParameter[].
        /// </summary>
        public static List<ProductSerial> SP_ProductSerial_SelectAll()
        {
            return DbClass.ExecuteQuery<ProductSerial>("SP_ProductSerial_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }


        public static List<ProductSerial> SP_ProductSerial_Select(int? Id = null, int? StoreId = null, string Serial = null, int? ProductStateId = null, long? ProductId = null, int? UnitId = null)
        {
            return DbClass.ExecuteQuery<ProductSerial>("SP_ProductSerial_Select", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }


        /// <summary>
        /// Unfiltered serial read run on con under transaction.
        /// </summary>
        public static List<ProductSerial> SP_ProductSerial_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<ProductSerial>(con, transaction, "SP_ProductSerial_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }


        /// <summary>
        /// Same six-filter search on the caller's connection. The parameters are listed in the same
        /// order and with the same names as the overload above.
        /// </summary>
        public static List<ProductSerial> SP_ProductSerial_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? StoreId = null, string Serial = null, int? ProductStateId = null, long? ProductId = null, int? UnitId = null)
        {
            return DbClass.ExecuteQuery<ProductSerial>(con, transaction, "SP_ProductSerial_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@StoreId", StoreId),new SqlParameter("@Serial", Serial),new SqlParameter("@ProductStateId", ProductStateId),new SqlParameter("@ProductId", ProductId),new SqlParameter("@UnitId", UnitId));
        }


        /// <summary>
        /// Gives back a list, not one ProductSerial, so the caller picks the first element and
        /// handles an empty result. The procedure decides the ordering.
        /// </summary>
        public static List<ProductSerial> SP_ProductSerial_FirstOrDefault(int? Id = null, int? StoreId = null, string Serial = null, int? ProductStateId = null, long? ProductId = null, int? UnitId = null)
        {
            return DbClass.ExecuteQuery<ProductSerial>("SP_ProductSerial_FirstOrDefault", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }


        /// <summary>
        /// Transaction-bound lookup with the same six optional filters and the same list result.
        /// </summary>
        public static List<ProductSerial> SP_ProductSerial_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? StoreId = null, string Serial = null, int? ProductStateId = null, long? ProductId = null, int? UnitId = null)
        {
            return DbClass.ExecuteQuery<ProductSerial>(con, transaction, "SP_ProductSerial_FirstOrDefault", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }



        /// <summary>
        /// Counts with up to six filters, unboxing the scalar with (int). Anything other than an
        /// int result, such as null or bigint, makes the cast throw.
        /// </summary>
        public static int SP_ProductSerial_Count(int? Id = null, int? StoreId = null, string Serial = null, int? ProductStateId = null, long? ProductId = null, int? UnitId = null)
        {
            return (int)DbClass.ExecuteScalar("SP_ProductSerial_Count", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }


        /// <summary>
        /// Count inside transaction, so uncommitted changes made by that transaction are included.
        /// </summary>
        public static int SP_ProductSerial_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? StoreId = null, string Serial = null, int? ProductStateId = null, long? ProductId = null, int? UnitId = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_ProductSerial_Count", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }


        /// <summary>
        /// Id is required and always sent; the rows come back as a list.
        /// </summary>
        public static List<ProductSerial> SP_ProductSerial_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<ProductSerial>("SP_ProductSerial_Select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// By-Id read on con under transaction.
        /// </summary>
        public static List<ProductSerial> SP_ProductSerial_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<ProductSerial>(con, transaction, "SP_ProductSerial_Select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }



        /// <summary>
        /// Serial is the only reference-type argument, so it is the only one that can drop out of
        /// the call when null. StoreId, ProductStateId and UnitId go as int, and ProductId goes as
        /// bigint. No Id is passed for the new row.
        /// </summary>
        public static ProductSerial SP_ProductSerial_Insert(int StoreId, string Serial, int ProductStateId, long ProductId, int UnitId)
        {
            return DbClass.ExecuteNonQuery<ProductSerial>("SP_ProductSerial_Insert", CommandType.StoredProcedure,
                new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }


        /// <summary>
        /// Insert bound to the caller's transaction, letting a serial be added together with other
        /// product rows in one commit.
        /// </summary>
        public static ProductSerial SP_ProductSerial_Insert(SqlConnection con, SqlTransaction transaction, int StoreId, string Serial, int ProductStateId, long ProductId, int UnitId)
        {
            return DbClass.ExecuteNonQuery<ProductSerial>(con, transaction, "SP_ProductSerial_Insert", CommandType.StoredProcedure,
                new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }



        /// <summary>
        /// Every column is sent on each call, so the caller must supply the values to keep, not
        /// just the changed ones.
        /// </summary>
        public static ProductSerial SP_ProductSerial_Update(int Id, int StoreId, string Serial, int ProductStateId, long ProductId, int UnitId)
        {
            return DbClass.ExecuteNonQuery<ProductSerial>("SP_ProductSerial_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }


        /// <summary>
        /// Full-row update on con under transaction, with the same parameter set as the overload
        /// above.
        /// </summary>
        public static ProductSerial SP_ProductSerial_Update(SqlConnection con, SqlTransaction transaction, int Id, int StoreId, string Serial, int ProductStateId, long ProductId, int UnitId)
        {
            return DbClass.ExecuteNonQuery<ProductSerial>(con, transaction, "SP_ProductSerial_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Serial", Serial), new SqlParameter("@ProductStateId", ProductStateId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@UnitId", UnitId));
        }


        public static ProductSerial SP_ProductSerial_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<ProductSerial>("SP_ProductSerial_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// Delete that rolls back with the caller's transaction.
        /// </summary>
        public static ProductSerial SP_ProductSerial_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<ProductSerial>(con, transaction, "SP_ProductSerial_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

    }

     //============================================
     // ProductState
    //--------------------------------------------

    public static partial class Procedures
    {
        /// <summary>
        /// Reads all states with no parameters, using the typed null array so no parameter is sent.
        /// </summary>
        public static List<ProductState> SP_ProductState_SelectAll()
        {
            return DbClass.ExecuteQuery<ProductState>("SP_ProductState_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }


        public static List<ProductState> SP_ProductState_Select(int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<ProductState>("SP_ProductState_Select", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Unfiltered state read on con under transaction.
        /// </summary>
        public static List<ProductState> SP_ProductState_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<ProductState>(con, transaction, "SP_ProductState_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }


        /// <summary>
        /// Filtered state read that sees the transaction's own uncommitted rows.
        /// </summary>
        public static List<ProductState> SP_ProductState_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<ProductState>(con, transaction, "SP_ProductState_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Returns a list, so the caller takes its first element if there is one.
        /// </summary>
        public static List<ProductState> SP_ProductState_FirstOrDefault(int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<ProductState>("SP_ProductState_FirstOrDefault", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Transaction-bound form of the first-match lookup.
        /// </summary>
        public static List<ProductState> SP_ProductState_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<ProductState>(con, transaction, "SP_ProductState_FirstOrDefault", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }



        /// <summary>
        /// The (int) unboxing throws if the procedure returns null or a non-int count.
        /// </summary>
        public static int SP_ProductState_Count(int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar("SP_ProductState_Count", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Count inside transaction, with the same cast rule as above.
        /// </summary>
        public static int SP_ProductState_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_ProductState_Count", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Id is always sent; the match comes back in a list.
        /// </summary>
        public static List<ProductState> SP_ProductState_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<ProductState>("SP_ProductState_Select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// By-Id state read on the caller's connection and transaction.
        /// </summary>
        public static List<ProductState> SP_ProductState_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<ProductState>(con, transaction, "SP_ProductState_Select_ByID", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }



        public static ProductState SP_ProductState_Insert(string Name)
        {
            return DbClass.ExecuteNonQuery<ProductState>("SP_ProductState_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Adds a state inside transaction so it commits with the caller's other work.
        /// </summary>
        public static ProductState SP_ProductState_Insert(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteNonQuery<ProductState>(con, transaction, "SP_ProductState_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Name", Name));
        }



        /// <summary>
        /// Sends both Id and Name on every call.
        /// </summary>
        public static ProductState SP_ProductState_Update(int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<ProductState>("SP_ProductState_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        /// <summary>
        /// Update bound to con and transaction.
        /// </summary>
        public static ProductState SP_ProductState_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<ProductState>(con, transaction, "SP_ProductState_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }


        public static ProductState SP_ProductState_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<ProductState>("SP_ProductState_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// Delete that is undone if the caller rolls back transaction.
        /// </summary>
        public static ProductState SP_ProductState_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<ProductState>(con, transaction, "SP_ProductState_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

    }
}
