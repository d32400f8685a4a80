/*
 * Wraps stored procedures for three record kinds, sales invoice return headers, social states and
 * stock rows, as static methods on the shared Procedures partial class. Each method turns its
 * arguments into an array of named SqlParameter objects and hands the procedure name,
 * CommandType.StoredProcedure and that array to DbClass. DbClass then runs it as a query (rows
 * mapped to the model type), a scalar or a non-query. Most operations come in pairs: one leaves
 * the connection to DbClass, the other passes the caller's SqlConnection and SqlTransaction
 * through so the call joins that transaction. Nothing is kept between calls, and what each filter
 * means is decided by the procedures.
 */
using System;
using System.Collections.Generic;
using Z.Core.Db;
using System.Data.SqlClient;
using System.Data;
using Z.Data.Model;
using System.Net.Http;

namespace Z.Data
{
    public static partial class Procedures
    {
        public static int SP_SalesInvoiceReturnHeader_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Nullable<long> Id = null, System.Nullable<int> CompanyId = null, System.Nullable<int> BranchId = null, System.Nullable<int> CustomerId = null, string Number = null, System.Nullable<DateTime> Date_From = null, System.Nullable<DateTime> Date_To = null, System.Nullable<double> TotalBefore = null, System.Nullable<double> DiscountFixed = null, System.Nullable<double> DiscountPercent = null, System.Nullable<double> TotalDiscount = null, System.Nullable<double> TotalAfter = null, string Note = null, System.Nullable<double> Paid = null, System.Nullable<bool> IsFullPaid = null, System.Nullable<long> SalesInvoiceHeaderId = null, System.Nullable<double> MainDiscountFixed = null, System.Nullable<double> MainDiscountPercent = null)
        {
            // The result is cast with (int). If DbClass.ExecuteScalar returns an object, this
            // unboxing succeeds only when it holds an int, so a bigint or NULL result would throw
            // here. SqlClient binds stored-procedure parameters by name, so the order in this
            // array does not matter, but each name must match a parameter the procedure declares
            // or the call fails.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_SalesInvoiceReturnHeader_Count", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@CustomerId", CustomerId), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Date_From", Date_From), new System.Data.SqlClient.SqlParameter("@Date_To", Date_To), new System.Data.SqlClient.SqlParameter("@TotalBefore", TotalBefore), new System.Data.SqlClient.SqlParameter("@DiscountFixed", DiscountFixed), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@TotalDiscount", TotalDiscount), new System.Data.SqlClient.SqlParameter("@TotalAfter", TotalAfter), new System.Data.SqlClient.SqlParameter("@Note", Note), new System.Data.SqlClient.SqlParameter("@Paid", Paid), new System.Data.SqlClient.SqlParameter("@IsFullPaid", IsFullPaid), new System.Data.SqlClient.SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new System.Data.SqlClient.SqlParameter("@MainDiscountFixed", MainDiscountFixed), new System.Data.SqlClient.SqlParameter("@MainDiscountPercent", MainDiscountPercent) });
        }

