/*
 * Wraps SQL Server stored procedures for product attributes, barcodes, categories and default
 * settings in static methods of the partial Procedures class. Each method builds one SqlParameter
 * per argument, names the procedure, sets CommandType.StoredProcedure and hands it all to DbClass,
 * which runs it and maps the result. Most operations come in pairs: one leaves the connection to
 * DbClass, the other takes the caller's SqlConnection and SqlTransaction so several calls can
 * commit or roll back together. The set of operations differs by entity, so check that an overload
 * exists before relying on it.
 */
using System;
using System.Collections.Generic;
using Z.Core.Db;
using Z.Data.Model;
using System.Data.SqlClient;
using System.Data;

namespace Z.Data
{
	public static partial class Procedures
	{

		#region Prodect Attribute

		#region SP_ProductAttribute_FirstOrDefault

		/// <summary>
		/// Runs on the caller's connection and transaction and returns the whole list the procedure
		/// yields; taking the first row, if any, is left to the caller. A filter left null goes out
		/// as a parameter with no value, which ADO.NET treats as not supplied, so the procedure's
		/// own default for it applies.
		/// </summary>
		public static List<ProductAttribute> SP_ProductAttribute_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductId = null, int? AttributeValueId = null)
		{
			return DbClass.ExecuteQuery<ProductAttribute>(con, transaction, "SP_ProductAttribute_FirstOrDefault",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@AttributeValueId", AttributeValueId)
				);
		}
		#endregion // SP_ProductAttribute_FirstOrDefault

		#region SP_ProductAttribute_Count

		public static int SP_ProductAttribute_Count(int? Id = null, int? ProductId = null, int? AttributeValueId = null)
		{
			// The scalar result is cast straight to int with no check, so the procedure must
			// return a value that casts to int or this line throws.
			return (int)DbClass.ExecuteScalar(
				"SP_ProductAttribute_Count",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@AttributeValueId", AttributeValueId)
				);
		}

