/*
 * Wraps the stored procedures for two record kinds as static methods on the partial Procedures
 * class: Stock rows and StockTotal rows. Each method except the two SelectAll overloads builds one
 * SqlParameter per data argument. It passes the procedure name, CommandType.StoredProcedure and
 * those parameters to DbClass, and returns what DbClass gives back: a list for queries, an int for
 * counts, and a Stock for writes. Most operations come in pairs: one overload sends only the
 * procedure call, and the other also hands DbClass a caller-supplied SqlConnection and
 * SqlTransaction so the call can share the caller's transaction. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;
using System.Data;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// Queries Stock rows through SP_Stock_FirstOrDefault on the caller's connection and
        /// transaction. Every filter is optional. A filter left null becomes a SqlParameter whose
        /// Value is null, which ADO.NET omits from the call, so the procedure's own declared
        /// default is used for it. Dates and expiry dates are filtered by From/To bounds rather
        /// than a single value. The result is the whole list DbClass returns, not one row, so a
        /// caller wanting one record takes the first element, if any.
        /// </summary>
        public static List<Stock> SP_Stock_FirstOrDefault(SqlConnection con, SqlTransaction transaction, long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Price_SmallestUnit = null, double? Debit_SmallestUnit = null, double? Credit_SmallestUnit = null, double? Price = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, string Description = null, long? TransactionId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, long? StockParentId = null) 
        {
            // Stored procedure parameters are bound by name, so each string here must match the
            // procedure's declared parameter name exactly; their order in this list does not
            // matter.
            return DbClass.ExecuteQuery<Stock>(con, transaction, "SP_Stock_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price_SmallestUnit", Price_SmallestUnit),new SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit),new SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit),new SqlParameter("@Price", Price),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Description", Description),new SqlParameter("@TransactionId", TransactionId),new SqlParameter("@ExpireDate_From", ExpireDate_From),new SqlParameter("@ExpireDate_To", ExpireDate_To),new SqlParameter("@StockParentId", StockParentId));  
        }

        /// <summary>
        /// Counts Stock rows using the same optional filters as SP_Stock_FirstOrDefault, but passes
        /// no connection or transaction to DbClass.
        /// </summary>
        public static int SP_Stock_Count(long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Price_SmallestUnit = null, double? Debit_SmallestUnit = null, double? Credit_SmallestUnit = null, double? Price = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, string Description = null, long? TransactionId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, long? StockParentId = null) 
        {
            // The object from ExecuteScalar is unboxed with an (int) cast, so it must be a boxed
            // Int32. For example, a boxed 7 yields 7, while a boxed 7L (a SQL bigint) throws
            // InvalidCastException and a null throws NullReferenceException, with no conversion
            // attempted.
            return (int)DbClass.ExecuteScalar("SP_Stock_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price_SmallestUnit", Price_SmallestUnit),new SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit),new SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit),new SqlParameter("@Price", Price),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Description", Description),new SqlParameter("@TransactionId", TransactionId),new SqlParameter("@ExpireDate_From", ExpireDate_From),new SqlParameter("@ExpireDate_To", ExpireDate_To),new SqlParameter("@StockParentId", StockParentId));  
        }

        /// <summary>
        /// Runs the same count on the caller's connection and transaction, so rows written earlier
        /// in that transaction can be counted before it commits.
        /// </summary>
        public static int SP_Stock_Count(SqlConnection con, SqlTransaction transaction, long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Price_SmallestUnit = null, double? Debit_SmallestUnit = null, double? Credit_SmallestUnit = null, double? Price = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, string Description = null, long? TransactionId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, long? StockParentId = null) 
        {
            // The same unboxing rule applies: the scalar must come back as a boxed Int32.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Stock_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price_SmallestUnit", Price_SmallestUnit),new SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit),new SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit),new SqlParameter("@Price", Price),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Description", Description),new SqlParameter("@TransactionId", TransactionId),new SqlParameter("@ExpireDate_From", ExpireDate_From),new SqlParameter("@ExpireDate_To", ExpireDate_To),new SqlParameter("@StockParentId", StockParentId));  
        }

        /// <summary>
        /// Looks up Stock rows by Id. Because Id is a non-nullable long, it is always sent, unlike
        /// the optional filters elsewhere. The result is still a list rather than a single Stock.
        /// </summary>
        public static List<Stock> SP_Stock_Select_ByID(long Id)
        {
            // The fully qualified System.Data.CommandType names the same enum as the imported
            // CommandType used elsewhere.
            return DbClass.ExecuteQuery<Stock>("SP_Stock_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Same lookup by Id, but run on the caller's connection and transaction.
        /// </summary>
        public static List<Stock> SP_Stock_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteQuery<Stock>(con, transaction, "SP_Stock_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Inserts a Stock row without a caller transaction. Every argument except ExpireDate,
        /// StockParentId and Description is a value type, so it is always sent. A null in any of
        /// those three becomes a null-valued parameter that ADO.NET leaves out, so the procedure's
        /// default applies instead of an explicit SQL NULL. Each amount is passed twice, in the
        /// given unit and in smallest-unit form, and nothing here converts between them, so the
        /// caller must supply both figures consistently.
        /// </summary>
        public static Stock SP_Stock_Insert(long ProductId, int StoreId, int UnitId, double Price_SmallestUnit, double Debit_SmallestUnit, double Credit_SmallestUnit, double Price, double Debit, double Credit, DateTime Date, string Description, long TransactionId, Nullable<DateTime> ExpireDate, Nullable<long> StockParentId) 
        {
            // Date is a single value here, whereas the query methods take Date_From and Date_To
            // bounds. No Id is sent, so the insert never chooses the row key itself.
            return DbClass.ExecuteNonQuery<Stock>("SP_Stock_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price_SmallestUnit", Price_SmallestUnit),new SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit),new SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit),new SqlParameter("@Price", Price),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date", Date),new SqlParameter("@Description", Description),new SqlParameter("@TransactionId", TransactionId),new SqlParameter("@ExpireDate", ExpireDate),new SqlParameter("@StockParentId", StockParentId));
        }

        /// <summary>
        /// Same insert, but on the caller's connection and transaction, so it commits or rolls back
        /// together with the other calls sharing that transaction.
        /// </summary>
        public static Stock SP_Stock_Insert(SqlConnection con, SqlTransaction transaction, long ProductId, int StoreId, int UnitId, double Price_SmallestUnit, double Debit_SmallestUnit, double Credit_SmallestUnit, double Price, double Debit, double Credit, DateTime Date, string Description, long TransactionId, Nullable<DateTime> ExpireDate, Nullable<long> StockParentId) 
        {
            return DbClass.ExecuteNonQuery<Stock>(con, transaction, "SP_Stock_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price_SmallestUnit", Price_SmallestUnit),new SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit),new SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit),new SqlParameter("@Price", Price),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date", Date),new SqlParameter("@Description", Description),new SqlParameter("@TransactionId", TransactionId),new SqlParameter("@ExpireDate", ExpireDate),new SqlParameter("@StockParentId", StockParentId));
        }

        /// <summary>
        /// Updates the Stock row identified by Id. Every column is a required argument, so a caller
        /// changing one field still has to supply the current values of all the others. A null
        /// ExpireDate or StockParentId is omitted from the call rather than sent as SQL NULL, so
        /// the procedure's declared default is used for that parameter.
        /// </summary>
        public static Stock SP_Stock_Update(long Id, long ProductId, int StoreId, int UnitId, double Price_SmallestUnit, double Debit_SmallestUnit, double Credit_SmallestUnit, double Price, double Debit, double Credit, DateTime Date, string Description, long TransactionId, Nullable<DateTime> ExpireDate, Nullable<long> StockParentId) 
        {
            // Parameters match the insert's list plus a leading @Id, so any column added to one
            // procedure has to be added to the other's call as well.
            return DbClass.ExecuteNonQuery<Stock>("SP_Stock_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price_SmallestUnit", Price_SmallestUnit),new SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit),new SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit),new SqlParameter("@Price", Price),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date", Date),new SqlParameter("@Description", Description),new SqlParameter("@TransactionId", TransactionId),new SqlParameter("@ExpireDate", ExpireDate),new SqlParameter("@StockParentId", StockParentId));
        }

        /// <summary>
        /// Same update on the caller's connection and transaction. A failure there leaves rollback
        /// to the caller, since no commit or rollback happens in this method.
        /// </summary>
        public static Stock SP_Stock_Update(SqlConnection con, SqlTransaction transaction, long Id, long ProductId, int StoreId, int UnitId, double Price_SmallestUnit, double Debit_SmallestUnit, double Credit_SmallestUnit, double Price, double Debit, double Credit, DateTime Date, string Description, long TransactionId, Nullable<DateTime> ExpireDate, Nullable<long> StockParentId) 
        {
            return DbClass.ExecuteNonQuery<Stock>(con, transaction, "SP_Stock_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price_SmallestUnit", Price_SmallestUnit),new SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit),new SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit),new SqlParameter("@Price", Price),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date", Date),new SqlParameter("@Description", Description),new SqlParameter("@TransactionId", TransactionId),new SqlParameter("@ExpireDate", ExpireDate),new SqlParameter("@StockParentId", StockParentId));
        }

        /// <summary>
        /// Deletes by Id alone. It returns whatever Stock value DbClass.ExecuteNonQuery produces;
        /// this method adds nothing to it.
        /// </summary>
        public static Stock SP_Stock_Delete(long Id)
        {
            return DbClass.ExecuteNonQuery<Stock>("SP_Stock_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Same delete inside the caller's transaction, so it can be undone by rolling that
        /// transaction back.
        /// </summary>
        public static Stock SP_Stock_Delete(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteNonQuery<Stock>(con, transaction, "SP_Stock_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Reads StockTotal rows with no filters at all.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_SelectAll()
        {
            // A null is passed as the whole params array, not as an array holding one null
            // element, so DbClass receives a null parameter list and has to accept it.
            return DbClass.ExecuteQuery<StockTotal>("SP_StockTotal_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Filters StockTotal rows. Id, product, store, unit, quantity and price filters take
        /// single values, while the last-in and last-out dates take From/To bounds. Calling it with
        /// no arguments sends only null-valued parameters, and ADO.NET omits all of them, so every
        /// one falls back to the procedure's default.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_Select(long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? AvailableQuantity_SmallestUnit = null, double? AvailableQuantity = null, double? LastInQuantity = null, double? LastInPrice = null, DateTime? LastInDate_From = null, DateTime? LastInDate_To = null, double? LastOutQuantity = null, double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null) 
        {
            // Both AvailableQuantity and AvailableQuantity_SmallestUnit are sent as separate
            // filters; nothing here derives one from the other.
            return DbClass.ExecuteQuery<StockTotal>("SP_StockTotal_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit),new SqlParameter("@AvailableQuantity", AvailableQuantity),new SqlParameter("@LastInQuantity", LastInQuantity),new SqlParameter("@LastInPrice", LastInPrice),new SqlParameter("@LastInDate_From", LastInDate_From),new SqlParameter("@LastInDate_To", LastInDate_To),new SqlParameter("@LastOutQuantity", LastOutQuantity),new SqlParameter("@LastOutPrice", LastOutPrice),new SqlParameter("@LastOutDate_From", LastOutDate_From),new SqlParameter("@LastOutDate_To", LastOutDate_To));  
        }

        /// <summary>
        /// Unfiltered StockTotal read on the caller's connection and transaction, with the same
        /// null parameter list as the overload above.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<StockTotal>(con, transaction, "SP_StockTotal_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Same filtered read as SP_StockTotal_Select, run on the caller's connection and
        /// transaction.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_Select(SqlConnection con, SqlTransaction transaction, long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? AvailableQuantity_SmallestUnit = null, double? AvailableQuantity = null, double? LastInQuantity = null, double? LastInPrice = null, DateTime? LastInDate_From = null, DateTime? LastInDate_To = null, double? LastOutQuantity = null, double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null) 
        {
            return DbClass.ExecuteQuery<StockTotal>(con, transaction, "SP_StockTotal_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit),new SqlParameter("@AvailableQuantity", AvailableQuantity),new SqlParameter("@LastInQuantity", LastInQuantity),new SqlParameter("@LastInPrice", LastInPrice),new SqlParameter("@LastInDate_From", LastInDate_From),new SqlParameter("@LastInDate_To", LastInDate_To),new SqlParameter("@LastOutQuantity", LastOutQuantity),new SqlParameter("@LastOutPrice", LastOutPrice),new SqlParameter("@LastOutDate_From", LastOutDate_From),new SqlParameter("@LastOutDate_To", LastOutDate_To));  
        }

        /// <summary>
        /// Takes exactly the filters of SP_StockTotal_Select but calls SP_StockTotal_FirstOrDefault
        /// instead. The return type is still a list, so the caller reads the first element and must
        /// handle a list with none.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_FirstOrDefault(long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? AvailableQuantity_SmallestUnit = null, double? AvailableQuantity = null, double? LastInQuantity = null, double? LastInPrice = null, DateTime? LastInDate_From = null, DateTime? LastInDate_To = null, double? LastOutQuantity = null, double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null) 
        {
            return DbClass.ExecuteQuery<StockTotal>("SP_StockTotal_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit),new SqlParameter("@AvailableQuantity", AvailableQuantity),new SqlParameter("@LastInQuantity", LastInQuantity),new SqlParameter("@LastInPrice", LastInPrice),new SqlParameter("@LastInDate_From", LastInDate_From),new SqlParameter("@LastInDate_To", LastInDate_To),new SqlParameter("@LastOutQuantity", LastOutQuantity),new SqlParameter("@LastOutPrice", LastOutPrice),new SqlParameter("@LastOutDate_From", LastOutDate_From),new SqlParameter("@LastOutDate_To", LastOutDate_To));  
        }

        /// <summary>
        /// Same call on the caller's connection and transaction; its parameter list must stay
        /// identical to the overload above.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_FirstOrDefault(SqlConnection con, SqlTransaction transaction, long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? AvailableQuantity_SmallestUnit = null, double? AvailableQuantity = null, double? LastInQuantity = null, double? LastInPrice = null, DateTime? LastInDate_From = null, DateTime? LastInDate_To = null, double? LastOutQuantity = null, double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null) 
        {
            return DbClass.ExecuteQuery<StockTotal>(con, transaction, "SP_StockTotal_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit),new SqlParameter("@AvailableQuantity", AvailableQuantity),new SqlParameter("@LastInQuantity", LastInQuantity),new SqlParameter("@LastInPrice", LastInPrice),new SqlParameter("@LastInDate_From", LastInDate_From),new SqlParameter("@LastInDate_To", LastInDate_To),new SqlParameter("@LastOutQuantity", LastOutQuantity),new SqlParameter("@LastOutPrice", LastOutPrice),new SqlParameter("@LastOutDate_From", LastOutDate_From),new SqlParameter("@LastOutDate_To", LastOutDate_To));  
        }

        /// <summary>
        /// Counts StockTotal rows under the same optional filters as SP_StockTotal_Select, without
        /// a caller connection or transaction.
        /// </summary>
        public static int SP_StockTotal_Count(long? Id = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? AvailableQuantity_SmallestUnit = null, double? AvailableQuantity = null, double? LastInQuantity = null, double? LastInPrice = null, DateTime? LastInDate_From = null, DateTime? LastInDate_To = null, double? LastOutQuantity = null, double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null) 
        {
            // As with the Stock counts, the (int) cast requires the scalar to be a boxed Int32; a
            // null or a wider numeric type throws rather than converting.
            return (int)DbClass.ExecuteScalar("SP_StockTotal_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit),new SqlParameter("@AvailableQuantity", AvailableQuantity),new SqlParameter("@LastInQuantity", LastInQuantity),new SqlParameter("@LastInPrice", LastInPrice),new SqlParameter("@LastInDate_From", LastInDate_From),new SqlParameter("@LastInDate_To", LastInDate_To),new SqlParameter("@LastOutQuantity", LastOutQuantity),new SqlParameter("@LastOutPrice", LastOutPrice),new SqlParameter("@LastOutDate_From", LastOutDate_From),new SqlParameter("@LastOutDate_To", LastOutDate_To));  
        }
    }
}
