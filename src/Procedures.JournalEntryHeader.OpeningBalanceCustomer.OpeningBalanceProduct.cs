/*
 * Wraps stored procedures for journal entry headers, customer opening balances and product opening
 * balances, one static method per call. Each method builds named SqlParameter objects from its
 * arguments and passes them with the procedure name to DbClass. Most operations come in pairs: one
 * form takes only the values, the other also takes a caller-supplied SqlConnection and
 * SqlTransaction and forwards them unchanged, so several calls can run as one unit that the caller
 * commits or rolls back. Reads go through DbClass.ExecuteQuery<T> and return lists, writes through
 * DbClass.ExecuteNonQuery<T>, and counts through DbClass.ExecuteScalar with an int cast. No state
 * is kept between calls.
 */
using Z.Data.Model;
using System;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using System.Collections.Generic;

namespace Z.Data
{
	public static partial class Procedures
	{
		#region SP_JournalEntryHeader

        /// <summary>
        /// Inserts a journal entry header and is offered here only in the transactional form, so
        /// the caller's connection and transaction go with every header insert. Thirteen values
        /// become one parameter each, named after the argument with an @ prefix. SqlClient binds
        /// stored procedure parameters by name, so these strings must match the procedure's
        /// parameter names, while their order does not matter. A null TransactionId or Description
        /// gives a parameter whose Value is null rather than DBNull.Value.
        /// </summary>
        public static JournalEntryHeader SP_JournalEntryHeader_Insert(SqlConnection con, SqlTransaction transaction, long Number, long CategoryNumber, DateTime Date, long? TransactionId, int FinancialYearId, int JournalEntryCategoryId, string Description, int CompanyId, int BranchId, long WorkFieldId, bool IsAutomatic, int UserId, bool IsPosted) { return DbClass.ExecuteNonQuery<JournalEntryHeader>(con, transaction, "SP_JournalEntryHeader_Insert", CommandType.StoredProcedure, new SqlParameter("@Number", Number), new SqlParameter("@CategoryNumber", CategoryNumber), new SqlParameter("@Date", Date), new SqlParameter("@TransactionId", TransactionId), new SqlParameter("@FinancialYearId", FinancialYearId), new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId), new SqlParameter("@Description", Description), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@WorkFieldId", WorkFieldId), new SqlParameter("@IsAutomatic", IsAutomatic), new SqlParameter("@UserId", UserId), new SqlParameter("@IsPosted", IsPosted)); }

        /// <summary>
        /// Update without a connection or transaction argument, so DbClass alone decides how the
        /// command is connected. Id selects the row. All fourteen values are sent together, and
        /// nothing here can send only the changed fields. Renaming an argument does not rename its
        /// parameter string, so the two must be kept in step by hand.
        /// </summary>
        public static JournalEntryHeader SP_JournalEntryHeader_Update(long Id, long Number, long CategoryNumber, DateTime Date, long? TransactionId, int FinancialYearId, int JournalEntryCategoryId, string Description, int CompanyId, int BranchId, long WorkFieldId, bool IsAutomatic, int UserId, bool IsPosted) { return DbClass.ExecuteNonQuery<JournalEntryHeader>("SP_JournalEntryHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@CategoryNumber", CategoryNumber), new SqlParameter("@Date", Date), new SqlParameter("@TransactionId", TransactionId), new SqlParameter("@FinancialYearId", FinancialYearId), new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId), new SqlParameter("@Description", Description), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@WorkFieldId", WorkFieldId), new SqlParameter("@IsAutomatic", IsAutomatic), new SqlParameter("@UserId", UserId), new SqlParameter("@IsPosted", IsPosted)); }
        /// <summary>
        /// Same fourteen parameters as the overload above. con and transaction are handed to
        /// DbClass untouched, so the update succeeds or fails together with the caller's other
        /// statements in that transaction.
        /// </summary>
        public static JournalEntryHeader SP_JournalEntryHeader_Update(SqlConnection con, SqlTransaction transaction, long Id, long Number, long CategoryNumber, DateTime Date, long? TransactionId, int FinancialYearId, int JournalEntryCategoryId, string Description, int CompanyId, int BranchId, long WorkFieldId, bool IsAutomatic, int UserId, bool IsPosted) { return DbClass.ExecuteNonQuery<JournalEntryHeader>(con, transaction, "SP_JournalEntryHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Number", Number), new SqlParameter("@CategoryNumber", CategoryNumber), new SqlParameter("@Date", Date), new SqlParameter("@TransactionId", TransactionId), new SqlParameter("@FinancialYearId", FinancialYearId), new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId), new SqlParameter("@Description", Description), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@WorkFieldId", WorkFieldId), new SqlParameter("@IsAutomatic", IsAutomatic), new SqlParameter("@UserId", UserId), new SqlParameter("@IsPosted", IsPosted)); }

        /// <summary>
        /// Deletes by the long Id alone. The header's other columns play no part in choosing the
        /// row.
        /// </summary>
        public static JournalEntryHeader SP_JournalEntryHeader_Delete(long Id) { return DbClass.ExecuteNonQuery<JournalEntryHeader>("SP_JournalEntryHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id)); }
        /// <summary>
        /// Same delete, run on the caller's connection inside its transaction. This method neither
        /// commits nor rolls back; that stays with whoever opened the transaction.
        /// </summary>
        public static JournalEntryHeader SP_JournalEntryHeader_Delete(SqlConnection con, SqlTransaction transaction, long Id) { return DbClass.ExecuteNonQuery<JournalEntryHeader>(con, transaction, "SP_JournalEntryHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));}
 
		#endregion

		#region SP_OpeningBalanceCustomer

        /// <summary>
        /// Passes a null literal for the params argument, so DbClass receives a null array rather
        /// than an empty one, and the procedure is called with no parameters.
        /// </summary>
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_SelectAll() { return DbClass.ExecuteQuery<OpeningBalanceCustomer>("SP_OpeningBalanceCustomer_SelectAll", CommandType.StoredProcedure, null); }
        /// <summary>
        /// Filtered read. Every filter defaults to null, yet all six are always added, so an
        /// omitted filter still arrives as a parameter whose Value is null; how that narrows the
        /// result is up to the procedure. Date_From and Date_To are separate bounds, while a row
        /// carries a single Date. Example: calling with CustomerId: 7 sends six parameters, five of
        /// them null.
        /// </summary>
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_Select(int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Debit = null, double? Credit = null, int? CustomerId = null) { return DbClass.ExecuteQuery<OpeningBalanceCustomer>("SP_OpeningBalanceCustomer_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId)); }
        /// <summary>
        /// Transactional form of the unfiltered read, again with a null params array.
        /// </summary>
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_SelectAll(SqlConnection con, SqlTransaction transaction) { return DbClass.ExecuteQuery<OpeningBalanceCustomer>(con, transaction, "SP_OpeningBalanceCustomer_SelectAll", CommandType.StoredProcedure, null);}
        /// <summary>
        /// Same six filters and null defaults as the plain Select, run on the caller's connection
        /// and transaction so the read can see rows that transaction has written but not yet
        /// committed.
        /// </summary>
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Debit = null, double? Credit = null, int? CustomerId = null) { return DbClass.ExecuteQuery<OpeningBalanceCustomer>(con, transaction, "SP_OpeningBalanceCustomer_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId));}
 
		
		
        /// <summary>
        /// Despite the name, this returns the full List that DbClass.ExecuteQuery&lt;T&gt;
        /// produces, not a single object. The caller picks the element itself, and how many rows
        /// come back is set by the procedure.
        /// </summary>
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_FirstOrDefault(int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Debit = null, double? Credit = null, int? CustomerId = null) { return DbClass.ExecuteQuery<OpeningBalanceCustomer>("SP_OpeningBalanceCustomer_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId)); }
        /// <summary>
        /// Transactional form of the same list-returning call, with the same six optional filters.
        /// </summary>
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Debit = null, double? Credit = null, int? CustomerId = null) { return DbClass.ExecuteQuery<OpeningBalanceCustomer>(con, transaction, "SP_OpeningBalanceCustomer_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId));}
 
        /// <summary>
        /// ExecuteScalar returns object, and the (int) cast unboxes it. It therefore succeeds only
        /// when the procedure's first value arrives as a boxed int: a bigint or decimal count
        /// throws InvalidCastException, and a null result throws NullReferenceException.
        /// </summary>
        public static int SP_OpeningBalanceCustomer_Count(int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Debit = null, double? Credit = null, int? CustomerId = null) { return (int)DbClass.ExecuteScalar("SP_OpeningBalanceCustomer_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId)); }
        /// <summary>
        /// Same filters and unboxing cast, inside the caller's transaction. Counts taken here
        /// include rows that transaction has changed but not yet committed.
        /// </summary>
        public static int SP_OpeningBalanceCustomer_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Debit = null, double? Credit = null, int? CustomerId = null) { return (int)DbClass.ExecuteScalar(con, transaction, "SP_OpeningBalanceCustomer_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId));}


        /// <summary>
        /// Id is a non-nullable int here, unlike the optional Id filter on Select, so a real value
        /// is always sent. The result is still a list that the caller indexes.
        /// </summary>
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_Select_ByID(int Id) { return DbClass.ExecuteQuery<OpeningBalanceCustomer>("SP_OpeningBalanceCustomer_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id)); }
        public static List<OpeningBalanceCustomer> SP_OpeningBalanceCustomer_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id) { return DbClass.ExecuteQuery<OpeningBalanceCustomer>(con, transaction, "SP_OpeningBalanceCustomer_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));}

        /// <summary>
        /// Insert takes no Id, so the row key is not chosen here. Debit and Credit are both
        /// required doubles, so a caller recording only a debit still supplies a credit value such
        /// as 0, for example Debit 1500 and Credit 0.
        /// </summary>
        public static OpeningBalanceCustomer SP_OpeningBalanceCustomer_Insert(DateTime Date, double Debit, double Credit, int CustomerId) { return DbClass.ExecuteNonQuery<OpeningBalanceCustomer>("SP_OpeningBalanceCustomer_Insert", CommandType.StoredProcedure, new SqlParameter("@Date", Date), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId)); }
        /// <summary>
        /// Same four parameters, run inside the caller's transaction.
        /// </summary>
        public static OpeningBalanceCustomer SP_OpeningBalanceCustomer_Insert(SqlConnection con, SqlTransaction transaction, DateTime Date, double Debit, double Credit, int CustomerId) { return DbClass.ExecuteNonQuery<OpeningBalanceCustomer>(con, transaction, "SP_OpeningBalanceCustomer_Insert", CommandType.StoredProcedure, new SqlParameter("@Date", Date), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId)); }

        /// <summary>
        /// Id selects the row, and Date, Debit, Credit and CustomerId are all sent. Non-nullable
        /// types mean no column can be skipped by passing null.
        /// </summary>
        public static OpeningBalanceCustomer SP_OpeningBalanceCustomer_Update(int Id, DateTime Date, double Debit, double Credit, int CustomerId) { return DbClass.ExecuteNonQuery<OpeningBalanceCustomer>("SP_OpeningBalanceCustomer_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date", Date), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId)); }
        /// <summary>
        /// Transactional update with the same five parameters, forwarded to DbClass with con and
        /// transaction.
        /// </summary>
        public static OpeningBalanceCustomer SP_OpeningBalanceCustomer_Update(SqlConnection con, SqlTransaction transaction, int Id, DateTime Date, double Debit, double Credit, int CustomerId) { return DbClass.ExecuteNonQuery<OpeningBalanceCustomer>(con, transaction, "SP_OpeningBalanceCustomer_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date", Date), new SqlParameter("@Debit", Debit), new SqlParameter("@Credit", Credit), new SqlParameter("@CustomerId", CustomerId)); }

        /// <summary>
        /// Deletes the customer opening balance row matching the int Id. Nothing else is sent.
        /// </summary>
        public static OpeningBalanceCustomer SP_OpeningBalanceCustomer_Delete(int Id) { return DbClass.ExecuteNonQuery<OpeningBalanceCustomer>("SP_OpeningBalanceCustomer_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id)); }
        /// <summary>
        /// Same delete inside the caller's transaction, which this method leaves open.
        /// </summary>
        public static OpeningBalanceCustomer SP_OpeningBalanceCustomer_Delete(SqlConnection con, SqlTransaction transaction, int Id) { return DbClass.ExecuteNonQuery<OpeningBalanceCustomer>(con, transaction, "SP_OpeningBalanceCustomer_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));}
 
		#endregion

		#region SP_OpeningBalanceProduct

        /// <summary>
        /// Unfiltered read of product opening balances. The null params argument reaches DbClass as
        /// a null array.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_SelectAll() { return DbClass.ExecuteQuery<OpeningBalanceProduct>("SP_OpeningBalanceProduct_SelectAll", CommandType.StoredProcedure, null); }
        /// <summary>
        /// Nine optional filters, each always added even when null. ProductId is a long while
        /// UnitId and StoreId are int, so a product key beyond the int range still fits. Serial is
        /// a reference type, and its null default needs no Nullable wrapper.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_Select(int? Id = null, int? UnitId = null, int? StoreId = null, long? ProductId = null, string Serial = null, double? Quantity = null, double? Price = null, double? Total = null, double? UnitValue = null) { return DbClass.ExecuteQuery<OpeningBalanceProduct>("SP_OpeningBalanceProduct_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UnitId", UnitId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@Serial", Serial), new SqlParameter("@Quantity", Quantity), new SqlParameter("@Price", Price), new SqlParameter("@Total", Total), new SqlParameter("@UnitValue", UnitValue)); }
        /// <summary>
        /// Transactional form of the unfiltered product read.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_SelectAll(SqlConnection con, SqlTransaction transaction) { return DbClass.ExecuteQuery<OpeningBalanceProduct>(con, transaction, "SP_OpeningBalanceProduct_SelectAll", CommandType.StoredProcedure, null);}
        /// <summary>
        /// Same nine filters on the caller's connection and transaction. The parameter names must
        /// stay aligned with the procedure just as in the plain Select.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UnitId = null, int? StoreId = null, long? ProductId = null, string Serial = null, double? Quantity = null, double? Price = null, double? Total = null, double? UnitValue = null) { return DbClass.ExecuteQuery<OpeningBalanceProduct>(con, transaction, "SP_OpeningBalanceProduct_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UnitId", UnitId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@Serial", Serial), new SqlParameter("@Quantity", Quantity), new SqlParameter("@Price", Price), new SqlParameter("@Total", Total), new SqlParameter("@UnitValue", UnitValue));}
 
		
		
        /// <summary>
        /// Returns a List, not a single item, in the same way as the customer FirstOrDefault. The
        /// caller selects from it.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_FirstOrDefault(int? Id = null, int? UnitId = null, int? StoreId = null, long? ProductId = null, string Serial = null, double? Quantity = null, double? Price = null, double? Total = null, double? UnitValue = null) { return DbClass.ExecuteQuery<OpeningBalanceProduct>("SP_OpeningBalanceProduct_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UnitId", UnitId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@Serial", Serial), new SqlParameter("@Quantity", Quantity), new SqlParameter("@Price", Price), new SqlParameter("@Total", Total), new SqlParameter("@UnitValue", UnitValue)); }
        /// <summary>
        /// Transactional form with the same nine optional filters.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UnitId = null, int? StoreId = null, long? ProductId = null, string Serial = null, double? Quantity = null, double? Price = null, double? Total = null, double? UnitValue = null) { return DbClass.ExecuteQuery<OpeningBalanceProduct>(con, transaction, "SP_OpeningBalanceProduct_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UnitId", UnitId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@Serial", Serial), new SqlParameter("@Quantity", Quantity), new SqlParameter("@Price", Price), new SqlParameter("@Total", Total), new SqlParameter("@UnitValue", UnitValue));}
 
        /// <summary>
        /// The result is unboxed with an (int) cast, so only a boxed int scalar is accepted; any
        /// other type or a null result throws before the method returns.
        /// </summary>
        public static int SP_OpeningBalanceProduct_Count(int? Id = null, int? UnitId = null, int? StoreId = null, long? ProductId = null, string Serial = null, double? Quantity = null, double? Price = null, double? Total = null, double? UnitValue = null) { return (int)DbClass.ExecuteScalar("SP_OpeningBalanceProduct_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UnitId", UnitId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@Serial", Serial), new SqlParameter("@Quantity", Quantity), new SqlParameter("@Price", Price), new SqlParameter("@Total", Total), new SqlParameter("@UnitValue", UnitValue)); }
        /// <summary>
        /// Same count inside the caller's transaction, under the same cast rule.
        /// </summary>
        public static int SP_OpeningBalanceProduct_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UnitId = null, int? StoreId = null, long? ProductId = null, string Serial = null, double? Quantity = null, double? Price = null, double? Total = null, double? UnitValue = null) { return (int)DbClass.ExecuteScalar(con, transaction, "SP_OpeningBalanceProduct_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UnitId", UnitId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@Serial", Serial), new SqlParameter("@Quantity", Quantity), new SqlParameter("@Price", Price), new SqlParameter("@Total", Total), new SqlParameter("@UnitValue", UnitValue));}


        /// <summary>
        /// Reads by a required int Id, so exactly one parameter is always sent. The list it returns
        /// is indexed by the caller.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_Select_ByID(int Id) { return DbClass.ExecuteQuery<OpeningBalanceProduct>("SP_OpeningBalanceProduct_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id)); }
        /// <summary>
        /// Transactional read by Id.
        /// </summary>
        public static List<OpeningBalanceProduct> SP_OpeningBalanceProduct_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id) { return DbClass.ExecuteQuery<OpeningBalanceProduct>(con, transaction, "SP_OpeningBalanceProduct_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));}

        /// <summary>
        /// Inserts a product opening balance without a connection or transaction argument. Total
        /// and UnitValue are sent exactly as passed; this method computes neither from Quantity or
        /// Price, so a caller storing 3 units at 2.5 supplies Total itself.
        /// </summary>
        public static OpeningBalanceProduct SP_OpeningBalanceProduct_Insert(int UnitId, int StoreId, long ProductId, string Serial, double Quantity, double Price, double Total, double UnitValue) { return DbClass.ExecuteNonQuery<OpeningBalanceProduct>("SP_OpeningBalanceProduct_Insert", CommandType.StoredProcedure, new SqlParameter("@UnitId", UnitId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@ProductId", ProductId), new SqlParameter("@Serial", Serial), new SqlParameter("@Quantity", Quantity), new SqlParameter("@Price", Price), new SqlParameter("@Total", Total), new SqlParameter("@UnitValue", UnitValue)); }
		#endregion
	}
}
