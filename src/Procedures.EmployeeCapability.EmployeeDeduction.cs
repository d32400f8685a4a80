using System;
using Z.Core.Db;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Z.Data.Model;

#pragma warning disable 1591
namespace Z.Data
{
	public static partial class Procedures
	{
		#region SP_EmployeeCapability

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date_From"></param>
		/// <param name="Date_To"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Note"></param>
		/// <returns>A list of EmployeeCapability entity.</returns>
		public static List<EmployeeCapability> SP_EmployeeCapability_Select(
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			string Name = default(string),
			DateTime? Date_From = default(DateTime?),
			DateTime? Date_To = default(DateTime?),
			string Place = default(string),
			int? DegreeId = default(int?),
			string Note = default(string)
			)
		{
			// Each optional filter that is left null reaches SqlParameter as a null reference, not
			// DBNull.Value. ADO.NET does not send a parameter whose Value is null, so SQL Server
			// falls back to the procedure's own default for it. A procedure parameter with no
			// default then fails with an error that the parameter was not supplied. Calling with
			// no arguments at all therefore depends on every filter having a default in
			// SP_EmployeeCapability_Select. Because the command type is StoredProcedure, the "@"
			// names are matched to the procedure's parameters by name, not by position, so each
			// string must match the procedure exactly. Changing a C# argument name alone does not
			// affect the call.
			return DbClass.ExecuteQuery<EmployeeCapability>("SP_EmployeeCapability_Select", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date_From", Date_From),
				new SqlParameter("@Date_To", Date_To),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Select all records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <returns>A list of EmployeeCapability entity.</returns>
		public static List<EmployeeCapability> SP_EmployeeCapability_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			// The caller owns the connection and transaction. Nothing in this method opens,
			// commits, rolls back or disposes either one, so the caller must keep them alive and
			// finish the transaction. Passing them lets this read see rows written earlier in the
			// same uncommitted transaction.
			return DbClass.ExecuteQuery<EmployeeCapability>(con, transaction, "SP_EmployeeCapability_SelectAll", CommandType.StoredProcedure);
		}

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date_From"></param>
		/// <param name="Date_To"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Note"></param>
		/// <returns>A list of EmployeeCapability entity.</returns>
		public static List<EmployeeCapability> SP_EmployeeCapability_Select(
			SqlConnection con, SqlTransaction transaction,
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			string Name = default(string),
			DateTime? Date_From = default(DateTime?),
			DateTime? Date_To = default(DateTime?),
			string Place = default(string),
			int? DegreeId = default(int?),
			string Note = default(string)
			)
		{
			// This has the same filter rules as the overload without a connection. A null argument
			// is not sent, so the procedure default applies. An empty string is sent as a real
			// value, so it does not act like an omitted filter. New SqlParameter objects are built
			// on every call because a parameter can belong to only one parameter collection at a
			// time. Reusing one across calls would make ADO.NET reject it.
			return DbClass.ExecuteQuery<EmployeeCapability>(con, transaction, "SP_EmployeeCapability_Select", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date_From", Date_From),
				new SqlParameter("@Date_To", Date_To),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date_From"></param>
		/// <param name="Date_To"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Note"></param>
		/// <returns>A list of EmployeeCapability entity.</returns>
		public static List<EmployeeCapability> SP_EmployeeCapability_FirstOrDefault(
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			string Name = default(string),
			DateTime? Date_From = default(DateTime?),
			DateTime? Date_To = default(DateTime?),
			string Place = default(string),
			int? DegreeId = default(int?),
			string Note = default(string)
			)
		{
			// Despite the name, this returns a List, not a single entity. Any limit to one row has
			// to come from SP_EmployeeCapability_FirstOrDefault itself. Callers should take the
			// first element and handle the case where the list has no elements.
			return DbClass.ExecuteQuery<EmployeeCapability>("SP_EmployeeCapability_FirstOrDefault", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date_From", Date_From),
				new SqlParameter("@Date_To", Date_To),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date_From"></param>
		/// <param name="Date_To"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Note"></param>
		/// <returns>A list of EmployeeCapability entity.</returns>
		public static List<EmployeeCapability> SP_EmployeeCapability_FirstOrDefault(
			SqlConnection con, SqlTransaction transaction,
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			string Name = default(string),
			DateTime? Date_From = default(DateTime?),
			DateTime? Date_To = default(DateTime?),
			string Place = default(string),
			int? DegreeId = default(int?),
			string Note = default(string)
			)
		{
			// This is the transactional form of FirstOrDefault. It returns a List as well, so the
			// caller picks the single row. The connection and transaction stay owned by the
			// caller, as with the other overloads that take con.
			return DbClass.ExecuteQuery<EmployeeCapability>(con, transaction, "SP_EmployeeCapability_FirstOrDefault", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date_From", Date_From),
				new SqlParameter("@Date_To", Date_To),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Count records from the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date_From"></param>
		/// <param name="Date_To"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Note"></param>
		/// <returns>number of records.</returns>
		public static int SP_EmployeeCapability_Count(
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			string Name = default(string),
			DateTime? Date_From = default(DateTime?),
			DateTime? Date_To = default(DateTime?),
			string Place = default(string),
			int? DegreeId = default(int?),
			string Note = default(string)
			)
		{
			// The cast unboxes the scalar, so the procedure must return an int column. A bigint
			// result arrives as a boxed long and throws InvalidCastException. A DBNull result also
			// throws InvalidCastException, and a null reference throws NullReferenceException. For
			// example, a count of 12 returned as int gives 12, but the same 12 returned as bigint
			// throws instead of converting. Null filters are omitted the same way as in Select, so
			// the procedure defaults decide what is counted.
			return (int)DbClass.ExecuteScalar("SP_EmployeeCapability_Count", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date_From", Date_From),
				new SqlParameter("@Date_To", Date_To),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Count records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date_From"></param>
		/// <param name="Date_To"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Note"></param>
		/// <returns>number of records.</returns>
		public static int SP_EmployeeCapability_Count(
			SqlConnection con, SqlTransaction transaction,
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			string Name = default(string),
			DateTime? Date_From = default(DateTime?),
			DateTime? Date_To = default(DateTime?),
			string Place = default(string),
			int? DegreeId = default(int?),
			string Note = default(string)
			)
		{
			// The unboxing rule is the same as for the count without a connection: the scalar must
			// be exactly an int. Because it runs on the caller's connection and transaction, the
			// count includes the caller's own uncommitted inserts and deletes.
			return (int)DbClass.ExecuteScalar(con, transaction, "SP_EmployeeCapability_Count", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date_From", Date_From),
				new SqlParameter("@Date_To", Date_To),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Select record from the database by Id.
		/// </summary>
		/// <param name="Id"></param>
		/// <returns>A list of EmployeeCapability entity.</returns>
		public static List<EmployeeCapability> SP_EmployeeCapability_Select_ByID(int Id)
		{
			// Id is a non-nullable int here, so it is always sent, and 0 is sent as 0 rather than
			// being omitted. The result is a List, so the caller must read the first element and
			// handle the case of no matching row.
			return DbClass.ExecuteQuery<EmployeeCapability>("SP_EmployeeCapability_Select_ByID", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
				);
		}

		/// <summary>
		/// Select record from the database by Id.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <returns>A list of EmployeeCapability entity.</returns>
		public static List<EmployeeCapability> SP_EmployeeCapability_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
		{
			// This is the transactional form of the lookup by Id. The caller supplies and later
			// closes the connection and transaction. The result is a List in the same way as the
			// overload without a connection.
			return DbClass.ExecuteQuery<EmployeeCapability>(con, transaction, "SP_EmployeeCapability_Select_ByID", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
				);
		}

		/// <summary>
		/// Insert a record in the database.
		/// </summary>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Image"></param>
		/// <param name="Note"></param>
		/// <returns>A EmployeeCapability entity.</returns>
		public static EmployeeCapability SP_EmployeeCapability_Insert(
			int EmployeeId,
			string Name,
			DateTime Date,
			string Place,
			int DegreeId,
			byte[] Image,
			string Note
			)
		{
			// The value types EmployeeId, DegreeId and Date are always sent. A reference-type
			// argument left null (Name, Place, Image or Note) is not sent at all, so the procedure
			// default is used or the call fails if there is none. Date is inferred as SQL
			// datetime, whose range starts in the year 1753. Passing default(DateTime), which is
			// 0001-01-01, makes ADO.NET throw a SqlDateTime overflow before anything is written.
			// Image is inferred as varbinary. The returned entity comes from
			// DbClass.ExecuteNonQuery, not from reading the inserted row here.
			return DbClass.ExecuteNonQuery<EmployeeCapability>("SP_EmployeeCapability_Insert", CommandType.StoredProcedure,
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date", Date),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Image", Image),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Insert a record in the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Image"></param>
		/// <param name="Note"></param>
		/// <returns>A EmployeeCapability entity.</returns>
		public static EmployeeCapability SP_EmployeeCapability_Insert(
			SqlConnection con, SqlTransaction transaction,
			int EmployeeId,
			string Name,
			DateTime Date,
			string Place,
			int DegreeId,
			byte[] Image,
			string Note
			)
		{
			// This is the transactional insert. The row stays uncommitted until the caller
			// commits, and a rollback by the caller discards it. The null-omission rule and the
			// datetime range limit on Date apply here just as in the overload without a
			// connection.
			return DbClass.ExecuteNonQuery<EmployeeCapability>(con, transaction, "SP_EmployeeCapability_Insert", CommandType.StoredProcedure,
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date", Date),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Image", Image),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Update a record in the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Image"></param>
		/// <param name="Note"></param>
		/// <returns>A EmployeeCapability entity.</returns>
		public static EmployeeCapability SP_EmployeeCapability_Update(
			int Id,
			int EmployeeId,
			string Name,
			DateTime Date,
			string Place,
			int DegreeId,
			byte[] Image,
			string Note
			)
		{
			// Update sends every column, including Image. Passing null for Image, Name, Place or
			// Note omits that parameter rather than setting the column to NULL, so what happens
			// depends on the procedure's default for it. Date has the same datetime lower bound of
			// 1753 as the insert.
			return DbClass.ExecuteNonQuery<EmployeeCapability>("SP_EmployeeCapability_Update", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date", Date),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Image", Image),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Update a record in the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="Name"></param>
		/// <param name="Date"></param>
		/// <param name="Place"></param>
		/// <param name="DegreeId"></param>
		/// <param name="Image"></param>
		/// <param name="Note"></param>
		/// <returns>A EmployeeCapability entity.</returns>
		public static EmployeeCapability SP_EmployeeCapability_Update(
			SqlConnection con, SqlTransaction transaction,
			int Id,
			int EmployeeId,
			string Name,
			DateTime Date,
			string Place,
			int DegreeId,
			byte[] Image,
			string Note
			)
		{
			// This is the transactional update. Every column value is sent as given, with null
			// reference arguments omitted. The change is visible only inside the caller's
			// transaction until the caller commits.
			return DbClass.ExecuteNonQuery<EmployeeCapability>(con, transaction, "SP_EmployeeCapability_Update", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Date", Date),
				new SqlParameter("@Place", Place),
				new SqlParameter("@DegreeId", DegreeId),
				new SqlParameter("@Image", Image),
				new SqlParameter("@Note", Note)
				);
		}

		/// <summary>
		/// Delete a record in the database by Id.
		/// </summary>
		/// <param name="Id"></param>
		/// <returns>A EmployeeCapability entity.</returns>
		public static EmployeeCapability SP_EmployeeCapability_Delete(int Id)
		{
			// Only the Id is sent, and a non-nullable int is always included. Whether a missing Id
			// is an error or a silent no-op is decided by SP_EmployeeCapability_Delete.
			return DbClass.ExecuteNonQuery<EmployeeCapability>("SP_EmployeeCapability_Delete", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
				);
		}

		/// <summary>
		/// Delete a record in the database by Id.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <returns>A EmployeeCapability entity.</returns>
		public static EmployeeCapability SP_EmployeeCapability_Delete(SqlConnection con, SqlTransaction transaction, int Id)
		{
			// This is the transactional delete. The caller's rollback restores the row, and the
			// caller's commit makes the removal permanent. Nothing here ends the transaction.
			return DbClass.ExecuteNonQuery<EmployeeCapability>(con, transaction, "SP_EmployeeCapability_Delete", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
				);
		}

		#endregion

		#region SP_EmployeeDeduction

		/// <summary>
		/// Select all records from the database.
		/// </summary>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_SelectAll()
		{
			// This opens no transaction of its own, so it reads whatever rows are committed at the
			// time of the call, subject to the database's isolation settings.
			return DbClass.ExecuteQuery<EmployeeDeduction>("SP_EmployeeDeduction_SelectAll", CommandType.StoredProcedure);
		}

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered_From"></param>
		/// <param name="DateEntered_To"></param>
		/// <param name="DateApplied_From"></param>
		/// <param name="DateApplied_To"></param>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_Select(
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			int? DeductionId = default(int?),
			int? CycleId = default(int?),
			double? CycleDuration = default(double?),
			double? Amount = default(double?),
			DateTime? DateEntered_From = default(DateTime?),
			DateTime? DateEntered_To = default(DateTime?),
			DateTime? DateApplied_From = default(DateTime?),
			DateTime? DateApplied_To = default(DateTime?)
			)
		{
			// All ten filters default to null and are then not sent, so the procedure defaults
			// decide whether an omitted filter matches everything. CycleDuration and Amount are
			// double, which ADO.NET infers as SQL float. Whether they match stored values exactly
			// depends on the procedure and on the column type. Each From/To pair is passed as two
			// separate bounds, and whether the bounds are inclusive is defined in the procedure.
			return DbClass.ExecuteQuery<EmployeeDeduction>("SP_EmployeeDeduction_Select", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered_From", DateEntered_From),
				new SqlParameter("@DateEntered_To", DateEntered_To),
				new SqlParameter("@DateApplied_From", DateApplied_From),
				new SqlParameter("@DateApplied_To", DateApplied_To)
				);
		}

		/// <summary>
		/// Select all records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			// This is the transactional form of SelectAll. The connection and transaction are the
			// caller's to open, finish and dispose.
			return DbClass.ExecuteQuery<EmployeeDeduction>(con, transaction, "SP_EmployeeDeduction_SelectAll", CommandType.StoredProcedure);
		}

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered_From"></param>
		/// <param name="DateEntered_To"></param>
		/// <param name="DateApplied_From"></param>
		/// <param name="DateApplied_To"></param>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_Select(
			SqlConnection con, SqlTransaction transaction,
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			int? DeductionId = default(int?),
			int? CycleId = default(int?),
			double? CycleDuration = default(double?),
			double? Amount = default(double?),
			DateTime? DateEntered_From = default(DateTime?),
			DateTime? DateEntered_To = default(DateTime?),
			DateTime? DateApplied_From = default(DateTime?),
			DateTime? DateApplied_To = default(DateTime?)
			)
		{
			// This follows the same rules as the Select without a connection. A null filter is
			// omitted, the doubles are sent as float, and the DateTime bounds are checked against
			// the SQL datetime range when the command runs.
			return DbClass.ExecuteQuery<EmployeeDeduction>(con, transaction, "SP_EmployeeDeduction_Select", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered_From", DateEntered_From),
				new SqlParameter("@DateEntered_To", DateEntered_To),
				new SqlParameter("@DateApplied_From", DateApplied_From),
				new SqlParameter("@DateApplied_To", DateApplied_To)
				);
		}

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered_From"></param>
		/// <param name="DateEntered_To"></param>
		/// <param name="DateApplied_From"></param>
		/// <param name="DateApplied_To"></param>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_FirstOrDefault(
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			int? DeductionId = default(int?),
			int? CycleId = default(int?),
			double? CycleDuration = default(double?),
			double? Amount = default(double?),
			DateTime? DateEntered_From = default(DateTime?),
			DateTime? DateEntered_To = default(DateTime?),
			DateTime? DateApplied_From = default(DateTime?),
			DateTime? DateApplied_To = default(DateTime?)
			)
		{
			// The return type is a List even though the name suggests a single row. Limiting the
			// result to one row is left to SP_EmployeeDeduction_FirstOrDefault.
			return DbClass.ExecuteQuery<EmployeeDeduction>("SP_EmployeeDeduction_FirstOrDefault", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered_From", DateEntered_From),
				new SqlParameter("@DateEntered_To", DateEntered_To),
				new SqlParameter("@DateApplied_From", DateApplied_From),
				new SqlParameter("@DateApplied_To", DateApplied_To)
				);
		}

		/// <summary>
		/// Select records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered_From"></param>
		/// <param name="DateEntered_To"></param>
		/// <param name="DateApplied_From"></param>
		/// <param name="DateApplied_To"></param>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_FirstOrDefault(
			SqlConnection con, SqlTransaction transaction,
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			int? DeductionId = default(int?),
			int? CycleId = default(int?),
			double? CycleDuration = default(double?),
			double? Amount = default(double?),
			DateTime? DateEntered_From = default(DateTime?),
			DateTime? DateEntered_To = default(DateTime?),
			DateTime? DateApplied_From = default(DateTime?),
			DateTime? DateApplied_To = default(DateTime?)
			)
		{
			// This is the transactional FirstOrDefault. It returns a List, and the caller selects
			// the single entry.
			return DbClass.ExecuteQuery<EmployeeDeduction>(con, transaction, "SP_EmployeeDeduction_FirstOrDefault", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered_From", DateEntered_From),
				new SqlParameter("@DateEntered_To", DateEntered_To),
				new SqlParameter("@DateApplied_From", DateApplied_From),
				new SqlParameter("@DateApplied_To", DateApplied_To)
				);
		}

		/// <summary>
		/// Count records from the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered_From"></param>
		/// <param name="DateEntered_To"></param>
		/// <param name="DateApplied_From"></param>
		/// <param name="DateApplied_To"></param>
		/// <returns>number of records.</returns>
		public static int SP_EmployeeDeduction_Count(
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			int? DeductionId = default(int?),
			int? CycleId = default(int?),
			double? CycleDuration = default(double?),
			double? Amount = default(double?),
			DateTime? DateEntered_From = default(DateTime?),
			DateTime? DateEntered_To = default(DateTime?),
			DateTime? DateApplied_From = default(DateTime?),
			DateTime? DateApplied_To = default(DateTime?)
			)
		{
			// The count is unboxed directly to int, so the procedure must return an int. A bigint,
			// DBNull or null result throws rather than converting. Filters left null are omitted,
			// the same as in Select.
			return (int)DbClass.ExecuteScalar("SP_EmployeeDeduction_Count", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered_From", DateEntered_From),
				new SqlParameter("@DateEntered_To", DateEntered_To),
				new SqlParameter("@DateApplied_From", DateApplied_From),
				new SqlParameter("@DateApplied_To", DateApplied_To)
				);
		}

		/// <summary>
		/// Count records from the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered_From"></param>
		/// <param name="DateEntered_To"></param>
		/// <param name="DateApplied_From"></param>
		/// <param name="DateApplied_To"></param>
		/// <returns>number of records.</returns>
		public static int SP_EmployeeDeduction_Count(
			SqlConnection con, SqlTransaction transaction,
			int? Id = default(int?),
			int? EmployeeId = default(int?),
			int? DeductionId = default(int?),
			int? CycleId = default(int?),
			double? CycleDuration = default(double?),
			double? Amount = default(double?),
			DateTime? DateEntered_From = default(DateTime?),
			DateTime? DateEntered_To = default(DateTime?),
			DateTime? DateApplied_From = default(DateTime?),
			DateTime? DateApplied_To = default(DateTime?)
			)
		{
			// The same int-unboxing requirement applies here. This count sees the caller's
			// uncommitted changes because it runs inside their transaction.
			return (int)DbClass.ExecuteScalar(con, transaction, "SP_EmployeeDeduction_Count", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered_From", DateEntered_From),
				new SqlParameter("@DateEntered_To", DateEntered_To),
				new SqlParameter("@DateApplied_From", DateApplied_From),
				new SqlParameter("@DateApplied_To", DateApplied_To)
				);
		}

		/// <summary>
		/// Select record from the database by Id.
		/// </summary>
		/// <param name="Id"></param>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_Select_ByID(int Id)
		{
			// Id is always sent, including the value 0. The rows come back as a List that the
			// caller reduces to one element.
			return DbClass.ExecuteQuery<EmployeeDeduction>("SP_EmployeeDeduction_Select_ByID", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
				);
		}

		/// <summary>
		/// Select record from the database by Id.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <returns>A list of EmployeeDeduction entity.</returns>
		public static List<EmployeeDeduction> SP_EmployeeDeduction_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
		{
			// This is the transactional lookup by Id, returning a List in the same way as the
			// overload without a connection.
			return DbClass.ExecuteQuery<EmployeeDeduction>(con, transaction, "SP_EmployeeDeduction_Select_ByID", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
				);
		}

		/// <summary>
		/// Insert a record in the database.
		/// </summary>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered"></param>
		/// <param name="DateApplied"></param>
		/// <returns>A EmployeeDeduction entity.</returns>
		public static EmployeeDeduction SP_EmployeeDeduction_Insert(
			int EmployeeId,
			int DeductionId,
			int CycleId,
			double CycleDuration,
			double Amount,
			DateTime DateEntered,
			DateTime DateApplied
			)
		{
			// Every argument is a value type, so all seven parameters are always sent and none
			// falls back to a procedure default. CycleDuration and Amount are sent as SQL float.
			// DateEntered and DateApplied must lie within the SQL datetime range, which starts in
			// 1753. A default(DateTime) value throws SqlDateTime overflow instead of writing the
			// row.
			return DbClass.ExecuteNonQuery<EmployeeDeduction>("SP_EmployeeDeduction_Insert", CommandType.StoredProcedure,
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered", DateEntered),
				new SqlParameter("@DateApplied", DateApplied)
				);
		}

		/// <summary>
		/// Insert a record in the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered"></param>
		/// <param name="DateApplied"></param>
		/// <returns>A EmployeeDeduction entity.</returns>
		public static EmployeeDeduction SP_EmployeeDeduction_Insert(
			SqlConnection con, SqlTransaction transaction,
			int EmployeeId,
			int DeductionId,
			int CycleId,
			double CycleDuration,
			double Amount,
			DateTime DateEntered,
			DateTime DateApplied
			)
		{
			// This is the transactional insert. The deduction stays uncommitted until the caller
			// commits. The datetime range check on both dates still happens in ADO.NET before the
			// procedure runs.
			return DbClass.ExecuteNonQuery<EmployeeDeduction>(con, transaction, "SP_EmployeeDeduction_Insert", CommandType.StoredProcedure,
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered", DateEntered),
				new SqlParameter("@DateApplied", DateApplied)
				);
		}

		/// <summary>
		/// Update a record in the database.
		/// </summary>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered"></param>
		/// <param name="DateApplied"></param>
		/// <returns>A EmployeeDeduction entity.</returns>
		public static EmployeeDeduction SP_EmployeeDeduction_Update(
			int Id,
			int EmployeeId,
			int DeductionId,
			int CycleId,
			double CycleDuration,
			double Amount,
			DateTime DateEntered,
			DateTime DateApplied
			)
		{
			// The update sends all fields, and none of them can be omitted because they are all
			// value types. To keep a column unchanged, pass its current value. Both dates must be
			// on or after 1753.
			return DbClass.ExecuteNonQuery<EmployeeDeduction>("SP_EmployeeDeduction_Update", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered", DateEntered),
				new SqlParameter("@DateApplied", DateApplied)
				);
		}

		/// <summary>
		/// Update a record in the database.
		/// </summary>
		/// <param name="con"></param>
		/// <param name="transaction"></param>
		/// <param name="Id"></param>
		/// <param name="EmployeeId"></param>
		/// <param name="DeductionId"></param>
		/// <param name="CycleId"></param>
		/// <param name="CycleDuration"></param>
		/// <param name="Amount"></param>
		/// <param name="DateEntered"></param>
		/// <param name="DateApplied"></param>
		/// <returns>A EmployeeDeduction entity.</returns>
		public static EmployeeDeduction SP_EmployeeDeduction_Update(
			SqlConnection con, SqlTransaction transaction,
			int Id,
			int EmployeeId,
			int DeductionId,
			int CycleId,
			double CycleDuration,
			double Amount,
			DateTime DateEntered,
			DateTime DateApplied
			)
		{
			// This is the transactional update. The rules are the same as the update without a
			// connection, and commit or rollback is left to the caller.
			return DbClass.ExecuteNonQuery<EmployeeDeduction>(con, transaction, "SP_EmployeeDeduction_Update", CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@EmployeeId", EmployeeId),
				new SqlParameter("@DeductionId", DeductionId),
				new SqlParameter("@CycleId", CycleId),
				new SqlParameter("@CycleDuration", CycleDuration),
				new SqlParameter("@Amount", Amount),
				new SqlParameter("@DateEntered", DateEntered),
				new SqlParameter("@DateApplied", DateApplied)
				);
		}

		#endregion

	}
}
#pragma warning restore 1591
