/*
 * Wraps stored procedures for four record types (financial-year accounts, genders, incomes and
 * jobs) as static methods on a partial Procedures class. Each method wraps every argument in its
 * own SqlParameter, names the procedure by string and hands both to DbClass. ExecuteQuery yields
 * typed lists, ExecuteScalar a single value cast to int, and ExecuteNonQuery<T> a typed object.
 * Most operations come in pairs: one overload takes only data, and the other also takes a
 * SqlConnection and SqlTransaction and forwards them, so several calls can share one transaction
 * the caller manages. No state is kept between calls, and call order matters only as far as the
 * caller's own transaction makes it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Core.Db;
using System.Collections.Generic;

namespace Z.Data
{
    public static partial class Procedures
    {
        public static int SP_FinancialYear_Account_Count(SqlConnection con, SqlTransaction transaction, long? Id = null, int? AccountChartId = null, double? OpeningBalance = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_FinancialYear_Account_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Looks up one account by its long key, but the result comes back as a list rather than a
        /// single object. Callers take the first element themselves and must handle the case where
        /// no row matches.
        /// </summary>
        public static List<FinancialYear_Account> SP_FinancialYear_Account_Select_ByID(long Id)
        {
            return  DbClass.ExecuteQuery<FinancialYear_Account>("SP_FinancialYear_Account_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Same lookup as the overload above, except that con and transaction go to DbClass. The
        /// read can then share the caller's connection and transaction, for example to read back a
        /// row written earlier in that transaction.
        /// </summary>
        public static List<FinancialYear_Account> SP_FinancialYear_Account_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return  DbClass.ExecuteQuery<FinancialYear_Account>(con, transaction, "SP_FinancialYear_Account_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Inserts an account row from AccountChartId and OpeningBalance. No Id is passed, so any
        /// key comes from the database side. OpeningBalance is a double, which cannot hold values
        /// such as 0.1 exactly, so sums built from it can differ by tiny fractions.
        /// </summary>
        public static FinancialYear_Account SP_FinancialYear_Account_Insert(int AccountChartId, double OpeningBalance)
        {
            return DbClass.ExecuteNonQuery<FinancialYear_Account>("SP_FinancialYear_Account_Insert", CommandType.StoredProcedure, new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Transactional form of the insert. Using it with the update and delete overloads on one
        /// transaction lets the caller commit or roll back all those changes together.
        /// </summary>
        public static FinancialYear_Account SP_FinancialYear_Account_Insert(SqlConnection con, SqlTransaction transaction, int AccountChartId, double OpeningBalance)
        {
            return DbClass.ExecuteNonQuery<FinancialYear_Account>(con, transaction, "SP_FinancialYear_Account_Insert", CommandType.StoredProcedure, new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Every column is sent, not only the changed ones, so callers must pass the current values
        /// of fields they mean to keep. Id picks the row and is a long, matching the select and
        /// delete methods for this type.
        /// </summary>
        public static FinancialYear_Account SP_FinancialYear_Account_Update(long Id, int AccountChartId, double OpeningBalance)
        {
            return DbClass.ExecuteNonQuery<FinancialYear_Account>("SP_FinancialYear_Account_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Transactional form of the update; the same rule applies that every column is overwritten
        /// with the values passed.
        /// </summary>
        public static FinancialYear_Account SP_FinancialYear_Account_Update(SqlConnection con, SqlTransaction transaction, long Id, int AccountChartId, double OpeningBalance)
        {
            return DbClass.ExecuteNonQuery<FinancialYear_Account>(con, transaction, "SP_FinancialYear_Account_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Deletes by the long Id. The return is typed FinancialYear_Account like the insert and
        /// update, and DbClass.ExecuteNonQuery decides what that object holds after a delete.
        /// </summary>
        public static FinancialYear_Account SP_FinancialYear_Account_Delete(long Id)
        {
            return DbClass.ExecuteNonQuery<FinancialYear_Account>("SP_FinancialYear_Account_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional delete; it is undone if the caller rolls back the transaction it passes.
        /// </summary>
        public static FinancialYear_Account SP_FinancialYear_Account_Delete(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteNonQuery<FinancialYear_Account>(con, transaction, "SP_FinancialYear_Account_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// The literal null is passed as the params array itself, not as an array holding one null
        /// element, so DbClass receives no parameter collection for a procedure that takes no
        /// arguments.
        /// </summary>
        public static List<Gender> SP_Gender_SelectAll()
        {
            return  DbClass.ExecuteQuery<Gender>("SP_Gender_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Gender> SP_Gender_Select(int? Id = null, string Name = null)
        {
            return  DbClass.ExecuteQuery<Gender>("SP_Gender_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional form of the full listing, again passing null as the whole parameter array.
        /// </summary>
        public static List<Gender> SP_Gender_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return  DbClass.ExecuteQuery<Gender>(con, transaction, "SP_Gender_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional filtered select; optional filters follow con and transaction, so named
        /// arguments keep calls readable.
        /// </summary>
        public static List<Gender> SP_Gender_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return  DbClass.ExecuteQuery<Gender>(con, transaction, "SP_Gender_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Despite its name, the method returns the procedure's whole result as a list. Any limit
        /// to one row lies in the procedure, and the caller still reads element zero and must
        /// handle an empty result.
        /// </summary>
        public static List<Gender> SP_Gender_FirstOrDefault(int? Id = null, string Name = null)
        {
            return  DbClass.ExecuteQuery<Gender>("SP_Gender_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional form of the FirstOrDefault call, with the same list return and the same
        /// null filter defaults.
        /// </summary>
        public static List<Gender> SP_Gender_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return  DbClass.ExecuteQuery<Gender>(con, transaction, "SP_Gender_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Takes the same filters as SP_Gender_Select, in the same order. The cast to int requires
        /// the procedure to return a boxed int as its first value.
        /// </summary>
        public static int SP_Gender_Count(int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Gender_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional count; it passes the same two parameters as the non-transactional
        /// overload.
        /// </summary>
        public static int SP_Gender_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Gender_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Id is an int here, unlike the long key of FinancialYear_Account, and must match the type
        /// the procedure declares.
        /// </summary>
        public static List<Gender> SP_Gender_Select_ByID(int Id)
        {
            return  DbClass.ExecuteQuery<Gender>("SP_Gender_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional lookup by the int key, returned as a list like the other select methods.
        /// </summary>
        public static List<Gender> SP_Gender_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return  DbClass.ExecuteQuery<Gender>(con, transaction, "SP_Gender_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Only Name is sent. If Name is null, the parameter is created with a null value, and the
        /// procedure decides whether to reject it.
        /// </summary>
        public static Gender SP_Gender_Insert(string Name)
        {
            return DbClass.ExecuteNonQuery<Gender>("SP_Gender_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional insert of a gender row by name.
        /// </summary>
        public static Gender SP_Gender_Insert(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteNonQuery<Gender>(con, transaction, "SP_Gender_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Id picks the row and Name replaces the stored value. There are no optional arguments, so
        /// both must be supplied.
        /// </summary>
        public static Gender SP_Gender_Update(int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<Gender>("SP_Gender_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional update taking the same two required values.
        /// </summary>
        public static Gender SP_Gender_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name)
        {
            return DbClass.ExecuteNonQuery<Gender>(con, transaction, "SP_Gender_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Deletes a gender by its int key. What the returned Gender holds depends on
        /// ExecuteNonQuery.
        /// </summary>
        public static Gender SP_Gender_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Gender>("SP_Gender_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional delete of a gender row.
        /// </summary>
        public static Gender SP_Gender_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Gender>(con, transaction, "SP_Gender_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Lists every income row, passing null as the parameter array just as the Gender listing
        /// does.
        /// </summary>
        public static List<Income> SP_Income_SelectAll()
        {
            return  DbClass.ExecuteQuery<Income>("SP_Income_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Income> SP_Income_Select(int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, string Description = null, int? AccountChartId = null, int? CustomerId = null, double? Paid = null, bool? Type = null, string Number = null)
        {
            return  DbClass.ExecuteQuery<Income>("SP_Income_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Transactional form of the full income listing.
        /// </summary>
        public static List<Income> SP_Income_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return  DbClass.ExecuteQuery<Income>(con, transaction, "SP_Income_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional filtered select with the same ten optional filters and the same date-range
        /// pair.
        /// </summary>
        public static List<Income> SP_Income_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, string Description = null, int? AccountChartId = null, int? CustomerId = null, double? Paid = null, bool? Type = null, string Number = null)
        {
            return  DbClass.ExecuteQuery<Income>(con, transaction, "SP_Income_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Returns a list, not a single Income, using the same ten filters as SP_Income_Select. Any
        /// restriction to one row is up to the procedure.
        /// </summary>
        public static List<Income> SP_Income_FirstOrDefault(int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, string Description = null, int? AccountChartId = null, int? CustomerId = null, double? Paid = null, bool? Type = null, string Number = null)
        {
            return  DbClass.ExecuteQuery<Income>("SP_Income_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Transactional form of the FirstOrDefault call, returning the procedure's rows as a list.
        /// </summary>
        public static List<Income> SP_Income_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, string Description = null, int? AccountChartId = null, int? CustomerId = null, double? Paid = null, bool? Type = null, string Number = null)
        {
            return  DbClass.ExecuteQuery<Income>(con, transaction, "SP_Income_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Takes the same ten filters in the same order as SP_Income_Select. The result is the
        /// scalar unboxed to int, which throws if the procedure returns anything but an int.
        /// </summary>
        public static int SP_Income_Count(int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, string Description = null, int? AccountChartId = null, int? CustomerId = null, double? Paid = null, bool? Type = null, string Number = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Income_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Transactional count over the same filters.
        /// </summary>
        public static int SP_Income_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, string Description = null, int? AccountChartId = null, int? CustomerId = null, double? Paid = null, bool? Type = null, string Number = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Income_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Income keys are int. The single match still arrives wrapped in a list.
        /// </summary>
        public static List<Income> SP_Income_Select_ByID(int Id)
        {
            return  DbClass.ExecuteQuery<Income>("SP_Income_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional lookup by the int key.
        /// </summary>
        public static List<Income> SP_Income_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return  DbClass.ExecuteQuery<Income>(con, transaction, "SP_Income_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// All eight values are required here, unlike the nullable filters of the select. Type is a
        /// bool, which SqlParameter maps to a bit value, and Paid is passed as its own double
        /// beside Amount. Description and Number are strings and may still be null.
        /// </summary>
        public static Income SP_Income_Insert(DateTime Date, double Amount, string Description, int AccountChartId, int CustomerId, double Paid, bool Type, string Number)
        {
            return DbClass.ExecuteNonQuery<Income>("SP_Income_Insert", CommandType.StoredProcedure, new SqlParameter("@Date", Date),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Transactional insert with the same eight values in the same order.
        /// </summary>
        public static Income SP_Income_Insert(SqlConnection con, SqlTransaction transaction, DateTime Date, double Amount, string Description, int AccountChartId, int CustomerId, double Paid, bool Type, string Number)
        {
            return DbClass.ExecuteNonQuery<Income>(con, transaction, "SP_Income_Insert", CommandType.StoredProcedure, new SqlParameter("@Date", Date),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Id selects the row, and the other eight values replace the stored ones in the same order
        /// as the insert, so every field must be supplied, even unchanged ones.
        /// </summary>
        public static Income SP_Income_Update(int Id, DateTime Date, double Amount, string Description, int AccountChartId, int CustomerId, double Paid, bool Type, string Number)
        {
            return DbClass.ExecuteNonQuery<Income>("SP_Income_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date", Date),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Transactional update. Pairing it with other calls on one transaction lets the caller
        /// roll back a partly applied change.
        /// </summary>
        public static Income SP_Income_Update(SqlConnection con, SqlTransaction transaction, int Id, DateTime Date, double Amount, string Description, int AccountChartId, int CustomerId, double Paid, bool Type, string Number)
        {
            return DbClass.ExecuteNonQuery<Income>(con, transaction, "SP_Income_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Date", Date),new SqlParameter("@Amount", Amount),new SqlParameter("@Description", Description),new SqlParameter("@AccountChartId", AccountChartId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Paid", Paid),new SqlParameter("@Type", Type),new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Deletes an income row by its int key.
        /// </summary>
        public static Income SP_Income_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Income>("SP_Income_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional delete of an income row.
        /// </summary>
        public static Income SP_Income_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Income>(con, transaction, "SP_Income_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Lists every job row, passing null as the parameter array.
        /// </summary>
        public static List<Job> SP_Job_SelectAll()
        {
            return  DbClass.ExecuteQuery<Job>("SP_Job_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Three optional filters, each sent with a null value when omitted; the procedure decides
        /// how nulls are matched.
        /// </summary>
        public static List<Job> SP_Job_Select(int? Id = null, string Name = null, string Description = null)
        {
            return  DbClass.ExecuteQuery<Job>("SP_Job_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name),new SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Transactional form of the full job listing.
        /// </summary>
        public static List<Job> SP_Job_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return  DbClass.ExecuteQuery<Job>(con, transaction, "SP_Job_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional filtered select over Id, Name and Description.
        /// </summary>
        public static List<Job> SP_Job_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Description = null)
        {
            return  DbClass.ExecuteQuery<Job>(con, transaction, "SP_Job_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name),new SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Runs without a caller's connection or transaction, like the other overloads that take no
        /// con argument. Like the Gender and Income versions, it returns the procedure's whole
        /// result as a list.
        /// </summary>
        public static List<Job> SP_Job_FirstOrDefault(int? Id = null, string Name = null, string Description = null)
        {
            return  DbClass.ExecuteQuery<Job>("SP_Job_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id),new SqlParameter("@Name", Name),new SqlParameter("@Description", Description));
        }
    }
}
