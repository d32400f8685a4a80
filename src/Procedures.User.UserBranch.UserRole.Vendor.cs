/*
 * Wraps SQL Server stored procedures for the User, UserBranch, UserRole and Vendor tables as
 * static methods on the partial Procedures class. Each method builds SqlParameter objects and
 * hands the procedure name to DbClass. Most operations come in pairs: one form passes no
 * connection to DbClass, and the other takes the caller's SqlConnection and SqlTransaction so the
 * call joins work the caller commits or rolls back. Reads go through ExecuteQuery<T> and return
 * lists, counts go through ExecuteScalar and are unboxed to int, and inserts, updates and deletes
 * go through ExecuteNonQuery<T>. Nullable filter arguments default to null, so callers pass only
 * the criteria they need.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
	#region Procedures Code

	#region View Procedures
	
	public static partial class Procedures
	{
        /// <summary>
        /// Deletes a User row by key inside the caller's transaction; the returned User comes
        /// straight from DbClass.ExecuteNonQuery&lt;User&gt;, and this method adds nothing to it.
        /// </summary>
        public static User SP_User_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Id is a non-nullable int, so @Id always carries a value; with
            // CommandType.StoredProcedure, SqlClient matches parameters to the procedure by name,
            // not by position.
            return DbClass.ExecuteNonQuery<User>(con, transaction, "SP_User_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }       


		#region Select Procedures
		
		/// <summary>
		/// Takes no connection, leaving that to DbClass; use the overload below when the read must
		/// run inside an open transaction.
		/// </summary>
		public static List<UserBranch> SP_UserBranch_SelectAll()
		{
			// Passing the literal null for the params argument hands DbClass a null array rather
			// than an array holding one null element, so the procedure gets no parameter list at
			// all.
			return DbClass.ExecuteQuery<UserBranch>("SP_UserBranch_SelectAll", System.Data.CommandType.StoredProcedure, null);
		}
		
		public static List<UserBranch> SP_UserBranch_Select(int? Id = null, int? UserId = null, int? BranchId = null)
		{
			// SqlClient sends nothing for a parameter whose Value is null, so unset filters fall
			// back to the procedure's declared defaults; a parameter with no default makes the
			// call fail.
			return DbClass.ExecuteQuery<UserBranch>("SP_UserBranch_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}

		/// <summary>
		/// Same read as the connection-less SelectAll, but on the caller's connection; the
		/// transaction passed should be one opened on con.
		/// </summary>
		public static List<UserBranch> SP_UserBranch_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			return DbClass.ExecuteQuery<UserBranch>(con, transaction, "SP_UserBranch_SelectAll", System.Data.CommandType.StoredProcedure, null);
		}
		
		/// <summary>
		/// Transactional form of the filtered select; con and transaction come first, so the
		/// optional filters keep their null defaults after them.
		/// </summary>
		public static List<UserBranch> SP_UserBranch_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UserId = null, int? BranchId = null)
		{
			return DbClass.ExecuteQuery<UserBranch>(con, transaction, "SP_UserBranch_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		#endregion
		
		
		#region FirstOrDefault Procedures
		
		/// <summary>
		/// Sends the same three filters as SP_UserBranch_Select but still returns a List; any
		/// narrowing to one row is the procedure's job, and a caller wanting one row reads the
		/// first element and must handle an empty list.
		/// </summary>
		public static List<UserBranch> SP_UserBranch_FirstOrDefault(int? Id = null, int? UserId = null, int? BranchId = null)
		{
			return DbClass.ExecuteQuery<UserBranch>("SP_UserBranch_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		public static List<UserBranch> SP_UserBranch_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UserId = null, int? BranchId = null)
		{
			return DbClass.ExecuteQuery<UserBranch>(con, transaction, "SP_UserBranch_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		#endregion
		
		
		#region Count Procedures
		
		/// <summary>
		/// Counts matching rows with the same optional filters as the select; called with no
		/// arguments, every parameter is left unsent, so the count reflects the procedure's
		/// defaults.
		/// </summary>
		public static int SP_UserBranch_Count(int? Id = null, int? UserId = null, int? BranchId = null)
		{
			// The (int) cast unboxes the scalar: a null result throws NullReferenceException, and
			// DBNull or another boxed type such as long throws InvalidCastException, so the
			// procedure must return its count as an int.
			return (int)DbClass.ExecuteScalar("SP_UserBranch_Count", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		public static int SP_UserBranch_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UserId = null, int? BranchId = null)
		{
			// Same unboxing rule as the other count: the scalar DbClass returns must be a boxed
			// int.
			return (int)DbClass.ExecuteScalar(con, transaction, "SP_UserBranch_Count", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		#endregion
		
		
		#region SelectByID Procedures
		
		public static List<UserBranch> SP_UserBranch_Select_ByID(int Id)
		{
			return DbClass.ExecuteQuery<UserBranch>("SP_UserBranch_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		/// <summary>
		/// Key lookup on the caller's transaction; the result is still a List, so check its count
		/// before indexing.
		/// </summary>
		public static List<UserBranch> SP_UserBranch_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteQuery<UserBranch>(con, transaction, "SP_UserBranch_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		#endregion
		
		
		#region Insert Procedures
		
		public static UserBranch SP_UserBranch_Insert(int UserId, int BranchId)
		{
			return DbClass.ExecuteNonQuery<UserBranch>("SP_UserBranch_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}

		/// <summary>
		/// Same insert within the caller's transaction, so the new row is undone if the caller
		/// rolls back.
		/// </summary>
		public static UserBranch SP_UserBranch_Insert(SqlConnection con, SqlTransaction transaction, int UserId, int BranchId)
		{
			return DbClass.ExecuteNonQuery<UserBranch>(con, transaction, "SP_UserBranch_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		#endregion
		
		
		#region Update Procedures
		
		/// <summary>
		/// All three arguments are required ints, so this wrapper offers no partial update: every
		/// call sends Id, UserId and BranchId together.
		/// </summary>
		public static UserBranch SP_UserBranch_Update(int Id, int UserId, int BranchId)
		{
			return DbClass.ExecuteNonQuery<UserBranch>("SP_UserBranch_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		/// <summary>
		/// Transactional update; the same three values are always sent.
		/// </summary>
		public static UserBranch SP_UserBranch_Update(SqlConnection con, SqlTransaction transaction, int Id, int UserId, int BranchId)
		{
			return DbClass.ExecuteNonQuery<UserBranch>(con, transaction, "SP_UserBranch_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@BranchId", BranchId));
		}
		
		#endregion
		
		
		#region Delete Procedures
		
		/// <summary>
		/// Deletes by key alone; what happens to related rows is up to the procedure.
		/// </summary>
		public static UserBranch SP_UserBranch_Delete(int Id)
		{
			return DbClass.ExecuteNonQuery<UserBranch>("SP_UserBranch_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		/// <summary>
		/// Delete within the caller's transaction, so it can be rolled back together with related
		/// changes.
		/// </summary>
		public static UserBranch SP_UserBranch_Delete(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteNonQuery<UserBranch>(con, transaction, "SP_UserBranch_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		#endregion
		
		
		#region Select Procedures
		
		/// <summary>
		/// The UserRole methods mirror the UserBranch ones, with RoleId in place of BranchId plus a
		/// string Value column.
		/// </summary>
		public static List<UserRole> SP_UserRole_SelectAll()
		{
			return DbClass.ExecuteQuery<UserRole>("SP_UserRole_SelectAll", System.Data.CommandType.StoredProcedure, null);
		}
		
		/// <summary>
		/// Value is the only string filter; a null reference behaves like an unset nullable int and
		/// is left unsent.
		/// </summary>
		public static List<UserRole> SP_UserRole_Select(int? Id = null, int? UserId = null, int? RoleId = null, string Value = null)
		{
			// SqlParameter infers its type from the runtime value, e.g. int maps to SqlDbType.Int
			// and string to NVarChar; a null Value gives nothing to infer from.
			return DbClass.ExecuteQuery<UserRole>("SP_UserRole_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}

		public static List<UserRole> SP_UserRole_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			return DbClass.ExecuteQuery<UserRole>(con, transaction, "SP_UserRole_SelectAll", System.Data.CommandType.StoredProcedure, null);
		}
		
		/// <summary>
		/// Transactional filtered select with the same four optional filters.
		/// </summary>
		public static List<UserRole> SP_UserRole_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UserId = null, int? RoleId = null, string Value = null)
		{
			return DbClass.ExecuteQuery<UserRole>(con, transaction, "SP_UserRole_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		#endregion
		
		
		#region FirstOrDefault Procedures
		
		/// <summary>
		/// Returns a List despite the name; a caller wanting one row must take the first element
		/// and handle an empty result.
		/// </summary>
		public static List<UserRole> SP_UserRole_FirstOrDefault(int? Id = null, int? UserId = null, int? RoleId = null, string Value = null)
		{
			return DbClass.ExecuteQuery<UserRole>("SP_UserRole_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		/// <summary>
		/// Transactional form of the method above.
		/// </summary>
		public static List<UserRole> SP_UserRole_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UserId = null, int? RoleId = null, string Value = null)
		{
			return DbClass.ExecuteQuery<UserRole>(con, transaction, "SP_UserRole_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		#endregion
		
		
		#region Count Procedures
		
		public static int SP_UserRole_Count(int? Id = null, int? UserId = null, int? RoleId = null, string Value = null)
		{
			// Same int-unboxing requirement as SP_UserBranch_Count.
			return (int)DbClass.ExecuteScalar("SP_UserRole_Count", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		public static int SP_UserRole_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? UserId = null, int? RoleId = null, string Value = null)
		{
			return (int)DbClass.ExecuteScalar(con, transaction, "SP_UserRole_Count", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		#endregion
		
		
		#region SelectByID Procedures
		
		public static List<UserRole> SP_UserRole_Select_ByID(int Id)
		{
			return DbClass.ExecuteQuery<UserRole>("SP_UserRole_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		public static List<UserRole> SP_UserRole_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteQuery<UserRole>(con, transaction, "SP_UserRole_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		#endregion
		
		
		#region Insert Procedures
		
		public static UserRole SP_UserRole_Insert(int UserId, int RoleId, string Value)
		{
			return DbClass.ExecuteNonQuery<UserRole>("SP_UserRole_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}

		/// <summary>
		/// Insert on the caller's transaction, so it commits or rolls back together with the
		/// caller's other changes.
		/// </summary>
		public static UserRole SP_UserRole_Insert(SqlConnection con, SqlTransaction transaction, int UserId, int RoleId, string Value)
		{
			return DbClass.ExecuteNonQuery<UserRole>(con, transaction, "SP_UserRole_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		#endregion
		
		
		#region Update Procedures
		
		/// <summary>
		/// Every call sends UserId, RoleId and Value together, so callers must pass the current
		/// values of any fields they mean to keep.
		/// </summary>
		public static UserRole SP_UserRole_Update(int Id, int UserId, int RoleId, string Value)
		{
			return DbClass.ExecuteNonQuery<UserRole>("SP_UserRole_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		/// <summary>
		/// Transactional update with the same full set of values.
		/// </summary>
		public static UserRole SP_UserRole_Update(SqlConnection con, SqlTransaction transaction, int Id, int UserId, int RoleId, string Value)
		{
			return DbClass.ExecuteNonQuery<UserRole>(con, transaction, "SP_UserRole_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@UserId", UserId), new SqlParameter("@RoleId", RoleId), new SqlParameter("@Value", Value));
		}
		
		#endregion
		
		
		#region Delete Procedures
		
		/// <summary>
		/// Deletes a UserRole row by key alone.
		/// </summary>
		public static UserRole SP_UserRole_Delete(int Id)
		{
			return DbClass.ExecuteNonQuery<UserRole>("SP_UserRole_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		/// <summary>
		/// Transactional delete by key.
		/// </summary>
		public static UserRole SP_UserRole_Delete(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteNonQuery<UserRole>(con, transaction, "SP_UserRole_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
		}
		
		#endregion
		
		
		#region Select Procedures
		
		/// <summary>
		/// Vendor reads: a full-table select plus a filtered select with one optional argument per
		/// filter.
		/// </summary>
		public static List<Vendor> SP_Vendor_SelectAll()
		{
			return DbClass.ExecuteQuery<Vendor>("SP_Vendor_SelectAll", System.Data.CommandType.StoredProcedure, null);
		}
		
		/// <summary>
		/// Every filter is optional and all are listed in the call on each use; name them at the
		/// call site, e.g. SP_Vendor_Select(IsActive: true, PaymentTypeId: 3), because positional
		/// arguments in a list this long are easy to misalign.
		/// </summary>
		public static List<Vendor> SP_Vendor_Select(int? Id = null, string Name = null, string Address = null, double? OpeningBalance = null, DateTime? Date_From = null, DateTime? Date_To = null, string Mobile1 = null, string Mobile2 = null, string Mail = null, string BankName = null, string BankAccountNumber = null, string Telephone1 = null, string Telephone2 = null, string Country = null, string City = null, string Area = null, string CorrespondenceCountry1 = null, string CorrespondenceCity1 = null, string CorrespondenceArea1 = null, string CorrespondenceStreet1 = null, string ZipCode1 = null, string CorrespondenceCountry2 = null, string CorrespondenceCity2 = null, string CorrespondenceArea2 = null, string CorrespondenceStreet2 = null, string ZipCode2 = null, bool? IsActive = null, string CompanyName = null, int? PaymentTypeId = null, string ShippingCountry = null, string ShippingCity = null, string ShippingArea = null, string ShippingStreet = null, string ShippingZipCode = null, string ShippingMobile = null, string ShippingTelephone = null, string ShippingMail = null, string ShippingCountry1 = null, string ShippingCity1 = null, string ShippingArea1 = null, string ShippingStreet1 = null, string ShippingZipCode1 = null, string ShippingMobile1 = null, string ShippingTelephone1 = null, string ShippingMail1 = null, int? DueLimitInDays = null, int? AccountChartId = null)
		{
			// Each argument maps to the parameter of the same name, and SqlClient binds by name
			// for stored procedures, so adding a filter means adding it both to the signature and
			// to this list under the exact @name the procedure declares. When set, DateTime? maps
			// to DateTime, double? to Float and bool? to Bit.
			return DbClass.ExecuteQuery<Vendor>("SP_Vendor_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Address", Address), new SqlParameter("@OpeningBalance", OpeningBalance), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Mobile1", Mobile1), new SqlParameter("@Mobile2", Mobile2), new SqlParameter("@Mail", Mail), new SqlParameter("@BankName", BankName), new SqlParameter("@BankAccountNumber", BankAccountNumber), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Country", Country), new SqlParameter("@City", City), new SqlParameter("@Area", Area), new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1), new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1), new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1), new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1), new SqlParameter("@ZipCode1", ZipCode1), new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2), new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2), new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2), new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2), new SqlParameter("@ZipCode2", ZipCode2), new SqlParameter("@IsActive", IsActive), new SqlParameter("@CompanyName", CompanyName), new SqlParameter("@PaymentTypeId", PaymentTypeId), new SqlParameter("@ShippingCountry", ShippingCountry), new SqlParameter("@ShippingCity", ShippingCity), new SqlParameter("@ShippingArea", ShippingArea), new SqlParameter("@ShippingStreet", ShippingStreet), new SqlParameter("@ShippingZipCode", ShippingZipCode), new SqlParameter("@ShippingMobile", ShippingMobile), new SqlParameter("@ShippingTelephone", ShippingTelephone), new SqlParameter("@ShippingMail", ShippingMail), new SqlParameter("@ShippingCountry1", ShippingCountry1), new SqlParameter("@ShippingCity1", ShippingCity1), new SqlParameter("@ShippingArea1", ShippingArea1), new SqlParameter("@ShippingStreet1", ShippingStreet1), new SqlParameter("@ShippingZipCode1", ShippingZipCode1), new SqlParameter("@ShippingMobile1", ShippingMobile1), new SqlParameter("@ShippingTelephone1", ShippingTelephone1), new SqlParameter("@ShippingMail1", ShippingMail1), new SqlParameter("@DueLimitInDays", DueLimitInDays), new SqlParameter("@AccountChartId", AccountChartId));
		}

		/// <summary>
		/// Vendor full-table read on the caller's connection and transaction.
		/// </summary>
		public static List<Vendor> SP_Vendor_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			// The null params argument again yields a null parameter array, not an empty one.
			return DbClass.ExecuteQuery<Vendor>(con, transaction, "SP_Vendor_SelectAll", System.Data.CommandType.StoredProcedure, null);
		}
		
		#endregion
		
	}
	#endregion
	
	#endregion

	
}