        /// <summary>
        /// Looks up one header by its long Id, letting DbClass manage the connection. The result is
        /// a list, not a single object, so callers must handle an empty list when nothing matches
        /// and otherwise read its first element.
        /// </summary>
        public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_Select_ByID(System.Int64 Id) {
            return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>("SP_SalesInvoiceReturnHeader_Select_ByID", System.Data.CommandType.StoredProcedure,  new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// The same lookup passed through the caller's connection and transaction, so a read made
        /// in the middle of a larger unit of work goes through that transaction.
        /// </summary>
        public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Int64 Id) {
            return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>(con, transaction, "SP_SalesInvoiceReturnHeader_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Inserts a header. Every numeric, date and bool argument is non-nullable, so each is
        /// always sent. Only Number and Note can be null; they are then omitted, and the
        /// procedure's default applies or the call fails if it has none. No Id is passed in. What
        /// the returned SalesInvoiceReturnHeader holds depends on DbClass.ExecuteNonQuery&lt;T&gt;
        /// and the procedure.
        /// </summary>
        public static SalesInvoiceReturnHeader SP_SalesInvoiceReturnHeader_Insert(int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long SalesInvoiceHeaderId, double MainDiscountFixed, double MainDiscountPercent)
        {
            // TotalBefore, the discount values, TotalDiscount and TotalAfter are passed exactly as
            // given. Nothing here derives one from another, so the caller is responsible for
            // keeping them consistent with each other and with Paid and IsFullPaid.
            return DbClass.ExecuteNonQuery<SalesInvoiceReturnHeader>("SP_SalesInvoiceReturnHeader_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@CustomerId", CustomerId), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Date", Date), new System.Data.SqlClient.SqlParameter("@TotalBefore", TotalBefore), new System.Data.SqlClient.SqlParameter("@DiscountFixed", DiscountFixed), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@TotalDiscount", TotalDiscount), new System.Data.SqlClient.SqlParameter("@TotalAfter", TotalAfter), new System.Data.SqlClient.SqlParameter("@Note", Note), new System.Data.SqlClient.SqlParameter("@Paid", Paid), new System.Data.SqlClient.SqlParameter("@IsFullPaid", IsFullPaid), new System.Data.SqlClient.SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new System.Data.SqlClient.SqlParameter("@MainDiscountFixed", MainDiscountFixed), new System.Data.SqlClient.SqlParameter("@MainDiscountPercent", MainDiscountPercent) });
        }