		/// <summary>
		/// Runs inside the caller's transaction, so the count includes rows that transaction has
		/// written but not yet committed.
		/// </summary>
		public static int SP_ProductAttribute_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductId = null, int? AttributeValueId = null)
		{
			return (int)DbClass.ExecuteScalar(
				con, transaction, "SP_ProductAttribute_Count",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@AttributeValueId", AttributeValueId)
				);
		}

		#endregion // SP_ProductAttribute_Count

		#region SP_ProductAttribute_Select_ByID
		/// <summary>
		/// Returns a list even for a single Id; callers take the element from it and must allow for
		/// it being empty.
		/// </summary>
		public static List<ProductAttribute> SP_ProductAttribute_Select_ByID(int Id)
		{
			return DbClass.ExecuteQuery<ProductAttribute>("SP_ProductAttribute_Select_ByID",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}

		/// <summary>
		/// Id is a plain int here, so it is always sent with a value, unlike the nullable filters
		/// above.
		/// </summary>
		public static List<ProductAttribute> SP_ProductAttribute_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteQuery<ProductAttribute>(con, transaction, "SP_ProductAttribute_Select_ByID",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}
		#endregion //SP_ProductAttribute_Select_ByID

		#region SP_ProductAttribute_Insert
		/// <summary>
		/// Both arguments are non-nullable and always sent; no Id is passed, so the new row's key
		/// comes from the database side. The returned object is whatever DbClass.ExecuteNonQuery
		/// builds for this call.
		/// </summary>
		public static ProductAttribute SP_ProductAttribute_Insert(int ProductId, int AttributeValueId)
		{
			return DbClass.ExecuteNonQuery<ProductAttribute>("SP_ProductAttribute_Insert",
				CommandType.StoredProcedure,
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@AttributeValueId", AttributeValueId)
			);
		}

		/// <summary>
		/// Later calls that depend on the new row should reuse this connection and transaction so
		/// they see it before commit.
		/// </summary>
		public static ProductAttribute SP_ProductAttribute_Insert(SqlConnection con, SqlTransaction transaction, int ProductId, int AttributeValueId)
		{
			return DbClass.ExecuteNonQuery<ProductAttribute>(con, transaction, "SP_ProductAttribute_Insert",
				CommandType.StoredProcedure,
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@AttributeValueId", AttributeValueId)
			);
		}
		#endregion //SP_ProductAttribute_Insert

		#region SP_ProductAttribute_Update
		/// <summary>
		/// Every column argument is required, so an update must restate unchanged values rather
		/// than leave them out.
		/// </summary>
		public static ProductAttribute SP_ProductAttribute_Update(int Id, int ProductId, int AttributeValueId)
		{
			return DbClass.ExecuteNonQuery<ProductAttribute>("SP_ProductAttribute_Update",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@AttributeValueId", AttributeValueId)
			);
		}

		/// <summary>
		/// Rolling back the caller's transaction undoes this update along with the other writes
		/// made on it.
		/// </summary>
		public static ProductAttribute SP_ProductAttribute_Update(SqlConnection con, SqlTransaction transaction, int Id, int ProductId, int AttributeValueId)
		{
			return DbClass.ExecuteNonQuery<ProductAttribute>(con, transaction, "SP_ProductAttribute_Update",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@AttributeValueId", AttributeValueId)
			);
		}
		#endregion //SP_ProductAttribute_Update

		#region SP_ProductAttribute_Delete
		/// <summary>
		/// Deletes by Id alone; what happens when no row has that Id is decided by the procedure.
		/// </summary>
		public static ProductAttribute SP_ProductAttribute_Delete(int Id)
		{
			return DbClass.ExecuteNonQuery<ProductAttribute>("SP_ProductAttribute_Delete",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}

		/// <summary>
		/// Pairs with the transactional insert and update so a group of changes can be undone as
		/// one.
		/// </summary>
		public static ProductAttribute SP_ProductAttribute_Delete(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteNonQuery<ProductAttribute>(con, transaction, "SP_ProductAttribute_Delete",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}
		#endregion //SP_ProductAttribute_Delete


		#endregion Prodect Attribute

		#region Productbarcode

		#region SP_ProductBarcode_SelectAll
		/// <summary>
		/// Null stands in for the parameter list because the procedure takes no arguments; DbClass
		/// supplies the connection.
		/// </summary>
		public static List<ProductBarcode> SP_ProductBarcode_SelectAll()
		{
			return DbClass.ExecuteQuery<ProductBarcode>("SP_ProductBarcode_SelectAll",
				CommandType.StoredProcedure, null
			);
		}
		#endregion SP_ProductBarcode_SelectAll	
		#region SP_ProductBarcode_Select
		public static List<ProductBarcode> SP_ProductBarcode_Select(int? Id = null, long? ProductId = null, string Location = null, int? UnitId = null, int? UserId = null)
		{
			// A null Location string is treated as not supplied, exactly like the nullable
			// numbers.
			return DbClass.ExecuteQuery<ProductBarcode>("SP_ProductBarcode_Select",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
				);
		}
		#endregion SP_ProductBarcode_Select
		#region SP_ProductBarcode_SelectAll
		/// <summary>
		/// Same argument-free listing, run on the caller's connection and transaction.
		/// </summary>
		public static List<ProductBarcode> SP_ProductBarcode_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			return DbClass.ExecuteQuery<ProductBarcode>(con, transaction, "SP_ProductBarcode_SelectAll",
				CommandType.StoredProcedure, null
			);
		}
		#endregion SP_ProductBarcode_SelectAll	

		#region SP_ProductBarcode_Select
		/// <summary>
		/// Sends the same five parameters as the filter above, but on the caller's connection and
		/// transaction.
		/// </summary>
		public static List<ProductBarcode> SP_ProductBarcode_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, long? ProductId = null, string Location = null, int? UnitId = null, int? UserId = null)
		{
			return DbClass.ExecuteQuery<ProductBarcode>(con, transaction, "SP_ProductBarcode_Select",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
				);
		}
		#endregion SP_ProductBarcode_Select
		#region SP_ProductBarcode_FirstOrDefault

		/// <summary>
		/// Returns the whole list the procedure yields; the caller takes the first element if there
		/// is one.
		/// </summary>
		public static List<ProductBarcode> SP_ProductBarcode_FirstOrDefault(int? Id = null, long? ProductId = null, string Location = null, int? UnitId = null, int? UserId = null)
		{
			return DbClass.ExecuteQuery<ProductBarcode>("SP_ProductBarcode_FirstOrDefault",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
				);
		}

		/// <summary>
		/// Same five filters, run on the caller's connection and transaction.
		/// </summary>
		public static List<ProductBarcode> SP_ProductBarcode_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, long? ProductId = null, string Location = null, int? UnitId = null, int? UserId = null)
		{
			return DbClass.ExecuteQuery<ProductBarcode>(con, transaction, "SP_ProductBarcode_FirstOrDefault",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
				);
		}
		#endregion // SP_ProductBarcode_FirstOrDefault

		#region SP_ProductBarcode_Count

		/// <summary>
		/// With no arguments at all, every parameter goes unsupplied and the result depends
		/// entirely on the procedure's defaults.
		/// </summary>
		public static int SP_ProductBarcode_Count(int? Id = null, long? ProductId = null, string Location = null, int? UnitId = null, int? UserId = null)
		{
			// As with the other counts, the scalar is cast directly to int, so the procedure's
			// result type has to fit that cast.
			return (int)DbClass.ExecuteScalar(
				"SP_ProductBarcode_Count",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
				);
		}

		/// <summary>
		/// Counts inside the caller's transaction, including its uncommitted barcode rows.
		/// </summary>
		public static int SP_ProductBarcode_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, long? ProductId = null, string Location = null, int? UnitId = null, int? UserId = null)
		{
			return (int)DbClass.ExecuteScalar(
				con, transaction, "SP_ProductBarcode_Count",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
				);
		}

		#endregion // SP_ProductBarcode_Count

		#region SP_ProductBarcode_Select_ByID
		/// <summary>
		/// Id is an int here while ProductId elsewhere is a long; keep each .NET type matched to
		/// the procedure's parameter when changing either side.
		/// </summary>
		public static List<ProductBarcode> SP_ProductBarcode_Select_ByID(int Id)
		{
			return DbClass.ExecuteQuery<ProductBarcode>("SP_ProductBarcode_Select_ByID",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}

		/// <summary>
		/// Lookup by Id on the caller's transaction, still returned as a list.
		/// </summary>
		public static List<ProductBarcode> SP_ProductBarcode_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteQuery<ProductBarcode>(con, transaction, "SP_ProductBarcode_Select_ByID",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}
		#endregion //SP_ProductBarcode_Select_ByID

		#region SP_ProductBarcode_Insert
		/// <summary>
		/// All four arguments are required, but Location may still be null, in which case it is
		/// sent unsupplied and the procedure's default applies. No Id is passed, so the key is
		/// produced on the database side.
		/// </summary>
		public static ProductBarcode SP_ProductBarcode_Insert(long ProductId, string Location, int UnitId, int UserId)
		{
			return DbClass.ExecuteNonQuery<ProductBarcode>("SP_ProductBarcode_Insert",
				CommandType.StoredProcedure,
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
			);
		}

		/// <summary>
		/// Same four values, inserted within the caller's transaction.
		/// </summary>
		public static ProductBarcode SP_ProductBarcode_Insert(SqlConnection con, SqlTransaction transaction, long ProductId, string Location, int UnitId, int UserId)
		{
			return DbClass.ExecuteNonQuery<ProductBarcode>(con, transaction, "SP_ProductBarcode_Insert",
				CommandType.StoredProcedure,
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
			);
		}
		#endregion //SP_ProductBarcode_Insert

		#region SP_ProductBarcode_Update
		/// <summary>
		/// Replaces all four values of barcode Id; none can be omitted.
		/// </summary>
		public static ProductBarcode SP_ProductBarcode_Update(int Id, long ProductId, string Location, int UnitId, int UserId)
		{
			return DbClass.ExecuteNonQuery<ProductBarcode>("SP_ProductBarcode_Update",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
			);
		}

		public static ProductBarcode SP_ProductBarcode_Update(SqlConnection con, SqlTransaction transaction, int Id, long ProductId, string Location, int UnitId, int UserId)
		{
			return DbClass.ExecuteNonQuery<ProductBarcode>(con, transaction, "SP_ProductBarcode_Update",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductId", ProductId),
				new SqlParameter("@Location", Location),
				new SqlParameter("@UnitId", UnitId),
				new SqlParameter("@UserId", UserId)
			);
		}
		#endregion //SP_ProductBarcode_Update

		#region SP_ProductBarcode_Delete
		/// <summary>
		/// Deletes by Id; the returned object comes from DbClass.ExecuteNonQuery.
		/// </summary>
		public static ProductBarcode SP_ProductBarcode_Delete(int Id)
		{
			return DbClass.ExecuteNonQuery<ProductBarcode>("SP_ProductBarcode_Delete",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}

		public static ProductBarcode SP_ProductBarcode_Delete(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteNonQuery<ProductBarcode>(con, transaction, "SP_ProductBarcode_Delete",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}
		#endregion //SP_ProductBarcode_Delete
		#endregion Productbarcode

		#region Product Category

		#region SP_ProductCategory_SelectAll
		/// <summary>
		/// Takes no arguments and passes null as the parameter list.
		/// </summary>
		public static List<ProductCategory> SP_ProductCategory_SelectAll()
		{
			return DbClass.ExecuteQuery<ProductCategory>("SP_ProductCategory_SelectAll",
				CommandType.StoredProcedure, null
			);
		}
		#endregion SP_ProductCategory_SelectAll	
		#region SP_ProductCategory_Select
		public static List<ProductCategory> SP_ProductCategory_Select(int? Id = null, string Name = null, string Detail = null, bool? IsActive = null)
		{
			return DbClass.ExecuteQuery<ProductCategory>("SP_ProductCategory_Select",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
				);
		}
		#endregion SP_ProductCategory_Select
		#region SP_ProductCategory_SelectAll
		public static List<ProductCategory> SP_ProductCategory_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			return DbClass.ExecuteQuery<ProductCategory>(con, transaction, "SP_ProductCategory_SelectAll",
				CommandType.StoredProcedure, null
			);
		}
		#endregion SP_ProductCategory_SelectAll	

		#region SP_ProductCategory_Select
		/// <summary>
		/// Same four filters, run on the caller's connection and transaction.
		/// </summary>
		public static List<ProductCategory> SP_ProductCategory_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Detail = null, bool? IsActive = null)
		{
			return DbClass.ExecuteQuery<ProductCategory>(con, transaction, "SP_ProductCategory_Select",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
				);
		}
		#endregion SP_ProductCategory_Select
		#region SP_ProductCategory_FirstOrDefault

		/// <summary>
		/// Returns a list rather than one category; the caller picks the first item and handles an
		/// empty list.
		/// </summary>
		public static List<ProductCategory> SP_ProductCategory_FirstOrDefault(int? Id = null, string Name = null, string Detail = null, bool? IsActive = null)
		{
			return DbClass.ExecuteQuery<ProductCategory>("SP_ProductCategory_FirstOrDefault",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
				);
		}

		public static List<ProductCategory> SP_ProductCategory_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Detail = null, bool? IsActive = null)
		{
			return DbClass.ExecuteQuery<ProductCategory>(con, transaction, "SP_ProductCategory_FirstOrDefault",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
				);
		}
		#endregion // SP_ProductCategory_FirstOrDefault

		#region SP_ProductCategory_Count

		/// <summary>
		/// Follows the same null rules as the filter, so Count(IsActive: true) and Select(IsActive:
		/// true) send identical parameters.
		/// </summary>
		public static int SP_ProductCategory_Count(int? Id = null, string Name = null, string Detail = null, bool? IsActive = null)
		{
			return (int)DbClass.ExecuteScalar(
				"SP_ProductCategory_Count",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
				);
		}

		public static int SP_ProductCategory_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Detail = null, bool? IsActive = null)
		{
			return (int)DbClass.ExecuteScalar(
				con, transaction, "SP_ProductCategory_Count",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
				);
		}

		#endregion // SP_ProductCategory_Count

		#region SP_ProductCategory_Select_ByID
		/// <summary>
		/// Id is a required int and the result is still a list.
		/// </summary>
		public static List<ProductCategory> SP_ProductCategory_Select_ByID(int Id)
		{
			return DbClass.ExecuteQuery<ProductCategory>("SP_ProductCategory_Select_ByID",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}

		public static List<ProductCategory> SP_ProductCategory_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteQuery<ProductCategory>(con, transaction, "SP_ProductCategory_Select_ByID",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}
		#endregion //SP_ProductCategory_Select_ByID

		#region SP_ProductCategory_Insert
		/// <summary>
		/// Name and Detail may be null and are then sent unsupplied; IsActive is a plain bool and
		/// is always sent.
		/// </summary>
		public static ProductCategory SP_ProductCategory_Insert(string Name, string Detail, bool IsActive)
		{
			return DbClass.ExecuteNonQuery<ProductCategory>("SP_ProductCategory_Insert",
				CommandType.StoredProcedure,
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
			);
		}

		public static ProductCategory SP_ProductCategory_Insert(SqlConnection con, SqlTransaction transaction, string Name, string Detail, bool IsActive)
		{
			return DbClass.ExecuteNonQuery<ProductCategory>(con, transaction, "SP_ProductCategory_Insert",
				CommandType.StoredProcedure,
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
			);
		}
		#endregion //SP_ProductCategory_Insert

		#region SP_ProductCategory_Update
		/// <summary>
		/// Must restate Name, Detail and IsActive with Id; a null string is sent with no value
		/// rather than as DBNull.Value.
		/// </summary>
		public static ProductCategory SP_ProductCategory_Update(int Id, string Name, string Detail, bool IsActive)
		{
			return DbClass.ExecuteNonQuery<ProductCategory>("SP_ProductCategory_Update",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
			);
		}

		public static ProductCategory SP_ProductCategory_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name, string Detail, bool IsActive)
		{
			return DbClass.ExecuteNonQuery<ProductCategory>(con, transaction, "SP_ProductCategory_Update",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@Name", Name),
				new SqlParameter("@Detail", Detail),
				new SqlParameter("@IsActive", IsActive)
			);
		}
		#endregion //SP_ProductCategory_Update

		#region SP_ProductCategory_Delete
		/// <summary>
		/// Deletes category Id; DbClass.ExecuteNonQuery builds the returned object.
		/// </summary>
		public static ProductCategory SP_ProductCategory_Delete(int Id)
		{
			return DbClass.ExecuteNonQuery<ProductCategory>("SP_ProductCategory_Delete",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}

		public static ProductCategory SP_ProductCategory_Delete(SqlConnection con, SqlTransaction transaction, int Id)
		{
			return DbClass.ExecuteNonQuery<ProductCategory>(con, transaction, "SP_ProductCategory_Delete",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id)
			);
		}
		#endregion //SP_ProductCategory_Delete

		#endregion Product Category

		#region Product Default

		#region SP_ProductDefault_SelectAll
		/// <summary>
		/// Takes no arguments, passing null as the parameter list, and leaves the connection to
		/// DbClass.
		/// </summary>
		public static List<ProductDefault> SP_ProductDefault_SelectAll()
		{
			return DbClass.ExecuteQuery<ProductDefault>("SP_ProductDefault_SelectAll",
				CommandType.StoredProcedure, null
			);
		}
		#endregion SP_ProductDefault_SelectAll	
		#region SP_ProductDefault_Select
		/// <summary>
		/// All eighteen filters are nullable and default to null, so a call names only the ones it
		/// needs. Example: SP_ProductDefault_Select(BranchId: 2, IsInActive: false) sends 2 and bit
		/// 0 and leaves the other sixteen unsupplied. Parameter names such as IsWarrenty must match
		/// the procedure's exactly.
		/// </summary>
		public static List<ProductDefault> SP_ProductDefault_Select(int? Id = null, int? ProductOptionId = null, int? SerialCount = null, int? MainUnitId = null, string MainUnitName = null, bool? IsInActive = null, bool? ReOrderLimitAlarm = null, bool? IsWarrenty = null, bool? NoSalesAlert = null, int? AccountIDStock = null, int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null, bool? IsTaxable = null, double? ExtraMoney = null, double? Weight = null, double? Length = null, int? BranchId = null)
		{
			// For a stored procedure SqlClient matches parameters by name, not position;
			// ExtraMoney, Weight and Length go out as SQL float when they have values.
			return DbClass.ExecuteQuery<ProductDefault>("SP_ProductDefault_Select",
				CommandType.StoredProcedure,
				new SqlParameter("@Id", Id),
				new SqlParameter("@ProductOptionId", ProductOptionId),
				new SqlParameter("@SerialCount", SerialCount),
				new SqlParameter("@MainUnitId", MainUnitId),
				new SqlParameter("@MainUnitName", MainUnitName),
				new SqlParameter("@IsInActive", IsInActive),
				new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
				new SqlParameter("@IsWarrenty", IsWarrenty),
				new SqlParameter("@NoSalesAlert", NoSalesAlert),
				new SqlParameter("@AccountIDStock", AccountIDStock),
				new SqlParameter("@AccountIDSales", AccountIDSales),
				new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
				new SqlParameter("@IsDiscountable", IsDiscountable),
				new SqlParameter("@IsTaxable", IsTaxable),
				new SqlParameter("@ExtraMoney", ExtraMoney),
				new SqlParameter("@Weight", Weight),
				new SqlParameter("@Length", Length),
				new SqlParameter("@BranchId", BranchId)
				);
		}
		#endregion SP_ProductDefault_Select
		#endregion Product default
	}
}
