/*
 * Wraps stored procedures for journal entry detail lines and journal entry headers as static
 * methods on the partial Procedures class. Each method packs its arguments into a SqlParameter
 * array named after the procedure's parameters. It then passes the procedure name,
 * CommandType.StoredProcedure and that array to one DbClass helper: ExecuteQuery for row lists,
 * ExecuteScalar for counts and ExecuteNonQuery for writes. Most operations come in pairs: one
 * overload lets DbClass supply the connection, and the other takes a SqlConnection and
 * SqlTransaction so several calls can run inside one caller-owned transaction. No state is kept
 * between calls, and all matching and filtering happens inside the procedures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// Runs SP_JournalEntryDetail_FirstOrDefault on the caller's connection and inside its
        /// transaction, sending all eleven columns of a detail line as filters. Every filter
        /// defaults to null, so a caller names only the ones it needs. For example,
        /// JournalEntryHeaderId: 42 yields one parameter with value 42 and ten whose Value is null
        /// rather than DBNull.Value, and the procedure decides how null filters are read. The
        /// result is the whole list DbClass builds, not one row, so a caller that wants a single
        /// line takes the first element itself and handles the case where nothing matched.
        /// </summary>
        public static List<JournalEntryDetail> SP_JournalEntryDetail_FirstOrDefault(SqlConnection con, SqlTransaction transaction, long? Id = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, long? JournalEntryHeaderId = null)
        {
            // Parameter names must match the procedure's parameter names exactly, because
            // SqlClient binds stored procedure parameters by name. The order of the entries in
            // this array does not affect that binding.
            return DbClass.ExecuteQuery<JournalEntryDetail>(con, transaction, "SP_JournalEntryDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         	  new SqlParameter("@AccountChartId", AccountChartId),
			                                                         	  new SqlParameter("@CurrencyId", CurrencyId),
			                                                         	  new SqlParameter("@Description", Description),
			                                                         	  new SqlParameter("@Debit", Debit),
			                                                         	  new SqlParameter("@Credit", Credit),
			                                                         	  new SqlParameter("@CurrencyValue", CurrencyValue),
			                                                         	  new SqlParameter("@AccountedDebit", AccountedDebit),
			                                                         	  new SqlParameter("@AccountedCredit", AccountedCredit),
			                                                         	  new SqlParameter("@CostCenterId", CostCenterId),
			                                                         	  new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId),
			                                                         });
        }

        /// <summary>
        /// Counts detail lines that match the same eleven optional filters as the lookup above. No
        /// connection or transaction is passed in, so DbClass supplies the connection. Use the
        /// overload below when the count has to run on the caller's own connection and transaction.
        /// </summary>
        public static int SP_JournalEntryDetail_Count(long? Id = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, long? JournalEntryHeaderId = null)
        {
            // The cast needs the scalar to be an int. If ExecuteScalar hands back an object, a
            // bigint or other non-int first column would not unbox through this cast, so the
            // procedure's result type and this cast must be kept in step.
            return (int)DbClass.ExecuteScalar("SP_JournalEntryDetail_Count", CommandType.StoredProcedure, new SqlParameter[]{
			                                  	  new SqlParameter("@Id", Id),
			                                  	  new SqlParameter("@AccountChartId", AccountChartId),
			                                  	  new SqlParameter("@CurrencyId", CurrencyId),
			                                  	  new SqlParameter("@Description", Description),
			                                  	  new SqlParameter("@Debit", Debit),
			                                  	  new SqlParameter("@Credit", Credit),
			                                  	  new SqlParameter("@CurrencyValue", CurrencyValue),
			                                  	  new SqlParameter("@AccountedDebit", AccountedDebit),
			                                  	  new SqlParameter("@AccountedCredit", AccountedCredit),
			                                  	  new SqlParameter("@CostCenterId", CostCenterId),
			                                  	  new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId),
			                                  });
        }

        /// <summary>
        /// Runs the same count as the overload above, but on the caller's connection and inside its
        /// transaction. Because it shares that transaction, the result includes rows the
        /// transaction has already written but not yet committed.
        /// </summary>
        public static int SP_JournalEntryDetail_Count(SqlConnection con, SqlTransaction transaction, long? Id = null, int? AccountChartId = null, int? CurrencyId = null, string Description = null, double? Debit = null, double? Credit = null, double? CurrencyValue = null, double? AccountedDebit = null, double? AccountedCredit = null, int? CostCenterId = null, long? JournalEntryHeaderId = null)
        {
            // Both con and transaction are passed to DbClass together. SqlClient will not run a
            // command on a connection with a pending local transaction unless the command is
            // enlisted in that transaction.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_JournalEntryDetail_Count", CommandType.StoredProcedure, new SqlParameter[]{
			                                  	  new SqlParameter("@Id", Id),
			                                  	  new SqlParameter("@AccountChartId", AccountChartId),
			                                  	  new SqlParameter("@CurrencyId", CurrencyId),
			                                  	  new SqlParameter("@Description", Description),
			                                  	  new SqlParameter("@Debit", Debit),
			                                  	  new SqlParameter("@Credit", Credit),
			                                  	  new SqlParameter("@CurrencyValue", CurrencyValue),
			                                  	  new SqlParameter("@AccountedDebit", AccountedDebit),
			                                  	  new SqlParameter("@AccountedCredit", AccountedCredit),
			                                  	  new SqlParameter("@CostCenterId", CostCenterId),
			                                  	  new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId),
			                                  });
        }

        /// <summary>
        /// Fetches detail lines by Id through the connection DbClass supplies. Id is a plain long,
        /// so unlike the filter methods this parameter always carries a value. The result is still
        /// a list, so callers read its first element and must handle the case where no row matched.
        /// </summary>
        public static List<JournalEntryDetail> SP_JournalEntryDetail_Select_ByID(long Id)
        {
            // The long is boxed into the parameter's value, and SqlClient infers a bigint
            // parameter type from it.
            return DbClass.ExecuteQuery<JournalEntryDetail>("SP_JournalEntryDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         });
        }

        /// <summary>
        /// Looks up a detail line by Id on the caller's connection and transaction. A line inserted
        /// or updated earlier in the same transaction is therefore visible here before commit.
        /// </summary>
        public static List<JournalEntryDetail> SP_JournalEntryDetail_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            // The procedure name and the single @Id parameter are the same as in the overload
            // above. Only the connection and transaction arguments differ.
            return DbClass.ExecuteQuery<JournalEntryDetail>(con, transaction, "SP_JournalEntryDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         });
        }

        /// <summary>
        /// Adds one detail line through the connection DbClass supplies. No Id is sent, so the new
        /// row's key is not chosen by this code. Every field except CostCenterId has a non-nullable
        /// type and always carries a value. A null CostCenterId leaves that parameter's Value null.
        /// The returned JournalEntryDetail is whatever DbClass.ExecuteNonQuery produces for this
        /// type.
        /// </summary>
        public static JournalEntryDetail SP_JournalEntryDetail_Insert(int AccountChartId, int CurrencyId, string Description, double Debit, double Credit, double CurrencyValue, double AccountedDebit, double AccountedCredit, int? CostCenterId, long JournalEntryHeaderId)
        {
            // Debit, Credit, CurrencyValue, AccountedDebit and AccountedCredit are sent as double,
            // so SqlClient infers a float parameter type for each of them.
            return DbClass.ExecuteNonQuery<JournalEntryDetail>("SP_JournalEntryDetail_Insert", CommandType.StoredProcedure, new SqlParameter[]{
			                                                   	  new SqlParameter("@AccountChartId", AccountChartId),
			                                                   	  new SqlParameter("@CurrencyId", CurrencyId),
			                                                   	  new SqlParameter("@Description", Description),
			                                                   	  new SqlParameter("@Debit", Debit),
			                                                   	  new SqlParameter("@Credit", Credit),
			                                                   	  new SqlParameter("@CurrencyValue", CurrencyValue),
			                                                   	  new SqlParameter("@AccountedDebit", AccountedDebit),
			                                                   	  new SqlParameter("@AccountedCredit", AccountedCredit),
			                                                   	  new SqlParameter("@CostCenterId", CostCenterId),
			                                                   	  new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId),
			                                                   });
        }

        /// <summary>
        /// Writes a detail line inside the caller's transaction, so it commits or rolls back with
        /// the other calls that share con and transaction. For example, several lines of one entry
        /// can be added and then committed once, or all discarded together if one insert throws.
        /// </summary>
        public static JournalEntryDetail SP_JournalEntryDetail_Insert(SqlConnection con, SqlTransaction transaction, int AccountChartId, int CurrencyId, string Description, double Debit, double Credit, double CurrencyValue, double AccountedDebit, double AccountedCredit, int? CostCenterId, long JournalEntryHeaderId)
        {
            // This parameter list must stay identical to the one in the overload above. A
            // parameter added to the procedure has to be added to both methods, or one of them
            // will call the procedure with a different set of parameters.
            return DbClass.ExecuteNonQuery<JournalEntryDetail>(con, transaction, "SP_JournalEntryDetail_Insert", CommandType.StoredProcedure, new SqlParameter[]{
			                                                   	  new SqlParameter("@AccountChartId", AccountChartId),
			                                                   	  new SqlParameter("@CurrencyId", CurrencyId),
			                                                   	  new SqlParameter("@Description", Description),
			                                                   	  new SqlParameter("@Debit", Debit),
			                                                   	  new SqlParameter("@Credit", Credit),
			                                                   	  new SqlParameter("@CurrencyValue", CurrencyValue),
			                                                   	  new SqlParameter("@AccountedDebit", AccountedDebit),
			                                                   	  new SqlParameter("@AccountedCredit", AccountedCredit),
			                                                   	  new SqlParameter("@CostCenterId", CostCenterId),
			                                                   	  new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId),
			                                                   });
        }

        /// <summary>
        /// Updates the detail line whose Id is given. Every column is always sent and none can be
        /// left out, so a caller changing one field still has to pass the current values of all the
        /// others. Only CostCenterId may be null.
        /// </summary>
        public static JournalEntryDetail SP_JournalEntryDetail_Update(long Id, int AccountChartId, int CurrencyId, string Description, double Debit, double Credit, double CurrencyValue, double AccountedDebit, double AccountedCredit, int? CostCenterId, long JournalEntryHeaderId)
        {
            // Unlike the lookup's filters, @Id here selects the row to change, and the remaining
            // ten parameters carry its new values.
            return DbClass.ExecuteNonQuery<JournalEntryDetail>("SP_JournalEntryDetail_Update", CommandType.StoredProcedure, new SqlParameter[]{
			                                                   	  new SqlParameter("@Id", Id),
			                                                   	  new SqlParameter("@AccountChartId", AccountChartId),
			                                                   	  new SqlParameter("@CurrencyId", CurrencyId),
			                                                   	  new SqlParameter("@Description", Description),
			                                                   	  new SqlParameter("@Debit", Debit),
			                                                   	  new SqlParameter("@Credit", Credit),
			                                                   	  new SqlParameter("@CurrencyValue", CurrencyValue),
			                                                   	  new SqlParameter("@AccountedDebit", AccountedDebit),
			                                                   	  new SqlParameter("@AccountedCredit", AccountedCredit),
			                                                   	  new SqlParameter("@CostCenterId", CostCenterId),
			                                                   	  new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId),
			                                                   });
        }

        /// <summary>
        /// Updates a detail line inside the caller's transaction. The change is visible to later
        /// calls on the same transaction and becomes permanent only when the caller commits.
        /// </summary>
        public static JournalEntryDetail SP_JournalEntryDetail_Update(SqlConnection con, SqlTransaction transaction, long Id, int AccountChartId, int CurrencyId, string Description, double Debit, double Credit, double CurrencyValue, double AccountedDebit, double AccountedCredit, int? CostCenterId, long JournalEntryHeaderId)
        {
            // The parameter set matches the non-transactional Update, so the two methods must be
            // changed together.
            return DbClass.ExecuteNonQuery<JournalEntryDetail>(con, transaction, "SP_JournalEntryDetail_Update", CommandType.StoredProcedure, new SqlParameter[]{
			                                                   	  new SqlParameter("@Id", Id),
			                                                   	  new SqlParameter("@AccountChartId", AccountChartId),
			                                                   	  new SqlParameter("@CurrencyId", CurrencyId),
			                                                   	  new SqlParameter("@Description", Description),
			                                                   	  new SqlParameter("@Debit", Debit),
			                                                   	  new SqlParameter("@Credit", Credit),
			                                                   	  new SqlParameter("@CurrencyValue", CurrencyValue),
			                                                   	  new SqlParameter("@AccountedDebit", AccountedDebit),
			                                                   	  new SqlParameter("@AccountedCredit", AccountedCredit),
			                                                   	  new SqlParameter("@CostCenterId", CostCenterId),
			                                                   	  new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId),
			                                                   });
        }

        /// <summary>
        /// Removes the detail line with the given Id through the connection DbClass supplies. The
        /// key is the only input. As with the other writes, the return value is whatever
        /// DbClass.ExecuteNonQuery yields for JournalEntryDetail.
        /// </summary>
        public static JournalEntryDetail SP_JournalEntryDetail_Delete(long Id)
        {
            // An Id that matches no row is still passed through unchanged. What happens in that
            // case depends on the procedure and DbClass.
            return DbClass.ExecuteNonQuery<JournalEntryDetail>("SP_JournalEntryDetail_Delete", CommandType.StoredProcedure, new SqlParameter[]{
			                                                   	  new SqlParameter("@Id", Id),
			                                                   });
        }

        /// <summary>
        /// Deletes a detail line inside the caller's transaction, so a rollback restores it
        /// together with any other changes made in the same transaction.
        /// </summary>
        public static JournalEntryDetail SP_JournalEntryDetail_Delete(SqlConnection con, SqlTransaction transaction, long Id)
        {
            // Only the connection and transaction arguments differ from the overload above.
            return DbClass.ExecuteNonQuery<JournalEntryDetail>(con, transaction, "SP_JournalEntryDetail_Delete", CommandType.StoredProcedure, new SqlParameter[]{
			                                                   	  new SqlParameter("@Id", Id),
			                                                   });
        }

        /// <summary>
        /// Returns every header row the procedure produces. No parameters are sent, so this code
        /// does not narrow the result set.
        /// </summary>
        public static List<JournalEntryHeader> SP_JournalEntryHeader_SelectAll()
        {
            // This ExecuteQuery call takes no parameter array. Its transactional twin is the only
            // other call in the file that omits one.
            return DbClass.ExecuteQuery<JournalEntryHeader>("SP_JournalEntryHeader_SelectAll", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Searches headers with up to fifteen optional filters, each defaulting to null. A date
        /// range is given as two separate bounds, Date_From and Date_To, and whether those bounds
        /// are inclusive is decided by the procedure. For example, CompanyId: 3 and IsPosted: true
        /// yield two parameters with values and thirteen whose Value is null.
        /// </summary>
        public static List<JournalEntryHeader> SP_JournalEntryHeader_Select(long? Id = null, long? Number = null, long? CategoryNumber = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null, int? FinancialYearId = null, int? JournalEntryCategoryId = null, string Description = null, int? CompanyId = null, int? BranchId = null, long? WorkFieldId = null, bool? IsAutomatic = null, int? UserId = null, bool? IsPosted = null)
        {
            // The bool? filters IsAutomatic and IsPosted are sent with a bit parameter type when
            // they have a value. When they are null, their Value is null, and the procedure
            // decides whether that means no filter.
            return DbClass.ExecuteQuery<JournalEntryHeader>("SP_JournalEntryHeader_Select", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         	  new SqlParameter("@Number", Number),
			                                                         	  new SqlParameter("@CategoryNumber", CategoryNumber),
			                                                         	  new SqlParameter("@Date_From", Date_From),
			                                                         	  new SqlParameter("@Date_To", Date_To),
			                                                         	  new SqlParameter("@TransactionId", TransactionId),
			                                                         	  new SqlParameter("@FinancialYearId", FinancialYearId),
			                                                         	  new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId),
			                                                         	  new SqlParameter("@Description", Description),
			                                                         	  new SqlParameter("@CompanyId", CompanyId),
			                                                         	  new SqlParameter("@BranchId", BranchId),
			                                                         	  new SqlParameter("@WorkFieldId", WorkFieldId),
			                                                         	  new SqlParameter("@IsAutomatic", IsAutomatic),
			                                                         	  new SqlParameter("@UserId", UserId),
			                                                         	  new SqlParameter("@IsPosted", IsPosted),
			                                                         });
        }

        /// <summary>
        /// Lists all headers on the caller's connection and transaction. Headers written earlier in
        /// that transaction are therefore included before commit.
        /// </summary>
        public static List<JournalEntryHeader> SP_JournalEntryHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Like the overload above, this call passes no parameter array.
            return DbClass.ExecuteQuery<JournalEntryHeader>(con, transaction, "SP_JournalEntryHeader_SelectAll", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Runs the same fifteen-filter search as the overload above, but on the caller's
        /// connection and inside its transaction.
        /// </summary>
        public static List<JournalEntryHeader> SP_JournalEntryHeader_Select(SqlConnection con, SqlTransaction transaction, long? Id = null, long? Number = null, long? CategoryNumber = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null, int? FinancialYearId = null, int? JournalEntryCategoryId = null, string Description = null, int? CompanyId = null, int? BranchId = null, long? WorkFieldId = null, bool? IsAutomatic = null, int? UserId = null, bool? IsPosted = null)
        {
            // This filter list is repeated in the Select, FirstOrDefault and Count methods. A new
            // filter column must be added to every one of them so they keep matching the
            // procedures.
            return DbClass.ExecuteQuery<JournalEntryHeader>(con, transaction, "SP_JournalEntryHeader_Select", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         	  new SqlParameter("@Number", Number),
			                                                         	  new SqlParameter("@CategoryNumber", CategoryNumber),
			                                                         	  new SqlParameter("@Date_From", Date_From),
			                                                         	  new SqlParameter("@Date_To", Date_To),
			                                                         	  new SqlParameter("@TransactionId", TransactionId),
			                                                         	  new SqlParameter("@FinancialYearId", FinancialYearId),
			                                                         	  new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId),
			                                                         	  new SqlParameter("@Description", Description),
			                                                         	  new SqlParameter("@CompanyId", CompanyId),
			                                                         	  new SqlParameter("@BranchId", BranchId),
			                                                         	  new SqlParameter("@WorkFieldId", WorkFieldId),
			                                                         	  new SqlParameter("@IsAutomatic", IsAutomatic),
			                                                         	  new SqlParameter("@UserId", UserId),
			                                                         	  new SqlParameter("@IsPosted", IsPosted),
			                                                         });
        }

        /// <summary>
        /// Calls SP_JournalEntryHeader_FirstOrDefault with the same fifteen filters as the search
        /// and returns the whole list DbClass builds. Picking a single header, and handling the
        /// case where none matched, is left to the caller.
        /// </summary>
        public static List<JournalEntryHeader> SP_JournalEntryHeader_FirstOrDefault(long? Id = null, long? Number = null, long? CategoryNumber = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null, int? FinancialYearId = null, int? JournalEntryCategoryId = null, string Description = null, int? CompanyId = null, int? BranchId = null, long? WorkFieldId = null, bool? IsAutomatic = null, int? UserId = null, bool? IsPosted = null)
        {
            // All filters are sent with their names even when null, so the procedure receives the
            // full parameter set on every call.
            return DbClass.ExecuteQuery<JournalEntryHeader>("SP_JournalEntryHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         	  new SqlParameter("@Number", Number),
			                                                         	  new SqlParameter("@CategoryNumber", CategoryNumber),
			                                                         	  new SqlParameter("@Date_From", Date_From),
			                                                         	  new SqlParameter("@Date_To", Date_To),
			                                                         	  new SqlParameter("@TransactionId", TransactionId),
			                                                         	  new SqlParameter("@FinancialYearId", FinancialYearId),
			                                                         	  new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId),
			                                                         	  new SqlParameter("@Description", Description),
			                                                         	  new SqlParameter("@CompanyId", CompanyId),
			                                                         	  new SqlParameter("@BranchId", BranchId),
			                                                         	  new SqlParameter("@WorkFieldId", WorkFieldId),
			                                                         	  new SqlParameter("@IsAutomatic", IsAutomatic),
			                                                         	  new SqlParameter("@UserId", UserId),
			                                                         	  new SqlParameter("@IsPosted", IsPosted),
			                                                         });
        }

        /// <summary>
        /// Runs the single-header lookup on the caller's connection and transaction. Matching rows
        /// are read as that transaction sees them.
        /// </summary>
        public static List<JournalEntryHeader> SP_JournalEntryHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction, long? Id = null, long? Number = null, long? CategoryNumber = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null, int? FinancialYearId = null, int? JournalEntryCategoryId = null, string Description = null, int? CompanyId = null, int? BranchId = null, long? WorkFieldId = null, bool? IsAutomatic = null, int? UserId = null, bool? IsPosted = null)
        {
            // The parameter array is identical to the non-transactional FirstOrDefault, so both
            // methods must change together.
            return DbClass.ExecuteQuery<JournalEntryHeader>(con, transaction, "SP_JournalEntryHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         	  new SqlParameter("@Number", Number),
			                                                         	  new SqlParameter("@CategoryNumber", CategoryNumber),
			                                                         	  new SqlParameter("@Date_From", Date_From),
			                                                         	  new SqlParameter("@Date_To", Date_To),
			                                                         	  new SqlParameter("@TransactionId", TransactionId),
			                                                         	  new SqlParameter("@FinancialYearId", FinancialYearId),
			                                                         	  new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId),
			                                                         	  new SqlParameter("@Description", Description),
			                                                         	  new SqlParameter("@CompanyId", CompanyId),
			                                                         	  new SqlParameter("@BranchId", BranchId),
			                                                         	  new SqlParameter("@WorkFieldId", WorkFieldId),
			                                                         	  new SqlParameter("@IsAutomatic", IsAutomatic),
			                                                         	  new SqlParameter("@UserId", UserId),
			                                                         	  new SqlParameter("@IsPosted", IsPosted),
			                                                         });
        }

        /// <summary>
        /// Counts headers that match the fifteen optional filters, using the connection DbClass
        /// supplies. With every filter left null, the call sends fifteen parameters whose Value is
        /// null.
        /// </summary>
        public static int SP_JournalEntryHeader_Count(long? Id = null, long? Number = null, long? CategoryNumber = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null, int? FinancialYearId = null, int? JournalEntryCategoryId = null, string Description = null, int? CompanyId = null, int? BranchId = null, long? WorkFieldId = null, bool? IsAutomatic = null, int? UserId = null, bool? IsPosted = null)
        {
            // As with the detail count, the scalar must come back as an int for this cast to
            // succeed.
            return (int)DbClass.ExecuteScalar("SP_JournalEntryHeader_Count", CommandType.StoredProcedure, new SqlParameter[]{
			                                  	  new SqlParameter("@Id", Id),
			                                  	  new SqlParameter("@Number", Number),
			                                  	  new SqlParameter("@CategoryNumber", CategoryNumber),
			                                  	  new SqlParameter("@Date_From", Date_From),
			                                  	  new SqlParameter("@Date_To", Date_To),
			                                  	  new SqlParameter("@TransactionId", TransactionId),
			                                  	  new SqlParameter("@FinancialYearId", FinancialYearId),
			                                  	  new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId),
			                                  	  new SqlParameter("@Description", Description),
			                                  	  new SqlParameter("@CompanyId", CompanyId),
			                                  	  new SqlParameter("@BranchId", BranchId),
			                                  	  new SqlParameter("@WorkFieldId", WorkFieldId),
			                                  	  new SqlParameter("@IsAutomatic", IsAutomatic),
			                                  	  new SqlParameter("@UserId", UserId),
			                                  	  new SqlParameter("@IsPosted", IsPosted),
			                                  });
        }

        /// <summary>
        /// Counts headers on the caller's connection and inside its transaction. The result
        /// therefore includes rows that transaction has written but not yet committed.
        /// </summary>
        public static int SP_JournalEntryHeader_Count(SqlConnection con, SqlTransaction transaction, long? Id = null, long? Number = null, long? CategoryNumber = null, DateTime? Date_From = null, DateTime? Date_To = null, long? TransactionId = null, int? FinancialYearId = null, int? JournalEntryCategoryId = null, string Description = null, int? CompanyId = null, int? BranchId = null, long? WorkFieldId = null, bool? IsAutomatic = null, int? UserId = null, bool? IsPosted = null)
        {
            // The int cast and the filter list are the same as in the overload above.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_JournalEntryHeader_Count", CommandType.StoredProcedure, new SqlParameter[]{
			                                  	  new SqlParameter("@Id", Id),
			                                  	  new SqlParameter("@Number", Number),
			                                  	  new SqlParameter("@CategoryNumber", CategoryNumber),
			                                  	  new SqlParameter("@Date_From", Date_From),
			                                  	  new SqlParameter("@Date_To", Date_To),
			                                  	  new SqlParameter("@TransactionId", TransactionId),
			                                  	  new SqlParameter("@FinancialYearId", FinancialYearId),
			                                  	  new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId),
			                                  	  new SqlParameter("@Description", Description),
			                                  	  new SqlParameter("@CompanyId", CompanyId),
			                                  	  new SqlParameter("@BranchId", BranchId),
			                                  	  new SqlParameter("@WorkFieldId", WorkFieldId),
			                                  	  new SqlParameter("@IsAutomatic", IsAutomatic),
			                                  	  new SqlParameter("@UserId", UserId),
			                                  	  new SqlParameter("@IsPosted", IsPosted),
			                                  });
        }

        public static List<JournalEntryHeader> SP_JournalEntryHeader_Select_ByID(long Id)
        {
            // A single @Id parameter is the only input. The procedure decides which columns are
            // returned and mapped into JournalEntryHeader.
            return DbClass.ExecuteQuery<JournalEntryHeader>("SP_JournalEntryHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         });
        }

        /// <summary>
        /// Looks up a header by Id on the caller's connection and transaction. A header changed
        /// earlier in the same transaction is read in its current, uncommitted state.
        /// </summary>
        public static List<JournalEntryHeader> SP_JournalEntryHeader_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            // Only the connection and transaction arguments differ from the overload above.
            return DbClass.ExecuteQuery<JournalEntryHeader>(con, transaction, "SP_JournalEntryHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter[]{
			                                                         	  new SqlParameter("@Id", Id),
			                                                         });
        }

        /// <summary>
        /// Adds one header. The method takes no connection or transaction, so it runs on whatever
        /// connection DbClass supplies rather than one the caller passes. Number and CategoryNumber
        /// come from the caller and are not generated here, so any sequencing or uniqueness for
        /// them has to be arranged before the call or by the procedure. TransactionId is the only
        /// input that may be null. The header takes a single Date value, whereas the searches take
        /// Date_From and Date_To bounds. No Id is sent.
        /// </summary>
        public static JournalEntryHeader SP_JournalEntryHeader_Insert(long Number, long CategoryNumber, DateTime Date, long? TransactionId, int FinancialYearId, int JournalEntryCategoryId, string Description, int CompanyId, int BranchId, long WorkFieldId, bool IsAutomatic, int UserId, bool IsPosted)
        {
            // A DateTime value makes SqlClient infer a datetime parameter type, whose range is
            // narrower than .NET DateTime. A default DateTime.MinValue therefore cannot be sent as
            // @Date, so callers must set Date explicitly.
            return DbClass.ExecuteNonQuery<JournalEntryHeader>("SP_JournalEntryHeader_Insert", CommandType.StoredProcedure, new SqlParameter[]{
			                                                   	  new SqlParameter("@Number", Number),
			                                                   	  new SqlParameter("@CategoryNumber", CategoryNumber),
			                                                   	  new SqlParameter("@Date", Date),
			                                                   	  new SqlParameter("@TransactionId", TransactionId),
			                                                   	  new SqlParameter("@FinancialYearId", FinancialYearId),
			                                                   	  new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId),
			                                                   	  new SqlParameter("@Description", Description),
			                                                   	  new SqlParameter("@CompanyId", CompanyId),
			                                                   	  new SqlParameter("@BranchId", BranchId),
			                                                   	  new SqlParameter("@WorkFieldId", WorkFieldId),
			                                                   	  new SqlParameter("@IsAutomatic", IsAutomatic),
			                                                   	  new SqlParameter("@UserId", UserId),
			                                                   	  new SqlParameter("@IsPosted", IsPosted),
			                                                   });
        }
    }
}
