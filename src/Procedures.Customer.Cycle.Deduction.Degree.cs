/*
 * Wraps SQL Server stored procedures for customers, cycles, deductions and degrees as static
 * methods. Each method builds one SqlParameter per argument and hands DbClass the procedure name,
 * CommandType.StoredProcedure and those parameters. Reads go through DbClass.ExecuteQuery and come
 * back as lists of the matching model type. Counts go through DbClass.ExecuteScalar and are cast
 * to int, and inserts, updates and deletes go through DbClass.ExecuteNonQuery typed to the model.
 * Most procedures come in two overloads: one with no connection, and one that forwards a caller's
 * SqlConnection and SqlTransaction to DbClass. The "@" names here must match the procedures' own
 * parameter names, because SqlClient binds stored procedure parameters by name, not by position.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using Z.Core.Db;

namespace Z.Data
{
    public static partial class Procedures
    {

/// <summary>
/// Sends the full set of customer fields to SP_Customer_Update on the caller's connection and
/// transaction. The parameters are value types and strings, so only a null string can drop out.
/// SqlClient does not send a parameter whose Value is null, and the procedure then uses its own
/// default or reports a missing argument. Sending SQL NULL would need DBNull.Value, which this
/// signature cannot carry.
/// </summary>
public static Z.Data.Model.Customer SP_Customer_Update(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id, global::System.String Name, global::System.String Mail, global::System.Double OpeningBalance, global::System.DateTime Date, global::System.String BankName, global::System.String BankAccountNumber, global::System.Int32 SalePriceLevel, global::System.String ShippingMail1, global::System.String Mobile1, global::System.String Mobile2, global::System.String Telephone1, global::System.String Telephone2, global::System.String Country, global::System.String City, global::System.String Area, global::System.String Address, global::System.String CorrespondenceCountry1, global::System.String CorrespondenceCity1, global::System.String CorrespondenceArea1, global::System.String CorrespondenceStreet1, global::System.String ZipCode1, global::System.String CorrespondenceCountry2, global::System.String CorrespondenceCity2, global::System.String CorrespondenceArea2, global::System.String CorrespondenceStreet2, global::System.String ZipCode2, global::System.Boolean IsActive, global::System.String CompanyName, global::System.Int32 PaymentTypeID, global::System.String ShippingCountry, global::System.String ShippingCity, global::System.String ShippingArea, global::System.String ShippingStreet, global::System.String ShippingZipCode, global::System.String ShippingMobile, global::System.String ShippingTelephone, global::System.String ShippingMail, global::System.String ShippingCountry1, global::System.String ShippingCity1, global::System.String ShippingArea1, global::System.String ShippingStreet1, global::System.String ShippingZipCode1, global::System.String ShippingMobile1, global::System.String ShippingTelephone1, global::System.Int32 DueLimitInDays, global::System.Double AdditionalDiscountPercent, global::System.Int32 AccountChartId, global::System.Double Activity, global::System.Double Balance)
        {
            // Each SqlParameter takes its type from the boxed value: Int32 becomes int, Double
            // becomes float, Boolean becomes bit, String becomes nvarchar and DateTime becomes
            // datetime. Because Date maps to datetime, a date before 1753, such as
            // default(DateTime) in year 1, fails the SqlDateTime range check when the command
            // runs. Order here need not match the procedure. Adding a column means adding both a
            // method parameter and a matching "@" name.
            return DbClass.ExecuteNonQuery<Z.Data.Model.Customer>(con, transaction, "SP_Customer_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Mail", Mail), new SqlParameter("@OpeningBalance", OpeningBalance), new SqlParameter("@Date", Date), new SqlParameter("@BankName", BankName), new SqlParameter("@BankAccountNumber", BankAccountNumber), new SqlParameter("@SalePriceLevel", SalePriceLevel), new SqlParameter("@ShippingMail1", ShippingMail1), new SqlParameter("@Mobile1", Mobile1), new SqlParameter("@Mobile2", Mobile2), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Country", Country), new SqlParameter("@City", City), new SqlParameter("@Area", Area), new SqlParameter("@Address", Address), new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1), new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1), new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1), new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1), new SqlParameter("@ZipCode1", ZipCode1), new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2), new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2), new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2), new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2), new SqlParameter("@ZipCode2", ZipCode2), new SqlParameter("@IsActive", IsActive), new SqlParameter("@CompanyName", CompanyName), new SqlParameter("@PaymentTypeID", PaymentTypeID), new SqlParameter("@ShippingCountry", ShippingCountry), new SqlParameter("@ShippingCity", ShippingCity), new SqlParameter("@ShippingArea", ShippingArea), new SqlParameter("@ShippingStreet", ShippingStreet), new SqlParameter("@ShippingZipCode", ShippingZipCode), new SqlParameter("@ShippingMobile", ShippingMobile), new SqlParameter("@ShippingTelephone", ShippingTelephone), new SqlParameter("@ShippingMail", ShippingMail), new SqlParameter("@ShippingCountry1", ShippingCountry1), new SqlParameter("@ShippingCity1", ShippingCity1), new SqlParameter("@ShippingArea1", ShippingArea1), new SqlParameter("@ShippingStreet1", ShippingStreet1), new SqlParameter("@ShippingZipCode1", ShippingZipCode1), new SqlParameter("@ShippingMobile1", ShippingMobile1), new SqlParameter("@ShippingTelephone1", ShippingTelephone1), new SqlParameter("@DueLimitInDays", DueLimitInDays), new SqlParameter("@AdditionalDiscountPercent", AdditionalDiscountPercent), new SqlParameter("@AccountChartId", AccountChartId), new SqlParameter("@Activity", Activity), new SqlParameter("@Balance", Balance));
        }

/// <summary>
/// Deletes a customer by key with no caller connection, leaving connection handling to DbClass. The
/// Customer-typed return value is whatever DbClass.ExecuteNonQuery produces.
/// </summary>
public static Z.Data.Model.Customer SP_Customer_Delete(global::System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Customer>("SP_Customer_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// The same delete, given the caller's connection and transaction so it can be grouped with other
/// calls that receive the same pair.
/// </summary>
public static Z.Data.Model.Customer SP_Customer_Delete(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Customer>(con, transaction, "SP_Customer_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Reads cycles with no filter. Null is passed in place of any SqlParameter, so SP_Cycle_SelectAll
/// must be callable without arguments.
/// </summary>
public static List<Z.Data.Model.Cycle> SP_Cycle_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>("SP_Cycle_SelectAll", CommandType.StoredProcedure, null);
        }

public static List<Z.Data.Model.Cycle> SP_Cycle_Select(global::System.Int32? Id = null, global::System.String Name = null)
        {
            // An int? argument boxes to either a boxed int or null, so the object overload of the
            // SqlParameter constructor is chosen in both cases, and the SQL type is inferred only
            // when a value is present.
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>("SP_Cycle_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// Transactional form of SP_Cycle_SelectAll. It hands DbClass the caller's connection and
/// transaction instead of leaving connection handling to DbClass.
/// </summary>
public static List<Z.Data.Model.Cycle> SP_Cycle_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>(con, transaction, "SP_Cycle_SelectAll", CommandType.StoredProcedure, null);
        }

/// <summary>
/// Same optional filters as the other SP_Cycle_Select, forwarded with the caller's connection and
/// transaction. Null filters are omitted the same way.
/// </summary>
public static List<Z.Data.Model.Cycle> SP_Cycle_Select(SqlConnection con, SqlTransaction transaction, global::System.Int32? Id = null, global::System.String Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>(con, transaction, "SP_Cycle_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// The result is a List of Cycle, not a single Cycle. Callers take the first element themselves and
/// must allow for a list that may be empty.
/// </summary>
public static List<Z.Data.Model.Cycle> SP_Cycle_FirstOrDefault(global::System.Int32? Id = null, global::System.String Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>("SP_Cycle_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// Transactional overload of the first-match lookup. It also returns a list that the caller reduces
/// to one item.
/// </summary>
public static List<Z.Data.Model.Cycle> SP_Cycle_FirstOrDefault(SqlConnection con, SqlTransaction transaction, global::System.Int32? Id = null, global::System.String Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>(con, transaction, "SP_Cycle_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// Returns the count from SP_Cycle_Count for the optional filters. If DbClass.ExecuteScalar hands
/// back an object, the (int) cast is an unboxing. It throws when the value is null or boxed as
/// another type, such as a long, instead of yielding 0.
/// </summary>
public static int SP_Cycle_Count(global::System.Int32? Id = null, global::System.String Name = null)
        {
            // Nothing here turns a missing or empty scalar into zero, so the procedure must always
            // produce a value that casts to int.
            return (int)DbClass.ExecuteScalar("SP_Cycle_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// Transactional count. The same cast rule applies, and the count is taken with the caller's
/// connection and transaction.
/// </summary>
public static int SP_Cycle_Count(SqlConnection con, SqlTransaction transaction, global::System.Int32? Id = null, global::System.String Name = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Cycle_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

public static List<Z.Data.Model.Cycle> SP_Cycle_Select_ByID(global::System.Int32 Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>("SP_Cycle_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Same by-key read, with the caller's connection and transaction passed through to DbClass.
/// </summary>
public static List<Z.Data.Model.Cycle> SP_Cycle_Select_ByID(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Cycle>(con, transaction, "SP_Cycle_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Inserts a cycle from a name alone. No Id is sent, so this method cannot choose the new row's
/// key. A null Name is omitted by SqlClient rather than sent as SQL NULL.
/// </summary>
public static Z.Data.Model.Cycle SP_Cycle_Insert(global::System.String Name)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Cycle>("SP_Cycle_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
        }

/// <summary>
/// Transactional insert, so the new cycle can be written alongside other calls given the same
/// connection and transaction.
/// </summary>
public static Z.Data.Model.Cycle SP_Cycle_Insert(SqlConnection con, SqlTransaction transaction, global::System.String Name)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Cycle>(con, transaction, "SP_Cycle_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
        }

/// <summary>
/// Updates the cycle with the given Id. Both parameters are always built, and a null Name is
/// dropped rather than stored as NULL.
/// </summary>
public static Z.Data.Model.Cycle SP_Cycle_Update(global::System.Int32 Id, global::System.String Name)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Cycle>("SP_Cycle_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// Transactional update with the same parameters and null rule as the overload above.
/// </summary>
public static Z.Data.Model.Cycle SP_Cycle_Update(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id, global::System.String Name)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Cycle>(con, transaction, "SP_Cycle_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// Deletes one cycle by Id through ExecuteNonQuery. The Cycle-typed return value comes from
/// DbClass.
/// </summary>
public static Z.Data.Model.Cycle SP_Cycle_Delete(global::System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Cycle>("SP_Cycle_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Transactional delete of one cycle by Id.
/// </summary>
public static Z.Data.Model.Cycle SP_Cycle_Delete(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Cycle>(con, transaction, "SP_Cycle_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Reads deductions with no filter. Null is passed in place of any parameter.
/// </summary>
public static List<Z.Data.Model.Deduction> SP_Deduction_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>("SP_Deduction_SelectAll", CommandType.StoredProcedure, null);
        }

public static List<Z.Data.Model.Deduction> SP_Deduction_Select(global::System.Int32? Id = null, global::System.String Name = null, global::System.String Number = null, global::System.Int32? CycleId = null, global::System.Double? CycleDuration = null, global::System.Double? Amount = null, global::System.String Description = null, global::System.Boolean? IsActive = null)
        {
            // Nullable values box to their underlying type when present, so CycleDuration: 1.5 is
            // sent as a float 1.5, while a null nullable boxes to null and is left out.
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>("SP_Deduction_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Transactional form of SP_Deduction_SelectAll, with the caller's connection and transaction
/// passed through.
/// </summary>
public static List<Z.Data.Model.Deduction> SP_Deduction_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>(con, transaction, "SP_Deduction_SelectAll", CommandType.StoredProcedure, null);
        }

/// <summary>
/// Transactional filtered search. The null-omission rule is the same as the overload without a
/// connection.
/// </summary>
public static List<Z.Data.Model.Deduction> SP_Deduction_Select(SqlConnection con, SqlTransaction transaction, global::System.Int32? Id = null, global::System.String Name = null, global::System.String Number = null, global::System.Int32? CycleId = null, global::System.Double? CycleDuration = null, global::System.Double? Amount = null, global::System.String Description = null, global::System.Boolean? IsActive = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>(con, transaction, "SP_Deduction_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// First-match lookup over the same eight filters. It returns a list the caller reduces to one
/// item, and the list may be empty.
/// </summary>
public static List<Z.Data.Model.Deduction> SP_Deduction_FirstOrDefault(global::System.Int32? Id = null, global::System.String Name = null, global::System.String Number = null, global::System.Int32? CycleId = null, global::System.Double? CycleDuration = null, global::System.Double? Amount = null, global::System.String Description = null, global::System.Boolean? IsActive = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>("SP_Deduction_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Transactional first-match lookup, also returning a list.
/// </summary>
public static List<Z.Data.Model.Deduction> SP_Deduction_FirstOrDefault(SqlConnection con, SqlTransaction transaction, global::System.Int32? Id = null, global::System.String Name = null, global::System.String Number = null, global::System.Int32? CycleId = null, global::System.Double? CycleDuration = null, global::System.Double? Amount = null, global::System.String Description = null, global::System.Boolean? IsActive = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>(con, transaction, "SP_Deduction_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Deduction count over the optional filters, with the same int cast rule as SP_Cycle_Count: the
/// procedure's scalar must come back as an int.
/// </summary>
public static int SP_Deduction_Count(global::System.Int32? Id = null, global::System.String Name = null, global::System.String Number = null, global::System.Int32? CycleId = null, global::System.Double? CycleDuration = null, global::System.Double? Amount = null, global::System.String Description = null, global::System.Boolean? IsActive = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Deduction_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Transactional count of deductions, with the caller's connection and transaction passed through.
/// </summary>
public static int SP_Deduction_Count(SqlConnection con, SqlTransaction transaction, global::System.Int32? Id = null, global::System.String Name = null, global::System.String Number = null, global::System.Int32? CycleId = null, global::System.Double? CycleDuration = null, global::System.Double? Amount = null, global::System.String Description = null, global::System.Boolean? IsActive = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Deduction_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

public static List<Z.Data.Model.Deduction> SP_Deduction_Select_ByID(global::System.Int32 Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>("SP_Deduction_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Transactional by-key read of deductions.
/// </summary>
public static List<Z.Data.Model.Deduction> SP_Deduction_Select_ByID(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Deduction>(con, transaction, "SP_Deduction_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Inserts a deduction. CycleId, CycleDuration, Amount and IsActive are non-nullable, so they are
/// always sent, and a CycleId of 0 goes out as 0, not as a missing value. Only Name, Number and
/// Description can drop out, when null.
/// </summary>
public static Z.Data.Model.Deduction SP_Deduction_Insert(global::System.String Name, global::System.String Number, global::System.Int32 CycleId, global::System.Double CycleDuration, global::System.Double Amount, global::System.String Description, global::System.Boolean IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Deduction>("SP_Deduction_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Transactional insert with the same always-sent and omitted-when-null rules.
/// </summary>
public static Z.Data.Model.Deduction SP_Deduction_Insert(SqlConnection con, SqlTransaction transaction, global::System.String Name, global::System.String Number, global::System.Int32 CycleId, global::System.Double CycleDuration, global::System.Double Amount, global::System.String Description, global::System.Boolean IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Deduction>(con, transaction, "SP_Deduction_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Sends every deduction field for the row with this Id; no overload here takes only some fields. A
/// caller changing one field must pass the current values for the rest, for example read first with
/// SP_Deduction_Select_ByID.
/// </summary>
public static Z.Data.Model.Deduction SP_Deduction_Update(global::System.Int32 Id, global::System.String Name, global::System.String Number, global::System.Int32 CycleId, global::System.Double CycleDuration, global::System.Double Amount, global::System.String Description, global::System.Boolean IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Deduction>("SP_Deduction_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Transactional update. Passing the same con and transaction to SP_Deduction_Select_ByID first
/// lets the read and the write share one transaction.
/// </summary>
public static Z.Data.Model.Deduction SP_Deduction_Update(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id, global::System.String Name, global::System.String Number, global::System.Int32 CycleId, global::System.Double CycleDuration, global::System.Double Amount, global::System.String Description, global::System.Boolean IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Deduction>(con, transaction, "SP_Deduction_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@CycleId", CycleId), new SqlParameter("@CycleDuration", CycleDuration), new SqlParameter("@Amount", Amount), new SqlParameter("@Description", Description), new SqlParameter("@IsActive", IsActive));
        }

/// <summary>
/// Deletes one deduction by Id. The Deduction-typed return value comes from
/// DbClass.ExecuteNonQuery.
/// </summary>
public static Z.Data.Model.Deduction SP_Deduction_Delete(global::System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Deduction>("SP_Deduction_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Transactional delete of one deduction by Id.
/// </summary>
public static Z.Data.Model.Deduction SP_Deduction_Delete(SqlConnection con, SqlTransaction transaction, global::System.Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Deduction>(con, transaction, "SP_Deduction_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

/// <summary>
/// Reads degrees with no filter. Null is passed in place of any parameter.
/// </summary>
public static List<Z.Data.Model.Degree> SP_Degree_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Degree>("SP_Degree_SelectAll", CommandType.StoredProcedure, null);
        }

/// <summary>
/// Filtered degree lookup. A null Id or Name is omitted, so the procedure's defaults govern the
/// filters left out.
/// </summary>
public static List<Z.Data.Model.Degree> SP_Degree_Select(global::System.Int32? Id = null, global::System.String Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Degree>("SP_Degree_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// Transactional form of SP_Degree_SelectAll.
/// </summary>
public static List<Z.Data.Model.Degree> SP_Degree_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Degree>(con, transaction, "SP_Degree_SelectAll", CommandType.StoredProcedure, null);
        }

/// <summary>
/// Transactional filtered degree lookup with the same null-omission rule.
/// </summary>
public static List<Z.Data.Model.Degree> SP_Degree_Select(SqlConnection con, SqlTransaction transaction, global::System.Int32? Id = null, global::System.String Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Degree>(con, transaction, "SP_Degree_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

/// <summary>
/// First-match degree lookup that returns a list. The caller takes the first element and must allow
/// for an empty list.
/// </summary>
public static List<Z.Data.Model.Degree> SP_Degree_FirstOrDefault(global::System.Int32? Id = null, global::System.String Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Degree>("SP_Degree_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
        }

    }
}