        /// <summary>
        /// Transactional overload of the insert. The caller's SqlTransaction goes to DbClass with
        /// the command, so a rollback by the caller also takes this insert back.
        /// </summary>
        public static SalesInvoiceReturnHeader SP_SalesInvoiceReturnHeader_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long SalesInvoiceHeaderId, double MainDiscountFixed, double MainDiscountPercent)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceReturnHeader>(con, transaction, "SP_SalesInvoiceReturnHeader_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@CustomerId", CustomerId), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Date", Date), new System.Data.SqlClient.SqlParameter("@TotalBefore", TotalBefore), new System.Data.SqlClient.SqlParameter("@DiscountFixed", DiscountFixed), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@TotalDiscount", TotalDiscount), new System.Data.SqlClient.SqlParameter("@TotalAfter", TotalAfter), new System.Data.SqlClient.SqlParameter("@Note", Note), new System.Data.SqlClient.SqlParameter("@Paid", Paid), new System.Data.SqlClient.SqlParameter("@IsFullPaid", IsFullPaid), new System.Data.SqlClient.SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new System.Data.SqlClient.SqlParameter("@MainDiscountFixed", MainDiscountFixed), new System.Data.SqlClient.SqlParameter("@MainDiscountPercent", MainDiscountPercent) });
        }
        /// <summary>
        /// Update sends a value for every column, with Id choosing the row. No field can be left
        /// out, so a caller changing one field must first load the row, for example with
        /// SP_SalesInvoiceReturnHeader_Select_ByID, and pass back the current values of the rest.
        /// </summary>
        public static SalesInvoiceReturnHeader SP_SalesInvoiceReturnHeader_Update(System.Int64 Id, int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long SalesInvoiceHeaderId, double MainDiscountFixed, double MainDiscountPercent)
        {
            // The parameter list matches the insert's plus a leading @Id, so any column added to
            // the table has to be added to both methods and both procedures.
            return DbClass.ExecuteNonQuery<SalesInvoiceReturnHeader>("SP_SalesInvoiceReturnHeader_Update", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@CustomerId", CustomerId), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Date", Date), new System.Data.SqlClient.SqlParameter("@TotalBefore", TotalBefore), new System.Data.SqlClient.SqlParameter("@DiscountFixed", DiscountFixed), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@TotalDiscount", TotalDiscount), new System.Data.SqlClient.SqlParameter("@TotalAfter", TotalAfter), new System.Data.SqlClient.SqlParameter("@Note", Note), new System.Data.SqlClient.SqlParameter("@Paid", Paid), new System.Data.SqlClient.SqlParameter("@IsFullPaid", IsFullPaid), new System.Data.SqlClient.SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new System.Data.SqlClient.SqlParameter("@MainDiscountFixed", MainDiscountFixed), new System.Data.SqlClient.SqlParameter("@MainDiscountPercent", MainDiscountPercent) });
        }

        /// <summary>
        /// Transactional overload of the update. It is used when the header change must commit or
        /// roll back with the caller's other writes on the same connection.
        /// </summary>
        public static SalesInvoiceReturnHeader SP_SalesInvoiceReturnHeader_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Int64 Id, int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long SalesInvoiceHeaderId, double MainDiscountFixed, double MainDiscountPercent)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceReturnHeader>(con, transaction, "SP_SalesInvoiceReturnHeader_Update", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@CustomerId", CustomerId), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Date", Date), new System.Data.SqlClient.SqlParameter("@TotalBefore", TotalBefore), new System.Data.SqlClient.SqlParameter("@DiscountFixed", DiscountFixed), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@TotalDiscount", TotalDiscount), new System.Data.SqlClient.SqlParameter("@TotalAfter", TotalAfter), new System.Data.SqlClient.SqlParameter("@Note", Note), new System.Data.SqlClient.SqlParameter("@Paid", Paid), new System.Data.SqlClient.SqlParameter("@IsFullPaid", IsFullPaid), new System.Data.SqlClient.SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new System.Data.SqlClient.SqlParameter("@MainDiscountFixed", MainDiscountFixed), new System.Data.SqlClient.SqlParameter("@MainDiscountPercent", MainDiscountPercent) });
        }
        /// <summary>
        /// Deletes a header by Id with a DbClass-managed connection. The returned object comes from
        /// ExecuteNonQuery&lt;T&gt;, so its contents are whatever that helper builds after the
        /// procedure runs.
        /// </summary>
        public static SalesInvoiceReturnHeader SP_SalesInvoiceReturnHeader_Delete(System.Int64 Id)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceReturnHeader>("SP_SalesInvoiceReturnHeader_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Transactional overload of the delete. It lets the removal be undone if the caller rolls
        /// back its transaction.
        /// </summary>
        public static SalesInvoiceReturnHeader SP_SalesInvoiceReturnHeader_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Int64 Id)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceReturnHeader>(con, transaction, "SP_SalesInvoiceReturnHeader_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Returns every social state. A null parameter array is passed because this procedure
        /// takes no arguments.
        /// </summary>
        public static List<SocialState> SP_SocialState_SelectAll() {
            return DbClass.ExecuteQuery<SocialState>("SP_SocialState_SelectAll", System.Data.CommandType.StoredProcedure,  null);
        }

        /// <summary>
        /// Filters social states by an optional Id and Name. A null argument is not transmitted, so
        /// calling with neither lets the procedure's defaults decide which rows come back.
        /// </summary>
        public static List<SocialState> SP_SocialState_Select(System.Nullable<int> Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<SocialState>("SP_SocialState_Select", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }

        /// <summary>
        /// Same as the parameterless SelectAll, but run through the caller's connection and
        /// transaction.
        /// </summary>
        public static List<SocialState> SP_SocialState_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction ) {
            return DbClass.ExecuteQuery<SocialState>(con, transaction, "SP_SocialState_SelectAll", System.Data.CommandType.StoredProcedure,  null);
        }

        /// <summary>
        /// Transactional overload of the filtered select. Its parameter names and null handling
        /// match the overload above.
        /// </summary>
        public static List<SocialState> SP_SocialState_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Nullable<int> Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<SocialState>(con, transaction, "SP_SocialState_Select", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }

        /// <summary>
        /// Returns a List built by ExecuteQuery, the same shape as SP_SocialState_Select. Whether
        /// at most one row comes back is up to the procedure, so callers should take the first
        /// element and handle an empty list.
        /// </summary>
        public static List<SocialState> SP_SocialState_FirstOrDefault(System.Nullable<int> Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<SocialState>("SP_SocialState_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }

        /// <summary>
        /// Transactional overload of the FirstOrDefault call, with the same list result and
        /// empty-list case.
        /// </summary>
        public static List<SocialState> SP_SocialState_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Nullable<int> Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<SocialState>(con, transaction, "SP_SocialState_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }

        /// <summary>
        /// Counts social states with optional Id and Name filters. The result goes through the same
        /// (int) cast as the header count, so the procedure must return an int-typed scalar.
        /// </summary>
        public static int SP_SocialState_Count( System.Nullable<int> Id = null, string Name = null)
        {

            return (int)DbClass.ExecuteScalar("SP_SocialState_Count", System.Data.CommandType.StoredProcedure ,new SqlParameter[]{new System.Data.SqlClient.SqlParameter("@Id",Id ),new System.Data.SqlClient.SqlParameter("@Name",Name )});
        }
        /// <summary>
        /// Transactional overload of the count. It passes con and transaction before the procedure
        /// name, as every other transactional call here does.
        /// </summary>
        public static int SP_SocialState_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Nullable<int> Id = null, string Name = null)
        {

            return (int)DbClass.ExecuteScalar(con, transaction, "SP_SocialState_Count", System.Data.CommandType.StoredProcedure ,new SqlParameter[]{new System.Data.SqlClient.SqlParameter("@Id",Id ),new System.Data.SqlClient.SqlParameter("@Name",Name )});
        }

        public static List<SocialState> SP_SocialState_Select_ByID(System.Int32 Id) {
            return DbClass.ExecuteQuery<SocialState>("SP_SocialState_Select_ByID", System.Data.CommandType.StoredProcedure,  new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Transactional overload of the by-id lookup. It returns a list that is empty when no row
        /// has the Id.
        /// </summary>
        public static List<SocialState> SP_SocialState_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Int32 Id) {
            return DbClass.ExecuteQuery<SocialState>(con, transaction, "SP_SocialState_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        public static SocialState SP_SocialState_Insert(string Name)
        {
            return DbClass.ExecuteNonQuery<SocialState>("SP_SocialState_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }

        /// <summary>
        /// Transactional overload of the insert, run on the caller's connection inside its
        /// transaction.
        /// </summary>
        public static SocialState SP_SocialState_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , string Name)
        {
            return DbClass.ExecuteNonQuery<SocialState>(con, transaction, "SP_SocialState_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }
        /// <summary>
        /// Update sends both Id and Name, so the row's Name is set to the argument. A null Name is
        /// not transmitted at all rather than being sent as SQL NULL.
        /// </summary>
        public static SocialState SP_SocialState_Update(System.Int32 Id, string Name)
        {
            return DbClass.ExecuteNonQuery<SocialState>("SP_SocialState_Update", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }

        /// <summary>
        /// Transactional overload of the update, with the same Id and Name parameters.
        /// </summary>
        public static SocialState SP_SocialState_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Int32 Id, string Name)
        {
            return DbClass.ExecuteNonQuery<SocialState>(con, transaction, "SP_SocialState_Update", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Name", Name) });
        }
        /// <summary>
        /// Deletes a social state by its Int32 Id. The returned object is whatever
        /// DbClass.ExecuteNonQuery&lt;SocialState&gt; builds.
        /// </summary>
        public static SocialState SP_SocialState_Delete(System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<SocialState>("SP_SocialState_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Transactional overload of the delete, so the removal follows the caller's commit or
        /// rollback.
        /// </summary>
        public static SocialState SP_SocialState_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<SocialState>(con, transaction, "SP_SocialState_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Returns every stock row with no filter. A null parameter array tells DbClass there are
        /// no parameters to attach.
        /// </summary>
        public static List<Stock> SP_Stock_SelectAll() {
            return DbClass.ExecuteQuery<Stock>("SP_Stock_SelectAll", System.Data.CommandType.StoredProcedure,  null);
        }

        public static List<Stock> SP_Stock_Select(System.Nullable<long> Id = null, System.Nullable<long> ProductId = null, System.Nullable<int> StoreId = null, System.Nullable<int> UnitId = null, System.Nullable<double> Price_SmallestUnit = null, System.Nullable<double> Debit_SmallestUnit = null, System.Nullable<double> Credit_SmallestUnit = null, System.Nullable<double> Price = null, System.Nullable<double> Debit = null, System.Nullable<double> Credit = null, System.Nullable<DateTime> Date_From = null, System.Nullable<DateTime> Date_To = null, string Description = null, System.Nullable<long> TransactionId = null, System.Nullable<DateTime> ExpireDate_From = null, System.Nullable<DateTime> ExpireDate_To = null, System.Nullable<long> StockParentId = null)
        {
            // The boxed value decides each parameter's SQL type. A long ProductId maps to bigint
            // and an int StoreId to int, so changing an argument's C# type also changes what the
            // procedure receives.
            return DbClass.ExecuteQuery<Stock>("SP_Stock_Select", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@Price_SmallestUnit", Price_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Debit", Debit), new System.Data.SqlClient.SqlParameter("@Credit", Credit), new System.Data.SqlClient.SqlParameter("@Date_From", Date_From), new System.Data.SqlClient.SqlParameter("@Date_To", Date_To), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@TransactionId", TransactionId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@StockParentId", StockParentId) });
        }

        /// <summary>
        /// Transactional overload of SelectAll for stock, reading through the caller's connection
        /// and transaction.
        /// </summary>
        public static List<Stock> SP_Stock_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction ) {
            return DbClass.ExecuteQuery<Stock>(con, transaction, "SP_Stock_SelectAll", System.Data.CommandType.StoredProcedure,  null);
        }

        /// <summary>
        /// Transactional overload of the stock filter, taking the same 17 optional parameters and
        /// the same null-omission rule as the overload above.
        /// </summary>
        public static List<Stock> SP_Stock_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction , System.Nullable<long> Id = null, System.Nullable<long> ProductId = null, System.Nullable<int> StoreId = null, System.Nullable<int> UnitId = null, System.Nullable<double> Price_SmallestUnit = null, System.Nullable<double> Debit_SmallestUnit = null, System.Nullable<double> Credit_SmallestUnit = null, System.Nullable<double> Price = null, System.Nullable<double> Debit = null, System.Nullable<double> Credit = null, System.Nullable<DateTime> Date_From = null, System.Nullable<DateTime> Date_To = null, string Description = null, System.Nullable<long> TransactionId = null, System.Nullable<DateTime> ExpireDate_From = null, System.Nullable<DateTime> ExpireDate_To = null, System.Nullable<long> StockParentId = null)
        {
            return DbClass.ExecuteQuery<Stock>(con, transaction, "SP_Stock_Select", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@Price_SmallestUnit", Price_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Debit", Debit), new System.Data.SqlClient.SqlParameter("@Credit", Credit), new System.Data.SqlClient.SqlParameter("@Date_From", Date_From), new System.Data.SqlClient.SqlParameter("@Date_To", Date_To), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@TransactionId", TransactionId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@StockParentId", StockParentId) });
        }

        /// <summary>
        /// Takes the same 17 filters as SP_Stock_Select but calls SP_Stock_FirstOrDefault and still
        /// returns a List. How many rows come back is left to the procedure, so callers should take
        /// the first element and handle an empty list.
        /// </summary>
        public static List<Stock> SP_Stock_FirstOrDefault(System.Nullable<long> Id = null, System.Nullable<long> ProductId = null, System.Nullable<int> StoreId = null, System.Nullable<int> UnitId = null, System.Nullable<double> Price_SmallestUnit = null, System.Nullable<double> Debit_SmallestUnit = null, System.Nullable<double> Credit_SmallestUnit = null, System.Nullable<double> Price = null, System.Nullable<double> Debit = null, System.Nullable<double> Credit = null, System.Nullable<DateTime> Date_From = null, System.Nullable<DateTime> Date_To = null, string Description = null, System.Nullable<long> TransactionId = null, System.Nullable<DateTime> ExpireDate_From = null, System.Nullable<DateTime> ExpireDate_To = null, System.Nullable<long> StockParentId = null)
        {
            // This call uses DbClass's own connection handling. It takes no SqlConnection or
            // SqlTransaction, so it cannot take part in a caller's open transaction.
            return DbClass.ExecuteQuery<Stock>("SP_Stock_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter[] { new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@Price_SmallestUnit", Price_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Debit_SmallestUnit", Debit_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Credit_SmallestUnit", Credit_SmallestUnit), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Debit", Debit), new System.Data.SqlClient.SqlParameter("@Credit", Credit), new System.Data.SqlClient.SqlParameter("@Date_From", Date_From), new System.Data.SqlClient.SqlParameter("@Date_To", Date_To), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@TransactionId", TransactionId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@StockParentId", StockParentId) });
        }
    }
}
