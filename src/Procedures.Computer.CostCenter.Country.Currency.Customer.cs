/*
 * Exposes stored procedures for computers, cost centers, countries, currencies and customers as
 * static methods of the partial Procedures class. Each method builds SqlParameter objects from its
 * arguments and passes them to DbClass with the procedure name and CommandType.StoredProcedure.
 * Most operations come in pairs: one form lets DbClass handle the connection, and the other first
 * passes the caller's SqlConnection and SqlTransaction so the call joins work the caller will
 * commit or roll back. Read methods return the List from DbClass.ExecuteQuery, Count methods unbox
 * DbClass.ExecuteScalar's result to int, and Insert, Update and Delete return whatever
 * DbClass.ExecuteNonQuery builds for the entity type. These methods keep no state, so ordering and
 * atomicity across calls depend only on the caller's connection and transaction.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
	//region Procedures
	public static partial class Procedures
	{
		//region Computer
//region "SP_Computer_Insert"
public static Computer SP_Computer_Insert(int CompanyBanchId, string CpuNumber, bool IsActive, string Location, int BranchId)
{
    // Each parameter's type is inferred from its value: int maps to Int, bool to Bit, and string
    // to NVarChar.
    return DbClass.ExecuteNonQuery<Computer>("SP_Computer_Insert", CommandType.StoredProcedure, new SqlParameter("@CompanyBanchId", CompanyBanchId), new SqlParameter("@CpuNumber", CpuNumber), new SqlParameter("@IsActive", IsActive), new SqlParameter("@Location", Location), new SqlParameter("@BranchId", BranchId));
}
//endregion

public static Computer SP_Computer_Insert(SqlConnection con, SqlTransaction transaction, int CompanyBanchId, string CpuNumber, bool IsActive, string Location, int BranchId)
{
    // Passing con and transaction lets the insert join work the caller already started. The
    // transaction must have been begun on con, because SqlClient rejects a command whose
    // transaction belongs to a different connection.
    return DbClass.ExecuteNonQuery<Computer>(con, transaction, "SP_Computer_Insert", CommandType.StoredProcedure, new SqlParameter("@CompanyBanchId", CompanyBanchId), new SqlParameter("@CpuNumber", CpuNumber), new SqlParameter("@IsActive", IsActive), new SqlParameter("@Location", Location), new SqlParameter("@BranchId", BranchId));
}

//region "SP_Computer_Update"
public static Computer SP_Computer_Update(int Id, int CompanyBanchId, string CpuNumber, bool IsActive, string Location, int BranchId)
{
    // @Id picks the row and the other five values are sent with it. With
    // CommandType.StoredProcedure, parameters are bound by name, so each string, @CompanyBanchId
    // included, must match the procedure's declared name exactly or the call fails.
    return DbClass.ExecuteNonQuery<Computer>("SP_Computer_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyBanchId", CompanyBanchId), new SqlParameter("@CpuNumber", CpuNumber), new SqlParameter("@IsActive", IsActive), new SqlParameter("@Location", Location), new SqlParameter("@BranchId", BranchId));
}
//endregion

public static Computer SP_Computer_Update(SqlConnection con, SqlTransaction transaction, int Id, int CompanyBanchId, string CpuNumber, bool IsActive, string Location, int BranchId)
{
    // Takes the same parameter list as the update above, but it runs on the caller's transaction,
    // so the change stands or falls with the rest of that work.
    return DbClass.ExecuteNonQuery<Computer>(con, transaction, "SP_Computer_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyBanchId", CompanyBanchId), new SqlParameter("@CpuNumber", CpuNumber), new SqlParameter("@IsActive", IsActive), new SqlParameter("@Location", Location), new SqlParameter("@BranchId", BranchId));
}

//region "SP_Computer_Delete"
public static Computer SP_Computer_Delete(int Id)
{
    // Only @Id is sent. The result is typed as Computer rather than the int row count that
    // SqlCommand.ExecuteNonQuery gives, so what it holds is decided by DbClass.
    return DbClass.ExecuteNonQuery<Computer>("SP_Computer_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
//endregion
public static Computer SP_Computer_Delete(SqlConnection con, SqlTransaction transaction, int Id)
{
    // This is the transactional delete, so the removal is undone if the caller rolls back the
    // transaction.
    return DbClass.ExecuteNonQuery<Computer>(con, transaction, "SP_Computer_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}

		//endregion
		//region CostCenter
public static List<CostCenter> SP_CostCenter_SelectAll()
{
    // Passing null fills the params argument with a null array rather than an empty one, so
    // DbClass receives no parameter collection at all.
    return DbClass.ExecuteQuery<CostCenter>("SP_CostCenter_SelectAll", CommandType.StoredProcedure, null);
}
public static List<CostCenter> SP_CostCenter_Select(int? Id = default(int?), string Name = default(string), long? IsActive = default(long?))
{
    // IsActive is a long? here, so a supplied value goes as BigInt, not Bit. For example, 1L is
    // sent as BigInt 1.
    return DbClass.ExecuteQuery<CostCenter>("SP_CostCenter_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static List<CostCenter> SP_CostCenter_SelectAll(SqlConnection con, SqlTransaction transaction)
{
    // Same null params array as the connectionless SelectAll, but the read runs inside the
    // caller's transaction.
    return DbClass.ExecuteQuery<CostCenter>(con, transaction, "SP_CostCenter_SelectAll", CommandType.StoredProcedure, null);
}
/// <summary>
/// Same filters and null-omission rule as the connectionless Select. Because the read runs in the
/// caller's transaction, it can see rows that transaction wrote but has not yet committed.
/// </summary>
public static List<CostCenter> SP_CostCenter_Select(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string), long? IsActive = default(long?))
{
    return DbClass.ExecuteQuery<CostCenter>(con, transaction, "SP_CostCenter_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

/// <summary>
/// Returns the whole List from ExecuteQuery rather than one CostCenter. Callers take the first
/// element themselves and must handle an empty list when nothing matches.
/// </summary>
public static List<CostCenter> SP_CostCenter_FirstOrDefault(int? Id = default(int?), string Name = default(string), long? IsActive = default(long?))
{
    return DbClass.ExecuteQuery<CostCenter>("SP_CostCenter_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static List<CostCenter> SP_CostCenter_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string), long? IsActive = default(long?))
{
    // Same list-shaped result as the connectionless form, read through the caller's connection and
    // transaction.
    return DbClass.ExecuteQuery<CostCenter>(con, transaction, "SP_CostCenter_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static int SP_CostCenter_Count(int? Id = default(int?), string Name = default(string), long? IsActive = default(long?))
{
    // The cast unboxes DbClass.ExecuteScalar's result, so it succeeds only for a boxed Int32. A
    // boxed 7 gives 7, but a boxed 7L or DBNull throws InvalidCastException and a null throws
    // NullReferenceException, with no conversion.
    return (int)DbClass.ExecuteScalar("SP_CostCenter_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static int SP_CostCenter_Count(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string), long? IsActive = default(long?))
{
    // The same unboxing rule applies, so the procedure must return an int even when it runs on the
    // caller's transaction.
    return (int)DbClass.ExecuteScalar(con, transaction, "SP_CostCenter_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static List<CostCenter> SP_CostCenter_Select_ByID(int Id)
{
    return DbClass.ExecuteQuery<CostCenter>("SP_CostCenter_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static List<CostCenter> SP_CostCenter_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
{
    return DbClass.ExecuteQuery<CostCenter>(con, transaction, "SP_CostCenter_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static CostCenter SP_CostCenter_Insert(string Name, long IsActive)
{
    return DbClass.ExecuteNonQuery<CostCenter>("SP_CostCenter_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static CostCenter SP_CostCenter_Insert(SqlConnection con, SqlTransaction transaction, string Name, long IsActive)
{
    // This is the transactional insert. A key generated here is part of the caller's transaction
    // until that transaction commits.
    return DbClass.ExecuteNonQuery<CostCenter>(con, transaction, "SP_CostCenter_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}
public static CostCenter SP_CostCenter_Update(int Id, string Name, long IsActive)
{
    // All three values are sent on every call. A null Name would be left out by SqlClient rather
    // than cleared, so the procedure then needs a default for it.
    return DbClass.ExecuteNonQuery<CostCenter>("SP_CostCenter_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static CostCenter SP_CostCenter_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name, long IsActive)
{
    return DbClass.ExecuteNonQuery<CostCenter>(con, transaction, "SP_CostCenter_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@IsActive", IsActive));
}

public static CostCenter SP_CostCenter_Delete(int Id)
{
    // Deletes by @Id alone and returns the object DbClass builds, not a row count.
    return DbClass.ExecuteNonQuery<CostCenter>("SP_CostCenter_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static CostCenter SP_CostCenter_Delete(SqlConnection con, SqlTransaction transaction, int Id)
{
    // This is the transactional delete, and it is reversed if the caller rolls back.
    return DbClass.ExecuteNonQuery<CostCenter>(con, transaction, "SP_CostCenter_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}

		//endregion
		//region Country
public static List<Country> SP_Country_SelectAll()
{
    // Sends a null params array, the same as the other SelectAll methods.
    return DbClass.ExecuteQuery<Country>("SP_Country_SelectAll", CommandType.StoredProcedure, null);
}
public static List<Country> SP_Country_Select(int? Id = default(int?), string Name = default(string))
{
    return DbClass.ExecuteQuery<Country>("SP_Country_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

public static List<Country> SP_Country_SelectAll(SqlConnection con, SqlTransaction transaction)
{
    return DbClass.ExecuteQuery<Country>(con, transaction, "SP_Country_SelectAll", CommandType.StoredProcedure, null);
}
public static List<Country> SP_Country_Select(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string))
{
    return DbClass.ExecuteQuery<Country>(con, transaction, "SP_Country_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

/// <summary>
/// Like the CostCenter version, this returns the full list. Callers pick the first element and
/// handle an empty result.
/// </summary>
public static List<Country> SP_Country_FirstOrDefault(int? Id = default(int?), string Name = default(string))
{
    return DbClass.ExecuteQuery<Country>("SP_Country_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

public static List<Country> SP_Country_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string))
{
    return DbClass.ExecuteQuery<Country>(con, transaction, "SP_Country_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

public static int SP_Country_Count(int? Id = default(int?), string Name = default(string))
{
    // The scalar must be a boxed Int32 for the cast to succeed. A bigint count or a NULL result
    // throws.
    return (int)DbClass.ExecuteScalar("SP_Country_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

public static int SP_Country_Count(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string))
{
    return (int)DbClass.ExecuteScalar(con, transaction, "SP_Country_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

public static List<Country> SP_Country_Select_ByID(int Id)
{
    return DbClass.ExecuteQuery<Country>("SP_Country_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static List<Country> SP_Country_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
{
    return DbClass.ExecuteQuery<Country>(con, transaction, "SP_Country_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static Country SP_Country_Insert(string Name)
{
    // Name is the only value sent, so the key and any other columns come from the procedure.
    return DbClass.ExecuteNonQuery<Country>("SP_Country_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
}

public static Country SP_Country_Insert(SqlConnection con, SqlTransaction transaction, string Name)
{
    return DbClass.ExecuteNonQuery<Country>(con, transaction, "SP_Country_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name));
}
public static Country SP_Country_Update(int Id, string Name)
{
    // With CommandType.StoredProcedure, @Id and @Name are bound by name, so their order here does
    // not matter.
    return DbClass.ExecuteNonQuery<Country>("SP_Country_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

public static Country SP_Country_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name)
{
    return DbClass.ExecuteNonQuery<Country>(con, transaction, "SP_Country_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name));
}

public static Country SP_Country_Delete(int Id)
{
    // Deletes by @Id only, outside any caller transaction, so the change is not tied to other
    // work.
    return DbClass.ExecuteNonQuery<Country>("SP_Country_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static Country SP_Country_Delete(SqlConnection con, SqlTransaction transaction, int Id)
{
    return DbClass.ExecuteNonQuery<Country>(con, transaction, "SP_Country_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}

		//endregion
		//region Currency
public static List<Currency> SP_Currency_SelectAll()
{
    return DbClass.ExecuteQuery<Currency>("SP_Currency_SelectAll", CommandType.StoredProcedure, null);
}
/// <summary>
/// IsActive is bool? here, so true goes as Bit 1, unlike CostCenter's long filter. Leaving it null
/// omits it, as with the other filters.
/// </summary>
public static List<Currency> SP_Currency_Select(int? Id = default(int?), string Name = default(string), string Symbol = default(string), bool? IsActive = default(bool?))
{
    return DbClass.ExecuteQuery<Currency>("SP_Currency_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static List<Currency> SP_Currency_SelectAll(SqlConnection con, SqlTransaction transaction)
{
    return DbClass.ExecuteQuery<Currency>(con, transaction, "SP_Currency_SelectAll", CommandType.StoredProcedure, null);
}
public static List<Currency> SP_Currency_Select(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string), string Symbol = default(string), bool? IsActive = default(bool?))
{
    return DbClass.ExecuteQuery<Currency>(con, transaction, "SP_Currency_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

/// <summary>
/// Returns the List from ExecuteQuery, so narrowing it to one Currency is left to the caller.
/// </summary>
public static List<Currency> SP_Currency_FirstOrDefault(int? Id = default(int?), string Name = default(string), string Symbol = default(string), bool? IsActive = default(bool?))
{
    return DbClass.ExecuteQuery<Currency>("SP_Currency_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static List<Currency> SP_Currency_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string), string Symbol = default(string), bool? IsActive = default(bool?))
{
    return DbClass.ExecuteQuery<Currency>(con, transaction, "SP_Currency_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static int SP_Currency_Count(int? Id = default(int?), string Name = default(string), string Symbol = default(string), bool? IsActive = default(bool?))
{
    // The same unboxing rule holds: only a boxed Int32 converts, and a long, DBNull or null
    // throws.
    return (int)DbClass.ExecuteScalar("SP_Currency_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static int SP_Currency_Count(SqlConnection con, SqlTransaction transaction, int? Id = default(int?), string Name = default(string), string Symbol = default(string), bool? IsActive = default(bool?))
{
    return (int)DbClass.ExecuteScalar(con, transaction, "SP_Currency_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static List<Currency> SP_Currency_Select_ByID(int Id)
{
    // @Id is always present, and an unknown Id yields whatever the procedure returns, usually an
    // empty list.
    return DbClass.ExecuteQuery<Currency>("SP_Currency_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static List<Currency> SP_Currency_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
{
    return DbClass.ExecuteQuery<Currency>(con, transaction, "SP_Currency_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static Currency SP_Currency_Insert(string Name, string Symbol, bool IsActive)
{
    // Symbol is sent as NVarChar alongside Name. A null Symbol or Name is left out by SqlClient,
    // so the procedure then needs a default for it.
    return DbClass.ExecuteNonQuery<Currency>("SP_Currency_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static Currency SP_Currency_Insert(SqlConnection con, SqlTransaction transaction, string Name, string Symbol, bool IsActive)
{
    return DbClass.ExecuteNonQuery<Currency>(con, transaction, "SP_Currency_Insert", CommandType.StoredProcedure, new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}
public static Currency SP_Currency_Update(int Id, string Name, string Symbol, bool IsActive)
{
    // All four values go on each call, with @Id identifying the row.
    return DbClass.ExecuteNonQuery<Currency>("SP_Currency_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static Currency SP_Currency_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name, string Symbol, bool IsActive)
{
    return DbClass.ExecuteNonQuery<Currency>(con, transaction, "SP_Currency_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Symbol", Symbol), new SqlParameter("@IsActive", IsActive));
}

public static Currency SP_Currency_Delete(int Id)
{
    // Deletes by @Id alone, with DbClass managing the connection.
    return DbClass.ExecuteNonQuery<Currency>("SP_Currency_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}
public static Currency SP_Currency_Delete(SqlConnection con, SqlTransaction transaction, int Id)
{
    return DbClass.ExecuteNonQuery<Currency>(con, transaction, "SP_Currency_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
}

		//endregion
		//region Customer
public static List<Customer> SP_Customer_SelectAll()
{
    // Passes a null params array like the other SelectAll methods and relies on DbClass for the
    // connection, with no caller transaction involved.
    return DbClass.ExecuteQuery<Customer>("SP_Customer_SelectAll", CommandType.StoredProcedure, null);
}
}
}
