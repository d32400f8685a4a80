/*
 * Wraps the stock-total and store stored procedures as static methods on the partial Procedures
 * class. Each method that takes arguments builds one SqlParameter per argument, named after the
 * argument with an @ prefix, and hands the procedure name, CommandType.StoredProcedure and those
 * parameters to DbClass. Reads go through DbClass.ExecuteQuery<T> and come back as
 * List<StockTotal> or List<Store>. Counts go through DbClass.ExecuteScalar and are cast to int,
 * and inserts, updates and deletes go through DbClass.ExecuteNonQuery<T>. Most operations come in
 * pairs: one overload takes no connection, the other takes the caller's SqlConnection and
 * SqlTransaction, which this code never opens, commits or disposes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using Z.Core.Db;
using Z.Data.Model;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data
{
    public static partial class Procedures
    {
        public static int SP_StockTotal_Count(SqlConnection con, SqlTransaction transaction, System.Nullable<long> Id = null, System.Nullable<long> ProductId = null, System.Nullable<int> StoreId = null, System.Nullable<int> UnitId = null, System.Nullable<double> AvailableQuantity_SmallestUnit = null, System.Nullable<double> AvailableQuantity = null, System.Nullable<double> LastInQuantity = null, System.Nullable<double> LastInPrice = null, System.Nullable<System.DateTime> LastInDate_From = null, System.Nullable<System.DateTime> LastInDate_To = null, System.Nullable<double> LastOutQuantity = null, System.Nullable<double> LastOutPrice = null, System.Nullable<System.DateTime> LastOutDate_From = null, System.Nullable<System.DateTime> LastOutDate_To = null)
        {
            // If the scalar arrives as an object, the cast unboxes it, so it must be a boxed int
            // exactly: a long, a decimal or a null result throws rather than converting. Each
            // parameter's SQL type is inferred from its runtime value: long becomes BigInt, int
            // becomes Int, double becomes Float and DateTime becomes DateTime.
            return (System.Int32)DbClass.ExecuteScalar(con, transaction, "SP_StockTotal_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit), new SqlParameter("@AvailableQuantity", AvailableQuantity), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInDate_From", LastInDate_From), new SqlParameter("@LastInDate_To", LastInDate_To), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate_From", LastOutDate_From), new SqlParameter("@LastOutDate_To", LastOutDate_To));
        }

        /// <summary>
        /// Looks up a stock total by key using only the DbClass call, with no caller connection.
        /// The result is a list, so a caller that wants one row takes the first element and should
        /// check the count before indexing.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_Select_ByID(Int64 Id)
        {
            // Id is a non-nullable long, so @Id always carries a value and is typed BigInt, unlike
            // the nullable Id filter in SP_StockTotal_Count.
            return DbClass.ExecuteQuery<StockTotal>("SP_StockTotal_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Runs the same lookup on the caller's connection inside its transaction, so it sees rows
        /// that transaction has written but not yet committed.
        /// </summary>
        public static List<StockTotal> SP_StockTotal_Select_ByID(SqlConnection con, SqlTransaction transaction, Int64 Id)
        {
            // The connection and transaction pass straight through, so both must be open and still
            // active when this call is made.
            return DbClass.ExecuteQuery<StockTotal>(con, transaction, "SP_StockTotal_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Adds a stock-total row. No Id is sent, and the eleven values are Update's twelve minus
        /// Id. Both available quantities are required doubles. The last-in and last-out quantity,
        /// price and date are nullable, so a row can be written with all six of them null.
        /// </summary>
        public static StockTotal SP_StockTotal_Insert(System.Int64 ProductId, System.Int32 StoreId, System.Int32 UnitId, System.Double AvailableQuantity_SmallestUnit, System.Double AvailableQuantity, System.Nullable<System.Double> LastInQuantity, System.Nullable<System.Double> LastInPrice, System.Nullable<System.DateTime> LastInDate, System.Nullable<System.Double> LastOutQuantity, System.Nullable<System.Double> LastOutPrice, System.Nullable<System.DateTime> LastOutDate)
        {
            // Non-nullable arguments box to real values, so only the six nullable arguments can
            // produce parameters with a null Value. The StockTotal returned is whatever
            // DbClass.ExecuteNonQuery<StockTotal> yields.
            return DbClass.ExecuteNonQuery<StockTotal>("SP_StockTotal_Insert", CommandType.StoredProcedure, new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit), new SqlParameter("@AvailableQuantity", AvailableQuantity), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInDate", LastInDate), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate", LastOutDate));
        }

        /// <summary>
        /// Insert variant that runs inside the caller's transaction, so the new row commits or
        /// rolls back together with the caller's other statements on that connection.
        /// </summary>
        public static StockTotal SP_StockTotal_Insert(SqlConnection con, SqlTransaction transaction, System.Int64 ProductId, System.Int32 StoreId, System.Int32 UnitId, System.Double AvailableQuantity_SmallestUnit, System.Double AvailableQuantity, System.Nullable<System.Double> LastInQuantity, System.Nullable<System.Double> LastInPrice, System.Nullable<System.DateTime> LastInDate, System.Nullable<System.Double> LastOutQuantity, System.Nullable<System.Double> LastOutPrice, System.Nullable<System.DateTime> LastOutDate)
        {
            // The parameter list and order match the overload without a connection; only the
            // connection and transaction are added in front.
            return DbClass.ExecuteNonQuery<StockTotal>(con, transaction, "SP_StockTotal_Insert", CommandType.StoredProcedure, new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit), new SqlParameter("@AvailableQuantity", AvailableQuantity), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInDate", LastInDate), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate", LastOutDate));
        }

        /// <summary>
        /// Rewrites the stock-total row chosen by Id. No argument is optional, so a caller changing
        /// a single field must still supply every other value. For example, to change only
        /// AvailableQuantity, read the row with SP_StockTotal_Select_ByID and pass its other ten
        /// values back unchanged.
        /// </summary>
        public static StockTotal SP_StockTotal_Update(System.Int64 Id, System.Int64 ProductId, System.Int32 StoreId, System.Int32 UnitId, System.Double AvailableQuantity_SmallestUnit, System.Double AvailableQuantity, System.Nullable<System.Double> LastInQuantity, System.Nullable<System.Double> LastInPrice, System.Nullable<System.DateTime> LastInDate, System.Nullable<System.Double> LastOutQuantity, System.Nullable<System.Double> LastOutPrice, System.Nullable<System.DateTime> LastOutDate)
        {
            // @Id goes first, followed by the same eleven parameters, names and order that Insert
            // sends.
            return DbClass.ExecuteNonQuery<StockTotal>("SP_StockTotal_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit), new SqlParameter("@AvailableQuantity", AvailableQuantity), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInDate", LastInDate), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate", LastOutDate));
        }

        /// <summary>
        /// Update on the caller's connection and transaction. Reading the row with the matching
        /// Select_ByID overload on the same transaction keeps the read and the write in one unit.
        /// </summary>
        public static StockTotal SP_StockTotal_Update(SqlConnection con, SqlTransaction transaction, System.Int64 Id, System.Int64 ProductId, System.Int32 StoreId, System.Int32 UnitId, System.Double AvailableQuantity_SmallestUnit, System.Double AvailableQuantity, System.Nullable<System.Double> LastInQuantity, System.Nullable<System.Double> LastInPrice, System.Nullable<System.DateTime> LastInDate, System.Nullable<System.Double> LastOutQuantity, System.Nullable<System.Double> LastOutPrice, System.Nullable<System.DateTime> LastOutDate)
        {
            // Same twelve parameters as the overload without a connection, passed together with
            // the caller's connection and transaction.
            return DbClass.ExecuteNonQuery<StockTotal>(con, transaction, "SP_StockTotal_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@AvailableQuantity_SmallestUnit", AvailableQuantity_SmallestUnit), new SqlParameter("@AvailableQuantity", AvailableQuantity), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInDate", LastInDate), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate", LastOutDate));
        }

        /// <summary>
        /// Removes a stock total by its long key, sent as BigInt. Nothing here checks whether the
        /// row exists, so what an unknown Id yields depends on the procedure and on
        /// DbClass.ExecuteNonQuery&lt;StockTotal&gt;.
        /// </summary>
        public static StockTotal SP_StockTotal_Delete(Int64 Id)
        {
            return DbClass.ExecuteNonQuery<StockTotal>("SP_StockTotal_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete inside the caller's transaction, so a rollback restores the row.
        /// </summary>
        public static StockTotal SP_StockTotal_Delete(SqlConnection con, SqlTransaction transaction, Int64 Id)
        {
            // Only @Id is sent, so the procedure gets nothing else to match on.
            return DbClass.ExecuteNonQuery<StockTotal>(con, transaction, "SP_StockTotal_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Fetches stores with no filter at all.
        /// </summary>
        public static List<Store> SP_Store_SelectAll()
        {
            // Null is passed where other calls list SqlParameter objects, so no parameters are
            // built. SP_Store_Select with every argument left out instead sends fourteen
            // null-valued parameters.
            return DbClass.ExecuteQuery<Store>("SP_Store_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Store> SP_Store_Select(System.Nullable<System.Int32> Id = null, System.String Number = null, System.String Name = null, System.String Telephone1 = null, System.String Telephone2 = null, System.String Telephone3 = null, System.String Address = null, System.Nullable<System.Boolean> IsInActive = null, System.Nullable<System.Double> Area = null, System.Nullable<System.DateTime> DateStart_From = null, System.Nullable<System.DateTime> DateStart_To = null, System.Nullable<System.Int32> CompanyId = null, System.Nullable<System.Int32> BranchId = null, System.Nullable<System.Int32> AccountChartId = null)
        {
            // Id and the three foreign-key filters are Int32, so a store key here has the same
            // type as StockTotal's StoreId. StockTotal's own key is Int64.
            return DbClass.ExecuteQuery<Store>("SP_Store_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart_From", DateStart_From), new SqlParameter("@DateStart_To", DateStart_To), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Unfiltered store read on the caller's connection, so it sees rows that transaction has
        /// written but not yet committed.
        /// </summary>
        public static List<Store> SP_Store_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Passes null in place of a parameter list, as the overload without a connection does.
            return DbClass.ExecuteQuery<Store>(con, transaction, "SP_Store_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Filtered store read on the caller's connection and transaction. The fourteen filters
        /// follow the connection and transaction, so they are best passed by name.
        /// </summary>
        public static List<Store> SP_Store_Select(SqlConnection con, SqlTransaction transaction, System.Nullable<System.Int32> Id = null, System.String Number = null, System.String Name = null, System.String Telephone1 = null, System.String Telephone2 = null, System.String Telephone3 = null, System.String Address = null, System.Nullable<System.Boolean> IsInActive = null, System.Nullable<System.Double> Area = null, System.Nullable<System.DateTime> DateStart_From = null, System.Nullable<System.DateTime> DateStart_To = null, System.Nullable<System.Int32> CompanyId = null, System.Nullable<System.Int32> BranchId = null, System.Nullable<System.Int32> AccountChartId = null)
        {
            // Sends the same fourteen parameters, in the same order, as the overload without a
            // connection.
            return DbClass.ExecuteQuery<Store>(con, transaction, "SP_Store_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart_From", DateStart_From), new SqlParameter("@DateStart_To", DateStart_To), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Takes SP_Store_Select's fourteen filters but calls SP_Store_FirstOrDefault. It still
        /// returns List&lt;Store&gt;, so callers take the first element themselves and check for an
        /// empty list before indexing.
        /// </summary>
        public static List<Store> SP_Store_FirstOrDefault(System.Nullable<System.Int32> Id = null, System.String Number = null, System.String Name = null, System.String Telephone1 = null, System.String Telephone2 = null, System.String Telephone3 = null, System.String Address = null, System.Nullable<System.Boolean> IsInActive = null, System.Nullable<System.Double> Area = null, System.Nullable<System.DateTime> DateStart_From = null, System.Nullable<System.DateTime> DateStart_To = null, System.Nullable<System.Int32> CompanyId = null, System.Nullable<System.Int32> BranchId = null, System.Nullable<System.Int32> AccountChartId = null)
        {
            // Parameter names and order are identical to SP_Store_Select, so switching between the
            // two procedures changes only the name string.
            return DbClass.ExecuteQuery<Store>("SP_Store_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart_From", DateStart_From), new SqlParameter("@DateStart_To", DateStart_To), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// FirstOrDefault variant for use inside the caller's transaction.
        /// </summary>
        public static List<Store> SP_Store_FirstOrDefault(SqlConnection con, SqlTransaction transaction, System.Nullable<System.Int32> Id = null, System.String Number = null, System.String Name = null, System.String Telephone1 = null, System.String Telephone2 = null, System.String Telephone3 = null, System.String Address = null, System.Nullable<System.Boolean> IsInActive = null, System.Nullable<System.Double> Area = null, System.Nullable<System.DateTime> DateStart_From = null, System.Nullable<System.DateTime> DateStart_To = null, System.Nullable<System.Int32> CompanyId = null, System.Nullable<System.Int32> BranchId = null, System.Nullable<System.Int32> AccountChartId = null)
        {
            // Passes the connection and transaction through unchanged, ahead of the fourteen
            // filter parameters.
            return DbClass.ExecuteQuery<Store>(con, transaction, "SP_Store_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart_From", DateStart_From), new SqlParameter("@DateStart_To", DateStart_To), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Counts stores matching SP_Store_Select's filters, so identical arguments to both give a
        /// count and the rows it counts.
        /// </summary>
        public static int SP_Store_Count(System.Nullable<System.Int32> Id = null, System.String Number = null, System.String Name = null, System.String Telephone1 = null, System.String Telephone2 = null, System.String Telephone3 = null, System.String Address = null, System.Nullable<System.Boolean> IsInActive = null, System.Nullable<System.Double> Area = null, System.Nullable<System.DateTime> DateStart_From = null, System.Nullable<System.DateTime> DateStart_To = null, System.Nullable<System.Int32> CompanyId = null, System.Nullable<System.Int32> BranchId = null, System.Nullable<System.Int32> AccountChartId = null)
        {
            // The same unboxing rule as the stock-total count applies: the scalar must arrive as
            // an int, and a long, decimal or null result throws.
            return (System.Int32)DbClass.ExecuteScalar("SP_Store_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart_From", DateStart_From), new SqlParameter("@DateStart_To", DateStart_To), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Store count inside the caller's transaction, so uncommitted inserts and deletes on that
        /// transaction are included.
        /// </summary>
        public static int SP_Store_Count(SqlConnection con, SqlTransaction transaction, System.Nullable<System.Int32> Id = null, System.String Number = null, System.String Name = null, System.String Telephone1 = null, System.String Telephone2 = null, System.String Telephone3 = null, System.String Address = null, System.Nullable<System.Boolean> IsInActive = null, System.Nullable<System.Double> Area = null, System.Nullable<System.DateTime> DateStart_From = null, System.Nullable<System.DateTime> DateStart_To = null, System.Nullable<System.Int32> CompanyId = null, System.Nullable<System.Int32> BranchId = null, System.Nullable<System.Int32> AccountChartId = null)
        {
            // Sends fourteen parameters in the same order as the overload without a connection.
            return (System.Int32)DbClass.ExecuteScalar(con, transaction, "SP_Store_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart_From", DateStart_From), new SqlParameter("@DateStart_To", DateStart_To), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Looks up a store by its Int32 key. The result is a list, as with the stock-total lookup.
        /// </summary>
        public static List<Store> SP_Store_Select_ByID(Int32 Id)
        {
            // @Id is typed Int because the argument is an Int32.
            return DbClass.ExecuteQuery<Store>("SP_Store_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Store lookup on the caller's connection and transaction.
        /// </summary>
        public static List<Store> SP_Store_Select_ByID(SqlConnection con, SqlTransaction transaction, Int32 Id)
        {
            // The connection and transaction must be open and active when this runs.
            return DbClass.ExecuteQuery<Store>(con, transaction, "SP_Store_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Adds a store, and every argument is required. String arguments may still be null
        /// references, which gives parameters with a null Value. DateStart is a plain DateTime, so
        /// default(DateTime) is sent as is; it lies below the range of the inferred SQL datetime
        /// type and fails when the command runs.
        /// </summary>
        public static Store SP_Store_Insert(System.String Number, System.String Name, System.String Telephone1, System.String Telephone2, System.String Telephone3, System.String Address, System.Boolean IsInActive, System.Double Area, System.DateTime DateStart, System.Int32 CompanyId, System.Int32 BranchId, System.Int32 AccountChartId)
        {
            // IsInActive is sent as Bit, Area as Float, DateStart as DateTime, and CompanyId,
            // BranchId and AccountChartId as Int. No Id is sent.
            return DbClass.ExecuteNonQuery<Store>("SP_Store_Insert", CommandType.StoredProcedure, new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart", DateStart), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Store insert inside the caller's transaction, so it commits or rolls back with the
        /// caller's other statements.
        /// </summary>
        public static Store SP_Store_Insert(SqlConnection con, SqlTransaction transaction, System.String Number, System.String Name, System.String Telephone1, System.String Telephone2, System.String Telephone3, System.String Address, System.Boolean IsInActive, System.Double Area, System.DateTime DateStart, System.Int32 CompanyId, System.Int32 BranchId, System.Int32 AccountChartId)
        {
            // Sends the same twelve parameters as the overload without a connection.
            return DbClass.ExecuteNonQuery<Store>(con, transaction, "SP_Store_Insert", CommandType.StoredProcedure, new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart", DateStart), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Rewrites the store chosen by Id. No argument is optional, so a partial change still
        /// needs every current value, typically read first with SP_Store_Select_ByID.
        /// </summary>
        public static Store SP_Store_Update(System.Int32 Id, System.String Number, System.String Name, System.String Telephone1, System.String Telephone2, System.String Telephone3, System.String Address, System.Boolean IsInActive, System.Double Area, System.DateTime DateStart, System.Int32 CompanyId, System.Int32 BranchId, System.Int32 AccountChartId)
        {
            // @Id goes first, followed by Insert's twelve parameters in the same order.
            return DbClass.ExecuteNonQuery<Store>("SP_Store_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart", DateStart), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Update inside the caller's transaction. Pairing it with the transactional Select_ByID
        /// keeps the read and the write on one connection.
        /// </summary>
        public static Store SP_Store_Update(SqlConnection con, SqlTransaction transaction, System.Int32 Id, System.String Number, System.String Name, System.String Telephone1, System.String Telephone2, System.String Telephone3, System.String Address, System.Boolean IsInActive, System.Double Area, System.DateTime DateStart, System.Int32 CompanyId, System.Int32 BranchId, System.Int32 AccountChartId)
        {
            // The thirteen parameters match the overload without a connection.
            return DbClass.ExecuteNonQuery<Store>(con, transaction, "SP_Store_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@Name", Name), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Telephone3", Telephone3), new SqlParameter("@Address", Address), new SqlParameter("@IsInActive", IsInActive), new SqlParameter("@Area", Area), new SqlParameter("@DateStart", DateStart), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Deletes a store by its Int32 key. Nothing here checks for stock totals that reference
        /// the store through StoreId, so any such rule is left to the database.
        /// </summary>
        public static Store SP_Store_Delete(Int32 Id)
        {
            // Only @Id is sent, typed Int.
            return DbClass.ExecuteNonQuery<Store>("SP_Store_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Store delete inside the caller's transaction, so a rollback restores the row along with
        /// any other changes made in that transaction.
        /// </summary>
        public static Store SP_Store_Delete(SqlConnection con, SqlTransaction transaction, Int32 Id)
        {
            // Passes the caller's connection and transaction through to
            // DbClass.ExecuteNonQuery<Store>.
            return DbClass.ExecuteNonQuery<Store>(con, transaction, "SP_Store_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
    }
}
