/*
 * Wraps SQL Server stored procedures for account integration, payable detail and receivable detail
 * records as static methods of the partial Procedures class. Each method builds one SqlParameter
 * per argument. It then hands the procedure name, CommandType.StoredProcedure and those parameters
 * to an extension helper from Z.Core.Db, which runs the command and returns rows as the model
 * type. Most operations come in pairs: one calls the helper on the procedure name string alone,
 * and the other calls it on a caller-supplied SqlConnection with a SqlTransaction, so the work can
 * join something the caller already started. No method keeps state, and nothing here opens,
 * commits, rolls back or disposes a connection or transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;
using Z.Data;

namespace Z.Data {
    public static partial class Procedures {

        public static List<AccountIntegration> SP_AccountIntegration_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string AccountName = null, int? AccountChartId = null){
            return con.ExecuteQuery<AccountIntegration>(transaction, "SP_AccountIntegration_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountName", AccountName),new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Despite the name, the result is the whole list the procedure returns, not a single
        /// entity. Taking the first element, and handling an empty list, is left to the caller.
        /// This overload takes no connection, so the string-based ExecuteQuery extension decides
        /// which connection runs it.
        /// </summary>
        public static List<AccountIntegration> SP_AccountIntegration_FirstOrDefault(int? Id = null, string AccountName = null, int? AccountChartId = null){
            return "SP_AccountIntegration_FirstOrDefault".ExecuteQuery<AccountIntegration>(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountName", AccountName),new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Same call as the overload above, but on the caller's connection and transaction. The
        /// caller keeps ownership of both objects, because nothing here closes or commits them.
        /// </summary>
        public static List<AccountIntegration> SP_AccountIntegration_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string AccountName = null, int? AccountChartId = null){
            return con.ExecuteQuery<AccountIntegration>(transaction, "SP_AccountIntegration_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountName", AccountName),new SqlParameter("@AccountChartId", AccountChartId));
        }

        public static int SP_AccountIntegration_Count(int? Id = null, string AccountName = null, int? AccountChartId = null){
            return (int)"SP_AccountIntegration_Count".ExecuteScalar(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountName", AccountName),new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Transaction-bound twin of the count above, with the same unboxing rule on the returned
        /// value.
        /// </summary>
        public static int SP_AccountIntegration_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string AccountName = null, int? AccountChartId = null){
            return (int)con.ExecuteScalar(transaction, "SP_AccountIntegration_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountName", AccountName),new SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// Id is a non-nullable int here, so a real value is always sent. The result is still a
        /// list, and callers must handle it being empty when no row matches.
        /// </summary>
        public static List<AccountIntegration> SP_AccountIntegration_Select_ByID(int Id )
        {
            return "SP_AccountIntegration_Select_ByID".ExecuteQuery<AccountIntegration>( CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// Runs the same lookup on the caller's connection so it can see the caller's transaction.
        /// </summary>
        public static List<AccountIntegration> SP_AccountIntegration_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id )
        {
            return con.ExecuteQuery<AccountIntegration>(transaction, "SP_AccountIntegration_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// No Id is passed, so the procedure is left to assign one. The AccountIntegration returned
        /// comes from ExecuteNonQuery&lt;T&gt;, and what it holds after a non-query is set by that
        /// helper, not by this method.
        /// </summary>
        public static AccountIntegration SP_AccountIntegration_Insert(string AccountName, int AccountChartId)
        {
            return "SP_AccountIntegration_Insert".ExecuteNonQuery<AccountIntegration>(CommandType.StoredProcedure, new SqlParameter("@AccountName", AccountName), new SqlParameter("@AccountChartId", AccountChartId));
        }


        /// <summary>
        /// Use this overload when the insert must commit or roll back together with other writes
        /// made through the same transaction.
        /// </summary>
        public static AccountIntegration SP_AccountIntegration_Insert(SqlConnection con, SqlTransaction transaction, string AccountName, int AccountChartId)
        {
            return con.ExecuteNonQuery<AccountIntegration>(transaction, "SP_AccountIntegration_Insert", CommandType.StoredProcedure, new SqlParameter("@AccountName", AccountName), new SqlParameter("@AccountChartId", AccountChartId));
        }


        /// <summary>
        /// All three values are sent each time, and the method requires them. A caller changing
        /// only AccountName must still supply the existing AccountChartId, while Id selects the
        /// row.
        /// </summary>
        public static AccountIntegration SP_AccountIntegration_Update(int Id, string AccountName, int AccountChartId)
        {
            return "SP_AccountIntegration_Update".ExecuteNonQuery<AccountIntegration>(CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@AccountName", AccountName), new SqlParameter("@AccountChartId", AccountChartId));
        }


        /// <summary>
        /// Transaction-bound update, with the same arguments and the same rule that every value
        /// must be supplied.
        /// </summary>
        public static AccountIntegration SP_AccountIntegration_Update(SqlConnection con, SqlTransaction transaction, int Id, string AccountName, int AccountChartId)
        {
            return con.ExecuteNonQuery<AccountIntegration>(transaction, "SP_AccountIntegration_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@AccountName", AccountName), new SqlParameter("@AccountChartId", AccountChartId));
        }


        public static AccountIntegration SP_AccountIntegration_Delete(int Id )
        {
            return "SP_AccountIntegration_Delete".ExecuteNonQuery<AccountIntegration>( CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete on the caller's connection, so the caller's commit or rollback decides whether it
        /// sticks.
        /// </summary>
        public static AccountIntegration SP_AccountIntegration_Delete(SqlConnection con, SqlTransaction transaction, int Id )
        {
            return con.ExecuteNonQuery<AccountIntegration>(transaction, "SP_AccountIntegration_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Passes null instead of any SqlParameter, so no filter can narrow the result. Use
        /// SP_AccountsPayableDetail_Select when rows must be filtered.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_SelectAll(){
            return "SP_AccountsPayableDetail_SelectAll".ExecuteQuery<AccountsPayableDetail>(CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Eight optional filters, each sent with a null value when omitted. Debit and Credit are
        /// double, so a supplied value is inferred by SqlParameter as SQL float. Date_From and
        /// Date_To bound the entry date as a range rather than one date. For example, VendorId: 12
        /// with TransactionId: 900 sends those two values plus six parameters with null values.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_Select(long? Id = null, int? VendorId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return "SP_AccountsPayableDetail_Select".ExecuteQuery<AccountsPayableDetail>(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Unfiltered read on the caller's connection and transaction, again passing null for the
        /// parameter list.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_SelectAll(SqlConnection con, SqlTransaction transaction){
            return con.ExecuteQuery<AccountsPayableDetail>(transaction, "SP_AccountsPayableDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Same eight filters as the connection-less Select, bound to the caller's transaction.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_Select(SqlConnection con, SqlTransaction transaction, long? Id = null, int? VendorId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return con.ExecuteQuery<AccountsPayableDetail>(transaction, "SP_AccountsPayableDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Returns the full list from the procedure rather than one row, so the caller picks the
        /// first element and handles an empty list.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_FirstOrDefault(long? Id = null, int? VendorId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return "SP_AccountsPayableDetail_FirstOrDefault".ExecuteQuery<AccountsPayableDetail>(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Transaction-bound version of the lookup above, returning a list in the same way.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_FirstOrDefault(SqlConnection con, SqlTransaction transaction, long? Id = null, int? VendorId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return con.ExecuteQuery<AccountsPayableDetail>(transaction, "SP_AccountsPayableDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Counts with the same eight filters as Select. The result must come back as a SQL int, or
        /// the unboxing cast throws; a bigint count would fail even though Id and TransactionId are
        /// long.
        /// </summary>
        public static int SP_AccountsPayableDetail_Count(long? Id = null, int? VendorId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return (int)"SP_AccountsPayableDetail_Count".ExecuteScalar(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Transaction-bound count with the same unboxing requirement.
        /// </summary>
        public static int SP_AccountsPayableDetail_Count(SqlConnection con, SqlTransaction transaction, long? Id = null, int? VendorId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return (int)con.ExecuteScalar(transaction, "SP_AccountsPayableDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Id is long here, so SqlParameter sends it as bigint; the AccountIntegration lookup uses
        /// int instead.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_Select_ByID(long Id )
        {
            return "SP_AccountsPayableDetail_Select_ByID".ExecuteQuery<AccountsPayableDetail>( CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }


        /// <summary>
        /// Same bigint lookup, run on the caller's connection and transaction.
        /// </summary>
        public static List<AccountsPayableDetail> SP_AccountsPayableDetail_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id )
        {
            return con.ExecuteQuery<AccountsPayableDetail>(transaction, "SP_AccountsPayableDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }


        public static AccountsPayableDetail SP_AccountsPayableDetail_Insert(int VendorId, string Description, double Debit, double Credit, DateTime Date, long TransactionId)
        {
            return "SP_AccountsPayableDetail_Insert".ExecuteNonQuery<AccountsPayableDetail>(CommandType.StoredProcedure, new SqlParameter("@VendorId", VendorId), new SqlParameter("@Description", Description), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@Date", Date), new SqlParameter("@TransactionId", TransactionId));
        }


        /// <summary>
        /// Insert within the caller's transaction, so several detail lines can be written and
        /// rolled back as one unit.
        /// </summary>
        public static AccountsPayableDetail SP_AccountsPayableDetail_Insert(SqlConnection con, SqlTransaction transaction, int VendorId, string Description, double Debit, double Credit, DateTime Date, long TransactionId)
        {
            return con.ExecuteNonQuery<AccountsPayableDetail>(transaction, "SP_AccountsPayableDetail_Insert", CommandType.StoredProcedure, new SqlParameter("@VendorId", VendorId), new SqlParameter("@Description", Description), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@Date", Date), new SqlParameter("@TransactionId", TransactionId));
        }


        /// <summary>
        /// Sends every column along with the Id that selects the row, so unchanged fields must be
        /// passed with their current values.
        /// </summary>
        public static AccountsPayableDetail SP_AccountsPayableDetail_Update(long Id, int VendorId, string Description, double Debit, double Credit, DateTime Date, long TransactionId)
        {
            return "SP_AccountsPayableDetail_Update".ExecuteNonQuery<AccountsPayableDetail>(CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Description", Description), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@Date", Date), new SqlParameter("@TransactionId", TransactionId));
        }


        /// <summary>
        /// Transaction-bound update with the same full set of values.
        /// </summary>
        public static AccountsPayableDetail SP_AccountsPayableDetail_Update(SqlConnection con, SqlTransaction transaction, long Id, int VendorId, string Description, double Debit, double Credit, DateTime Date, long TransactionId)
        {
            return con.ExecuteNonQuery<AccountsPayableDetail>(transaction, "SP_AccountsPayableDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Description", Description), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@Date", Date), new SqlParameter("@TransactionId", TransactionId));
        }


        /// <summary>
        /// Deletes by the long Id alone.
        /// </summary>
        public static AccountsPayableDetail SP_AccountsPayableDetail_Delete(long Id )
        {
            return "SP_AccountsPayableDetail_Delete".ExecuteNonQuery<AccountsPayableDetail>( CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete on the caller's connection, made permanent only when the caller commits.
        /// </summary>
        public static AccountsPayableDetail SP_AccountsPayableDetail_Delete(SqlConnection con, SqlTransaction transaction, long Id )
        {
            return con.ExecuteNonQuery<AccountsPayableDetail>(transaction, "SP_AccountsPayableDetail_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Receivable counterpart of the unfiltered payable read, passing null instead of any
        /// parameter.
        /// </summary>
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_SelectAll(){
            return "SP_AccountsReceivableDetail_SelectAll".ExecuteQuery<AccountsReceivableDetail>(CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Mirrors the payable Select, with CustomerId in place of VendorId. The other seven
        /// filters and their null handling are the same.
        /// </summary>
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_Select(long? Id = null, int? CustomerId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return "SP_AccountsReceivableDetail_Select".ExecuteQuery<AccountsReceivableDetail>(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Unfiltered receivable read on the caller's connection and transaction.
        /// </summary>
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_SelectAll(SqlConnection con, SqlTransaction transaction){
            return con.ExecuteQuery<AccountsReceivableDetail>(transaction, "SP_AccountsReceivableDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Filtered receivable read bound to the caller's transaction.
        /// </summary>
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_Select(SqlConnection con, SqlTransaction transaction, long? Id = null, int? CustomerId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return con.ExecuteQuery<AccountsReceivableDetail>(transaction, "SP_AccountsReceivableDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Returns a list, not one row, so the first element and the empty case are the caller's to
        /// handle.
        /// </summary>
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_FirstOrDefault(long? Id = null, int? CustomerId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return "SP_AccountsReceivableDetail_FirstOrDefault".ExecuteQuery<AccountsReceivableDetail>(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Transaction-bound version of the receivable lookup above.
        /// </summary>
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_FirstOrDefault(SqlConnection con, SqlTransaction transaction, long? Id = null, int? CustomerId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return con.ExecuteQuery<AccountsReceivableDetail>(transaction, "SP_AccountsReceivableDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }

        /// <summary>
        /// Counts receivable lines with the same eight filters. The scalar must be a SQL int for
        /// the cast to succeed, and a null result throws.
        /// </summary>
        public static int SP_AccountsReceivableDetail_Count(long? Id = null, int? CustomerId = null, string Description = null, double? Debit = null, double? Credit = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null){
            return (int)"SP_AccountsReceivableDetail_Count".ExecuteScalar(CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Description", Description),new SqlParameter("@Debit", Debit),new SqlParameter("@Credit", Credit),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TransactionId", TransactionId));
        }
    }
}
