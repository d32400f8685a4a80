/*
 * Wraps stored procedures behind static methods of the partial Procedures class: one deletes by
 * id, and the rest read rows from journal-entry and product-unit views. Each method turns its
 * arguments into SqlParameter objects named after the procedure's parameters. It hands them, with
 * the procedure name and CommandType.StoredProcedure, to a DbClass helper that runs the call and
 * returns the result typed as requested. Most operations come in pairs: one overload leaves
 * connection handling to DbClass, and the other takes the caller's SqlConnection and
 * SqlTransaction so the call runs inside that caller's unit of work. The methods share no state,
 * so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Z.Core.Db;
using System.Data;
using Z.Data.Model;




namespace Z.Data
{
	public static  partial class Procedures
   {

		/// <summary>
		/// Takes the caller's connection and transaction, so the delete is committed or rolled back
		/// together with the caller's other work on that transaction. The return value is whatever
		/// DbClass.ExecuteNonQuery yields when asked for a VendorProduct. This method adds no
		/// handling of its own, so an exception from the call reaches the caller unchanged.
		/// </summary>
		public static Z.Data.Model.VendorProduct SP_VendorProduct_Delete(SqlConnection con, SqlTransaction transaction, long Id)
		{
			// A long boxes to a non-null value, so the procedure always receives an id. With the
			// (string, object) constructor the SQL type is inferred from that value as
			// SqlDbType.BigInt.
			SqlParameter Id_Param = new SqlParameter("@Id", Id);

         // The procedure name is plain text paired with CommandType.StoredProcedure, so it must
         // match the procedure's name in the database exactly. A rename on either side shows up
         // only when this line runs.
         return DbClass.ExecuteNonQuery<Z.Data.Model.VendorProduct >(con, transaction , "SP_VendorProduct_Delete", CommandType.StoredProcedure, Id_Param);
      }

		
		
		/// <summary>
		/// Unfiltered read of the journal-entry view that hands DbClass no connection or
		/// transaction, so DbClass decides which connection runs it.
		/// </summary>
		public static List<Z.Data.Model.View_JournalEntry> SP_View_JournalEntry_SelectAll()
		{

         // The literal null fills the params argument in its normal form, so DbClass receives a
         // null array rather than an array holding one null entry, and it must cope with that.
         return DbClass.ExecuteQuery<Z.Data.Model.View_JournalEntry>("SP_View_JournalEntry_SelectAll", CommandType.StoredProcedure, null);
    }

		
		
		/// <summary>
		/// Filtered read over the journal-entry view without a caller-supplied connection. Every
		/// filter is optional and defaults to null, so a caller names only what it needs, for
		/// example SP_View_JournalEntry_Select(CompanyId: 3, FinancialYearId: 7). The other 31
		/// parameters are still built and passed, each with a null value. What a missing filter
		/// means for the rows returned is settled inside the stored procedure.
		/// </summary>
		public static List<Z.Data.Model.View_JournalEntry> SP_View_JournalEntry_Select(Int64? JournalEntryDetailID = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, Int64? JournalEntryHeaderId = null, Int64? TransactionId = null, int? CompanyId = null, int? BranchId = null, Int64? WorkFieldId = null, Int64? Number = null, Int64? CategoryNumber = null, int? FinancialYearId = null, bool? IsAutomatic = null, int? JournalEntryCategoryId = null, DateTime? Date_From = null, DateTime? Date_To = null, string TransactionActionType = null, Int64? TransactionActionID = null, string CurrencyName = null, int? ChartOfAccountNumber = null, string ChartOfAccountName = null, int? AccountChartParentAccountId = null, bool? ChartOfAccountIsParent = null, bool? ShowInIncomeStatement = null, bool? ShowInBalanceSheet = null, bool? ShowInShortFinancialPosition = null, bool? IsDebit = null)
		{
			// A Nullable<long> without a value boxes to a null reference. SqlClient treats a
			// parameter whose Value is null as not supplied, so the procedure uses its own default
			// for it and fails with an error if it declares none. Sending SQL NULL explicitly
			// would take DBNull.Value instead. The same holds for every filter below.
			SqlParameter JournalEntryDetailID_Param = new SqlParameter("@JournalEntryDetailID", JournalEntryDetailID);
			// The SQL type is inferred from the boxed value, so an int gives SqlDbType.Int.
			SqlParameter AccountChartId_Param = new SqlParameter("@AccountChartId", AccountChartId);
			SqlParameter CurrencyId_Param = new SqlParameter("@CurrencyId", CurrencyId);
			// A string value is inferred as SqlDbType.NVarChar. Only a null string is left out;
			// any other string, including an empty one, is sent as a value.
			SqlParameter Description_Param = new SqlParameter("@Description", Description);
			// A double is inferred as SqlDbType.Float, so Debit travels as a binary floating
			// value. For example, 0.1 arrives as the nearest double rather than an exact decimal.
			SqlParameter Debit_Param = new SqlParameter("@Debit", Debit);
			SqlParameter Credit_Param = new SqlParameter("@Credit", Credit);
			SqlParameter CurrencyValue_Param = new SqlParameter("@CurrencyValue", CurrencyValue);
			SqlParameter AccountedDebit_Param = new SqlParameter("@AccountedDebit", AccountedDebit);
			SqlParameter AccountedCredit_Param = new SqlParameter("@AccountedCredit", AccountedCredit);
			SqlParameter CostCenterId_Param = new SqlParameter("@CostCenterId", CostCenterId);
			SqlParameter JournalEntryHeaderId_Param = new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId);
			SqlParameter TransactionId_Param = new SqlParameter("@TransactionId", TransactionId);
			// Only null is left out. A CompanyId of 0 is a real value and is sent to the procedure
			// like any other number.
			SqlParameter CompanyId_Param = new SqlParameter("@CompanyId", CompanyId);
			SqlParameter BranchId_Param = new SqlParameter("@BranchId", BranchId);
			SqlParameter WorkFieldId_Param = new SqlParameter("@WorkFieldId", WorkFieldId);
			SqlParameter Number_Param = new SqlParameter("@Number", Number);
			SqlParameter CategoryNumber_Param = new SqlParameter("@CategoryNumber", CategoryNumber);
			SqlParameter FinancialYearId_Param = new SqlParameter("@FinancialYearId", FinancialYearId);
			// A bool is inferred as SqlDbType.Bit, so true arrives as 1 and false as 0.
			SqlParameter IsAutomatic_Param = new SqlParameter("@IsAutomatic", IsAutomatic);
			SqlParameter JournalEntryCategoryId_Param = new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId);
			// A DateTime is inferred as SqlDbType.DateTime. A value outside the SQL datetime
			// range, such as DateTime.MinValue, makes execution fail rather than widening the
			// filter.
			SqlParameter Date_From_Param = new SqlParameter("@Date_From", Date_From);
			SqlParameter Date_To_Param = new SqlParameter("@Date_To", Date_To);
			SqlParameter TransactionActionType_Param = new SqlParameter("@TransactionActionType", TransactionActionType);
			SqlParameter TransactionActionID_Param = new SqlParameter("@TransactionActionID", TransactionActionID);
			SqlParameter CurrencyName_Param = new SqlParameter("@CurrencyName", CurrencyName);
			// ChartOfAccountNumber is an int and is inferred as Int, while Number above is an
			// Int64 and is inferred as BigInt. The two number filters therefore reach the
			// procedure with different SQL types.
			SqlParameter ChartOfAccountNumber_Param = new SqlParameter("@ChartOfAccountNumber", ChartOfAccountNumber);
			SqlParameter ChartOfAccountName_Param = new SqlParameter("@ChartOfAccountName", ChartOfAccountName);
			SqlParameter AccountChartParentAccountId_Param = new SqlParameter("@AccountChartParentAccountId", AccountChartParentAccountId);
			SqlParameter ChartOfAccountIsParent_Param = new SqlParameter("@ChartOfAccountIsParent", ChartOfAccountIsParent);
			SqlParameter ShowInIncomeStatement_Param = new SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement);
			SqlParameter ShowInBalanceSheet_Param = new SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet);
			SqlParameter ShowInShortFinancialPosition_Param = new SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition);
			// IsDebit has three states. True and false are both sent, as 1 and 0, and only an
			// unset value is left out. Passing false therefore filters by that value instead of
			// ignoring the filter.
			SqlParameter IsDebit_Param = new SqlParameter("@IsDebit", IsDebit);

         // The arguments follow the declaration order. For a stored procedure call, SqlClient
         // binds each value by its @ name, not by its position. A filter added to the procedure
         // becomes settable from here only with a new argument, a new SqlParameter and an entry in
         // this list.
         return DbClass.ExecuteQuery<Z.Data.Model.View_JournalEntry>("SP_View_JournalEntry_Select", CommandType.StoredProcedure, JournalEntryDetailID_Param, AccountChartId_Param, CurrencyId_Param, Description_Param, Debit_Param, Credit_Param, CurrencyValue_Param, AccountedDebit_Param, AccountedCredit_Param, CostCenterId_Param, JournalEntryHeaderId_Param, TransactionId_Param, CompanyId_Param, BranchId_Param, WorkFieldId_Param, Number_Param, CategoryNumber_Param, FinancialYearId_Param, IsAutomatic_Param, JournalEntryCategoryId_Param, Date_From_Param, Date_To_Param, TransactionActionType_Param, TransactionActionID_Param, CurrencyName_Param, ChartOfAccountNumber_Param, ChartOfAccountName_Param, AccountChartParentAccountId_Param, ChartOfAccountIsParent_Param, ShowInIncomeStatement_Param, ShowInBalanceSheet_Param, ShowInShortFinancialPosition_Param, IsDebit_Param);
    }

		
		
		/// <summary>
		/// Same unfiltered read as the connectionless overload, but run on the caller's connection
		/// and transaction. SqlClient rejects a command on a connection with a pending local
		/// transaction unless the command is enlisted in it, which is why both are passed together.
		/// </summary>
		public static List<Z.Data.Model.View_JournalEntry> SP_View_JournalEntry_SelectAll(SqlConnection con, SqlTransaction transaction)
		{

         // As in the connectionless read, null stands for the whole params array, not for a single
         // parameter.
         return DbClass.ExecuteQuery<Z.Data.Model.View_JournalEntry >(con, transaction , "SP_View_JournalEntry_SelectAll", CommandType.StoredProcedure, null);
    }

		
		
		/// <summary>
		/// Transaction-bound twin of the filtered read above. It takes the same 33 optional filters
		/// and parameter names; only the connection and transaction come from the caller. The two
		/// bodies duplicate the same list, so a filter added to one has to be added to the other as
		/// well.
		/// </summary>
		public static List<Z.Data.Model.View_JournalEntry> SP_View_JournalEntry_Select(SqlConnection con, SqlTransaction transaction, Int64? JournalEntryDetailID = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, Int64? JournalEntryHeaderId = null, Int64? TransactionId = null, int? CompanyId = null, int? BranchId = null, Int64? WorkFieldId = null, Int64? Number = null, Int64? CategoryNumber = null, int? FinancialYearId = null, bool? IsAutomatic = null, int? JournalEntryCategoryId = null, DateTime? Date_From = null, DateTime? Date_To = null, string TransactionActionType = null, Int64? TransactionActionID = null, string CurrencyName = null, int? ChartOfAccountNumber = null, string ChartOfAccountName = null, int? AccountChartParentAccountId = null, bool? ChartOfAccountIsParent = null, bool? ShowInIncomeStatement = null, bool? ShowInBalanceSheet = null, bool? ShowInShortFinancialPosition = null, bool? IsDebit = null)
		{
			// Fresh SqlParameter objects are built on every call. A SqlParameter can belong to
			// only one parameter collection at a time, so reusing instances across commands would
			// throw.
			SqlParameter JournalEntryDetailID_Param = new SqlParameter("@JournalEntryDetailID", JournalEntryDetailID);
			SqlParameter AccountChartId_Param = new SqlParameter("@AccountChartId", AccountChartId);
			SqlParameter CurrencyId_Param = new SqlParameter("@CurrencyId", CurrencyId);
			// Named arguments let a caller set Description alone. An empty string is sent as a
			// value, while null is left out.
			SqlParameter Description_Param = new SqlParameter("@Description", Description);
			SqlParameter Debit_Param = new SqlParameter("@Debit", Debit);
			SqlParameter Credit_Param = new SqlParameter("@Credit", Credit);
			SqlParameter CurrencyValue_Param = new SqlParameter("@CurrencyValue", CurrencyValue);
			SqlParameter AccountedDebit_Param = new SqlParameter("@AccountedDebit", AccountedDebit);
			SqlParameter AccountedCredit_Param = new SqlParameter("@AccountedCredit", AccountedCredit);
			SqlParameter CostCenterId_Param = new SqlParameter("@CostCenterId", CostCenterId);
			SqlParameter JournalEntryHeaderId_Param = new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId);
			SqlParameter TransactionId_Param = new SqlParameter("@TransactionId", TransactionId);
			SqlParameter CompanyId_Param = new SqlParameter("@CompanyId", CompanyId);
			SqlParameter BranchId_Param = new SqlParameter("@BranchId", BranchId);
			SqlParameter WorkFieldId_Param = new SqlParameter("@WorkFieldId", WorkFieldId);
			// Number is an Int64, so it is sent as BigInt, and its full 64-bit range reaches the
			// procedure.
			SqlParameter Number_Param = new SqlParameter("@Number", Number);
			SqlParameter CategoryNumber_Param = new SqlParameter("@CategoryNumber", CategoryNumber);
			SqlParameter FinancialYearId_Param = new SqlParameter("@FinancialYearId", FinancialYearId);
			SqlParameter IsAutomatic_Param = new SqlParameter("@IsAutomatic", IsAutomatic);
			SqlParameter JournalEntryCategoryId_Param = new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId);
			// Date_From and Date_To are built independently, so a caller may set either one
			// without the other. Whether either end is inclusive is decided in the procedure.
			SqlParameter Date_From_Param = new SqlParameter("@Date_From", Date_From);
			SqlParameter Date_To_Param = new SqlParameter("@Date_To", Date_To);
			SqlParameter TransactionActionType_Param = new SqlParameter("@TransactionActionType", TransactionActionType);
			SqlParameter TransactionActionID_Param = new SqlParameter("@TransactionActionID", TransactionActionID);
			SqlParameter CurrencyName_Param = new SqlParameter("@CurrencyName", CurrencyName);
			SqlParameter ChartOfAccountNumber_Param = new SqlParameter("@ChartOfAccountNumber", ChartOfAccountNumber);
			SqlParameter ChartOfAccountName_Param = new SqlParameter("@ChartOfAccountName", ChartOfAccountName);
			SqlParameter AccountChartParentAccountId_Param = new SqlParameter("@AccountChartParentAccountId", AccountChartParentAccountId);
			SqlParameter ChartOfAccountIsParent_Param = new SqlParameter("@ChartOfAccountIsParent", ChartOfAccountIsParent);
			SqlParameter ShowInIncomeStatement_Param = new SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement);
			SqlParameter ShowInBalanceSheet_Param = new SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet);
			SqlParameter ShowInShortFinancialPosition_Param = new SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition);
			// As in the connectionless read, false is sent and only an unset IsDebit is left out.
			SqlParameter IsDebit_Param = new SqlParameter("@IsDebit", IsDebit);

         // The result list comes straight from DbClass. This method adds no paging, ordering or
         // empty-result handling, so whatever DbClass returns for zero rows reaches the caller.
         return DbClass.ExecuteQuery<Z.Data.Model.View_JournalEntry>(con, transaction , "SP_View_JournalEntry_Select", CommandType.StoredProcedure, JournalEntryDetailID_Param, AccountChartId_Param, CurrencyId_Param, Description_Param, Debit_Param, Credit_Param, CurrencyValue_Param, AccountedDebit_Param, AccountedCredit_Param, CostCenterId_Param, JournalEntryHeaderId_Param, TransactionId_Param, CompanyId_Param, BranchId_Param, WorkFieldId_Param, Number_Param, CategoryNumber_Param, FinancialYearId_Param, IsAutomatic_Param, JournalEntryCategoryId_Param, Date_From_Param, Date_To_Param, TransactionActionType_Param, TransactionActionID_Param, CurrencyName_Param, ChartOfAccountNumber_Param, ChartOfAccountName_Param, AccountChartParentAccountId_Param, ChartOfAccountIsParent_Param, ShowInIncomeStatement_Param, ShowInBalanceSheet_Param, ShowInShortFinancialPosition_Param, IsDebit_Param);
    }

		
		
		/// <summary>
		/// Returns a List rather than a single row. It runs SP_View_JournalEntry_FirstOrDefault
		/// with the same 33 filters and hands back the list DbClass builds. A caller wanting one
		/// entry takes the first element and must handle an empty list itself. How many rows the
		/// list holds is up to the procedure.
		/// </summary>
		public static List<Z.Data.Model.View_JournalEntry> SP_View_JournalEntry_FirstOrDefault(Int64? JournalEntryDetailID = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, Int64? JournalEntryHeaderId = null, Int64? TransactionId = null, int? CompanyId = null, int? BranchId = null, Int64? WorkFieldId = null, Int64? Number = null, Int64? CategoryNumber = null, int? FinancialYearId = null, bool? IsAutomatic = null, int? JournalEntryCategoryId = null, DateTime? Date_From = null, DateTime? Date_To = null, string TransactionActionType = null, Int64? TransactionActionID = null, string CurrencyName = null, int? ChartOfAccountNumber = null, string ChartOfAccountName = null, int? AccountChartParentAccountId = null, bool? ChartOfAccountIsParent = null, bool? ShowInIncomeStatement = null, bool? ShowInBalanceSheet = null, bool? ShowInShortFinancialPosition = null, bool? IsDebit = null)
		{
			// Each filter is built exactly as in the select methods, so the same null and
			// type-inference rules apply here.
			SqlParameter JournalEntryDetailID_Param = new SqlParameter("@JournalEntryDetailID", JournalEntryDetailID);
			SqlParameter AccountChartId_Param = new SqlParameter("@AccountChartId", AccountChartId);
			SqlParameter CurrencyId_Param = new SqlParameter("@CurrencyId", CurrencyId);
			SqlParameter Description_Param = new SqlParameter("@Description", Description);
			SqlParameter Debit_Param = new SqlParameter("@Debit", Debit);
			SqlParameter Credit_Param = new SqlParameter("@Credit", Credit);
			SqlParameter CurrencyValue_Param = new SqlParameter("@CurrencyValue", CurrencyValue);
			SqlParameter AccountedDebit_Param = new SqlParameter("@AccountedDebit", AccountedDebit);
			SqlParameter AccountedCredit_Param = new SqlParameter("@AccountedCredit", AccountedCredit);
			SqlParameter CostCenterId_Param = new SqlParameter("@CostCenterId", CostCenterId);
			SqlParameter JournalEntryHeaderId_Param = new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId);
			SqlParameter TransactionId_Param = new SqlParameter("@TransactionId", TransactionId);
			SqlParameter CompanyId_Param = new SqlParameter("@CompanyId", CompanyId);
			SqlParameter BranchId_Param = new SqlParameter("@BranchId", BranchId);
			// WorkFieldId is an Int64 and is sent as BigInt, unlike the int-typed company and
			// branch ids beside it.
			SqlParameter WorkFieldId_Param = new SqlParameter("@WorkFieldId", WorkFieldId);
			SqlParameter Number_Param = new SqlParameter("@Number", Number);
			SqlParameter CategoryNumber_Param = new SqlParameter("@CategoryNumber", CategoryNumber);
			SqlParameter FinancialYearId_Param = new SqlParameter("@FinancialYearId", FinancialYearId);
			SqlParameter IsAutomatic_Param = new SqlParameter("@IsAutomatic", IsAutomatic);
			SqlParameter JournalEntryCategoryId_Param = new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId);
			// The date bounds follow the same rules as in the select methods, including the
			// failure on values outside the SQL datetime range.
			SqlParameter Date_From_Param = new SqlParameter("@Date_From", Date_From);
			SqlParameter Date_To_Param = new SqlParameter("@Date_To", Date_To);
			SqlParameter TransactionActionType_Param = new SqlParameter("@TransactionActionType", TransactionActionType);
			SqlParameter TransactionActionID_Param = new SqlParameter("@TransactionActionID", TransactionActionID);
			SqlParameter CurrencyName_Param = new SqlParameter("@CurrencyName", CurrencyName);
			SqlParameter ChartOfAccountNumber_Param = new SqlParameter("@ChartOfAccountNumber", ChartOfAccountNumber);
			SqlParameter ChartOfAccountName_Param = new SqlParameter("@ChartOfAccountName", ChartOfAccountName);
			SqlParameter AccountChartParentAccountId_Param = new SqlParameter("@AccountChartParentAccountId", AccountChartParentAccountId);
			SqlParameter ChartOfAccountIsParent_Param = new SqlParameter("@ChartOfAccountIsParent", ChartOfAccountIsParent);
			SqlParameter ShowInIncomeStatement_Param = new SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement);
			SqlParameter ShowInBalanceSheet_Param = new SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet);
			SqlParameter ShowInShortFinancialPosition_Param = new SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition);
			SqlParameter IsDebit_Param = new SqlParameter("@IsDebit", IsDebit);

         // Only the procedure name differs from the connectionless filtered read. The argument
         // list is identical, so both procedures must accept the same parameter names.
         return DbClass.ExecuteQuery<Z.Data.Model.View_JournalEntry>("SP_View_JournalEntry_FirstOrDefault", CommandType.StoredProcedure, JournalEntryDetailID_Param, AccountChartId_Param, CurrencyId_Param, Description_Param, Debit_Param, Credit_Param, CurrencyValue_Param, AccountedDebit_Param, AccountedCredit_Param, CostCenterId_Param, JournalEntryHeaderId_Param, TransactionId_Param, CompanyId_Param, BranchId_Param, WorkFieldId_Param, Number_Param, CategoryNumber_Param, FinancialYearId_Param, IsAutomatic_Param, JournalEntryCategoryId_Param, Date_From_Param, Date_To_Param, TransactionActionType_Param, TransactionActionID_Param, CurrencyName_Param, ChartOfAccountNumber_Param, ChartOfAccountName_Param, AccountChartParentAccountId_Param, ChartOfAccountIsParent_Param, ShowInIncomeStatement_Param, ShowInBalanceSheet_Param, ShowInShortFinancialPosition_Param, IsDebit_Param);
    }

		
		
		/// <summary>
		/// Transaction-bound overload of the first-or-default read. Because it runs on the caller's
		/// transaction, it sees rows the caller has changed earlier in that transaction but not yet
		/// committed.
		/// </summary>
		public static List<Z.Data.Model.View_JournalEntry> SP_View_JournalEntry_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Int64? JournalEntryDetailID = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, Int64? JournalEntryHeaderId = null, Int64? TransactionId = null, int? CompanyId = null, int? BranchId = null, Int64? WorkFieldId = null, Int64? Number = null, Int64? CategoryNumber = null, int? FinancialYearId = null, bool? IsAutomatic = null, int? JournalEntryCategoryId = null, DateTime? Date_From = null, DateTime? Date_To = null, string TransactionActionType = null, Int64? TransactionActionID = null, string CurrencyName = null, int? ChartOfAccountNumber = null, string ChartOfAccountName = null, int? AccountChartParentAccountId = null, bool? ChartOfAccountIsParent = null, bool? ShowInIncomeStatement = null, bool? ShowInBalanceSheet = null, bool? ShowInShortFinancialPosition = null, bool? IsDebit = null)
		{
			// A fresh set of parameters again, so this call shares no SqlParameter instance with
			// any other method.
			SqlParameter JournalEntryDetailID_Param = new SqlParameter("@JournalEntryDetailID", JournalEntryDetailID);
			SqlParameter AccountChartId_Param = new SqlParameter("@AccountChartId", AccountChartId);
			SqlParameter CurrencyId_Param = new SqlParameter("@CurrencyId", CurrencyId);
			SqlParameter Description_Param = new SqlParameter("@Description", Description);
			SqlParameter Debit_Param = new SqlParameter("@Debit", Debit);
			SqlParameter Credit_Param = new SqlParameter("@Credit", Credit);
			SqlParameter CurrencyValue_Param = new SqlParameter("@CurrencyValue", CurrencyValue);
			SqlParameter AccountedDebit_Param = new SqlParameter("@AccountedDebit", AccountedDebit);
			SqlParameter AccountedCredit_Param = new SqlParameter("@AccountedCredit", AccountedCredit);
			SqlParameter CostCenterId_Param = new SqlParameter("@CostCenterId", CostCenterId);
			SqlParameter JournalEntryHeaderId_Param = new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId);
			SqlParameter TransactionId_Param = new SqlParameter("@TransactionId", TransactionId);
			SqlParameter CompanyId_Param = new SqlParameter("@CompanyId", CompanyId);
			SqlParameter BranchId_Param = new SqlParameter("@BranchId", BranchId);
			SqlParameter WorkFieldId_Param = new SqlParameter("@WorkFieldId", WorkFieldId);
			SqlParameter Number_Param = new SqlParameter("@Number", Number);
			SqlParameter CategoryNumber_Param = new SqlParameter("@CategoryNumber", CategoryNumber);
			SqlParameter FinancialYearId_Param = new SqlParameter("@FinancialYearId", FinancialYearId);
			// IsAutomatic follows the bool rule: true and false are both sent, and only an unset
			// value is left out.
			SqlParameter IsAutomatic_Param = new SqlParameter("@IsAutomatic", IsAutomatic);
			SqlParameter JournalEntryCategoryId_Param = new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId);
			SqlParameter Date_From_Param = new SqlParameter("@Date_From", Date_From);
			SqlParameter Date_To_Param = new SqlParameter("@Date_To", Date_To);
			SqlParameter TransactionActionType_Param = new SqlParameter("@TransactionActionType", TransactionActionType);
			SqlParameter TransactionActionID_Param = new SqlParameter("@TransactionActionID", TransactionActionID);
			SqlParameter CurrencyName_Param = new SqlParameter("@CurrencyName", CurrencyName);
			SqlParameter ChartOfAccountNumber_Param = new SqlParameter("@ChartOfAccountNumber", ChartOfAccountNumber);
			SqlParameter ChartOfAccountName_Param = new SqlParameter("@ChartOfAccountName", ChartOfAccountName);
			SqlParameter AccountChartParentAccountId_Param = new SqlParameter("@AccountChartParentAccountId", AccountChartParentAccountId);
			SqlParameter ChartOfAccountIsParent_Param = new SqlParameter("@ChartOfAccountIsParent", ChartOfAccountIsParent);
			SqlParameter ShowInIncomeStatement_Param = new SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement);
			SqlParameter ShowInBalanceSheet_Param = new SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet);
			SqlParameter ShowInShortFinancialPosition_Param = new SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition);
			SqlParameter IsDebit_Param = new SqlParameter("@IsDebit", IsDebit);

         // The list is returned as built, so an empty result arrives as whatever DbClass produces
         // for no rows.
         return DbClass.ExecuteQuery<Z.Data.Model.View_JournalEntry>(con, transaction , "SP_View_JournalEntry_FirstOrDefault", CommandType.StoredProcedure, JournalEntryDetailID_Param, AccountChartId_Param, CurrencyId_Param, Description_Param, Debit_Param, Credit_Param, CurrencyValue_Param, AccountedDebit_Param, AccountedCredit_Param, CostCenterId_Param, JournalEntryHeaderId_Param, TransactionId_Param, CompanyId_Param, BranchId_Param, WorkFieldId_Param, Number_Param, CategoryNumber_Param, FinancialYearId_Param, IsAutomatic_Param, JournalEntryCategoryId_Param, Date_From_Param, Date_To_Param, TransactionActionType_Param, TransactionActionID_Param, CurrencyName_Param, ChartOfAccountNumber_Param, ChartOfAccountName_Param, AccountChartParentAccountId_Param, ChartOfAccountIsParent_Param, ShowInIncomeStatement_Param, ShowInBalanceSheet_Param, ShowInShortFinancialPosition_Param, IsDebit_Param);
    }

		
		
		/// <summary>
		/// Counts journal-entry view rows for the same 33 filters. It calls DbClass.ExecuteScalar
		/// instead of ExecuteQuery, so it returns a single value rather than a mapped list. The
		/// same arguments give the same total as the filtered read only if both procedures apply
		/// the filters alike.
		/// </summary>
		public static int SP_View_JournalEntry_Count(Int64? JournalEntryDetailID = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, Int64? JournalEntryHeaderId = null, Int64? TransactionId = null, int? CompanyId = null, int? BranchId = null, Int64? WorkFieldId = null, Int64? Number = null, Int64? CategoryNumber = null, int? FinancialYearId = null, bool? IsAutomatic = null, int? JournalEntryCategoryId = null, DateTime? Date_From = null, DateTime? Date_To = null, string TransactionActionType = null, Int64? TransactionActionID = null, string CurrencyName = null, int? ChartOfAccountNumber = null, string ChartOfAccountName = null, int? AccountChartParentAccountId = null, bool? ChartOfAccountIsParent = null, bool? ShowInIncomeStatement = null, bool? ShowInBalanceSheet = null, bool? ShowInShortFinancialPosition = null, bool? IsDebit = null)
		{
			// The filter set is the same as in the select methods, so a caller can pass the same
			// named arguments to both.
			SqlParameter JournalEntryDetailID_Param = new SqlParameter("@JournalEntryDetailID", JournalEntryDetailID);
			SqlParameter AccountChartId_Param = new SqlParameter("@AccountChartId", AccountChartId);
			SqlParameter CurrencyId_Param = new SqlParameter("@CurrencyId", CurrencyId);
			SqlParameter Description_Param = new SqlParameter("@Description", Description);
			SqlParameter Debit_Param = new SqlParameter("@Debit", Debit);
			SqlParameter Credit_Param = new SqlParameter("@Credit", Credit);
			SqlParameter CurrencyValue_Param = new SqlParameter("@CurrencyValue", CurrencyValue);
			SqlParameter AccountedDebit_Param = new SqlParameter("@AccountedDebit", AccountedDebit);
			SqlParameter AccountedCredit_Param = new SqlParameter("@AccountedCredit", AccountedCredit);
			SqlParameter CostCenterId_Param = new SqlParameter("@CostCenterId", CostCenterId);
			SqlParameter JournalEntryHeaderId_Param = new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId);
			SqlParameter TransactionId_Param = new SqlParameter("@TransactionId", TransactionId);
			SqlParameter CompanyId_Param = new SqlParameter("@CompanyId", CompanyId);
			SqlParameter BranchId_Param = new SqlParameter("@BranchId", BranchId);
			SqlParameter WorkFieldId_Param = new SqlParameter("@WorkFieldId", WorkFieldId);
			SqlParameter Number_Param = new SqlParameter("@Number", Number);
			SqlParameter CategoryNumber_Param = new SqlParameter("@CategoryNumber", CategoryNumber);
			SqlParameter FinancialYearId_Param = new SqlParameter("@FinancialYearId", FinancialYearId);
			SqlParameter IsAutomatic_Param = new SqlParameter("@IsAutomatic", IsAutomatic);
			SqlParameter JournalEntryCategoryId_Param = new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId);
			// A Date_From later than Date_To is passed through as given; this method does not
			// check how the two bounds relate.
			SqlParameter Date_From_Param = new SqlParameter("@Date_From", Date_From);
			SqlParameter Date_To_Param = new SqlParameter("@Date_To", Date_To);
			SqlParameter TransactionActionType_Param = new SqlParameter("@TransactionActionType", TransactionActionType);
			SqlParameter TransactionActionID_Param = new SqlParameter("@TransactionActionID", TransactionActionID);
			SqlParameter CurrencyName_Param = new SqlParameter("@CurrencyName", CurrencyName);
			SqlParameter ChartOfAccountNumber_Param = new SqlParameter("@ChartOfAccountNumber", ChartOfAccountNumber);
			SqlParameter ChartOfAccountName_Param = new SqlParameter("@ChartOfAccountName", ChartOfAccountName);
			SqlParameter AccountChartParentAccountId_Param = new SqlParameter("@AccountChartParentAccountId", AccountChartParentAccountId);
			SqlParameter ChartOfAccountIsParent_Param = new SqlParameter("@ChartOfAccountIsParent", ChartOfAccountIsParent);
			SqlParameter ShowInIncomeStatement_Param = new SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement);
			SqlParameter ShowInBalanceSheet_Param = new SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet);
			SqlParameter ShowInShortFinancialPosition_Param = new SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition);
			SqlParameter IsDebit_Param = new SqlParameter("@IsDebit", IsDebit);

         // The scalar comes back as object and is unboxed with (int), so it must be a boxed Int32.
         // A bigint result, which boxes as long, or DBNull.Value raises InvalidCastException, and
         // a null result raises NullReferenceException. If the procedure returns 12 for twelve
         // matching rows, the boxed 12 unboxes to 12.
         return (int)DbClass.ExecuteScalar("SP_View_JournalEntry_Count", CommandType.StoredProcedure, JournalEntryDetailID_Param, AccountChartId_Param, CurrencyId_Param, Description_Param, Debit_Param, Credit_Param, CurrencyValue_Param, AccountedDebit_Param, AccountedCredit_Param, CostCenterId_Param, JournalEntryHeaderId_Param, TransactionId_Param, CompanyId_Param, BranchId_Param, WorkFieldId_Param, Number_Param, CategoryNumber_Param, FinancialYearId_Param, IsAutomatic_Param, JournalEntryCategoryId_Param, Date_From_Param, Date_To_Param, TransactionActionType_Param, TransactionActionID_Param, CurrencyName_Param, ChartOfAccountNumber_Param, ChartOfAccountName_Param, AccountChartParentAccountId_Param, ChartOfAccountIsParent_Param, ShowInIncomeStatement_Param, ShowInBalanceSheet_Param, ShowInShortFinancialPosition_Param, IsDebit_Param);
    }

		
		
		/// <summary>
		/// Transaction-bound count. Rows the caller has changed earlier in the same transaction are
		/// counted in their changed state.
		/// </summary>
		public static int SP_View_JournalEntry_Count(SqlConnection con, SqlTransaction transaction, Int64? JournalEntryDetailID = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, Int64? JournalEntryHeaderId = null, Int64? TransactionId = null, int? CompanyId = null, int? BranchId = null, Int64? WorkFieldId = null, Int64? Number = null, Int64? CategoryNumber = null, int? FinancialYearId = null, bool? IsAutomatic = null, int? JournalEntryCategoryId = null, DateTime? Date_From = null, DateTime? Date_To = null, string TransactionActionType = null, Int64? TransactionActionID = null, string CurrencyName = null, int? ChartOfAccountNumber = null, string ChartOfAccountName = null, int? AccountChartParentAccountId = null, bool? ChartOfAccountIsParent = null, bool? ShowInIncomeStatement = null, bool? ShowInBalanceSheet = null, bool? ShowInShortFinancialPosition = null, bool? IsDebit = null)
		{
			// The parameters are rebuilt here rather than shared with the connectionless count,
			// for the same collection-ownership reason as in the select methods.
			SqlParameter JournalEntryDetailID_Param = new SqlParameter("@JournalEntryDetailID", JournalEntryDetailID);
			SqlParameter AccountChartId_Param = new SqlParameter("@AccountChartId", AccountChartId);
			SqlParameter CurrencyId_Param = new SqlParameter("@CurrencyId", CurrencyId);
			SqlParameter Description_Param = new SqlParameter("@Description", Description);
			SqlParameter Debit_Param = new SqlParameter("@Debit", Debit);
			SqlParameter Credit_Param = new SqlParameter("@Credit", Credit);
			SqlParameter CurrencyValue_Param = new SqlParameter("@CurrencyValue", CurrencyValue);
			SqlParameter AccountedDebit_Param = new SqlParameter("@AccountedDebit", AccountedDebit);
			SqlParameter AccountedCredit_Param = new SqlParameter("@AccountedCredit", AccountedCredit);
			SqlParameter CostCenterId_Param = new SqlParameter("@CostCenterId", CostCenterId);
			SqlParameter JournalEntryHeaderId_Param = new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId);
			SqlParameter TransactionId_Param = new SqlParameter("@TransactionId", TransactionId);
			SqlParameter CompanyId_Param = new SqlParameter("@CompanyId", CompanyId);
			SqlParameter BranchId_Param = new SqlParameter("@BranchId", BranchId);
			SqlParameter WorkFieldId_Param = new SqlParameter("@WorkFieldId", WorkFieldId);
			SqlParameter Number_Param = new SqlParameter("@Number", Number);
			SqlParameter CategoryNumber_Param = new SqlParameter("@CategoryNumber", CategoryNumber);
			SqlParameter FinancialYearId_Param = new SqlParameter("@FinancialYearId", FinancialYearId);
			SqlParameter IsAutomatic_Param = new SqlParameter("@IsAutomatic", IsAutomatic);
			SqlParameter JournalEntryCategoryId_Param = new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId);
			SqlParameter Date_From_Param = new SqlParameter("@Date_From", Date_From);
			SqlParameter Date_To_Param = new SqlParameter("@Date_To", Date_To);
			SqlParameter TransactionActionType_Param = new SqlParameter("@TransactionActionType", TransactionActionType);
			SqlParameter TransactionActionID_Param = new SqlParameter("@TransactionActionID", TransactionActionID);
			SqlParameter CurrencyName_Param = new SqlParameter("@CurrencyName", CurrencyName);
			SqlParameter ChartOfAccountNumber_Param = new SqlParameter("@ChartOfAccountNumber", ChartOfAccountNumber);
			SqlParameter ChartOfAccountName_Param = new SqlParameter("@ChartOfAccountName", ChartOfAccountName);
			SqlParameter AccountChartParentAccountId_Param = new SqlParameter("@AccountChartParentAccountId", AccountChartParentAccountId);
			SqlParameter ChartOfAccountIsParent_Param = new SqlParameter("@ChartOfAccountIsParent", ChartOfAccountIsParent);
			SqlParameter ShowInIncomeStatement_Param = new SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement);
			SqlParameter ShowInBalanceSheet_Param = new SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet);
			SqlParameter ShowInShortFinancialPosition_Param = new SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition);
			SqlParameter IsDebit_Param = new SqlParameter("@IsDebit", IsDebit);

         // The same unboxing rule applies as in the connectionless count. A wrong result type
         // throws here after the procedure has already run inside the caller's transaction, so the
         // caller decides whether to roll back.
         return (int)DbClass.ExecuteScalar(con, transaction , "SP_View_JournalEntry_Count", CommandType.StoredProcedure, JournalEntryDetailID_Param, AccountChartId_Param, CurrencyId_Param, Description_Param, Debit_Param, Credit_Param, CurrencyValue_Param, AccountedDebit_Param, AccountedCredit_Param, CostCenterId_Param, JournalEntryHeaderId_Param, TransactionId_Param, CompanyId_Param, BranchId_Param, WorkFieldId_Param, Number_Param, CategoryNumber_Param, FinancialYearId_Param, IsAutomatic_Param, JournalEntryCategoryId_Param, Date_From_Param, Date_To_Param, TransactionActionType_Param, TransactionActionID_Param, CurrencyName_Param, ChartOfAccountNumber_Param, ChartOfAccountName_Param, AccountChartParentAccountId_Param, ChartOfAccountIsParent_Param, ShowInIncomeStatement_Param, ShowInBalanceSheet_Param, ShowInShortFinancialPosition_Param, IsDebit_Param);
    }

		
		
		/// <summary>
		/// Unfiltered read of the product-unit view. It takes no connection or transaction, so a
		/// caller cannot join it to an open transaction through this method.
		/// </summary>
		public static List<Z.Data.Model.View_ProductUnit> SP_View_ProductUnit_SelectAll()
		{

         // Rows are mapped to View_ProductUnit through the generic argument. The null again stands
         // for the whole params array, so no parameters are supplied.
         return DbClass.ExecuteQuery<Z.Data.Model.View_ProductUnit>("SP_View_ProductUnit_SelectAll", CommandType.StoredProcedure, null);
    }

		
		
	}

}
