/*
 * Exposes stored procedures over the sales invoice views and the Warrenty table as static methods
 * on the partial Procedures class. Each method turns its arguments into named SqlParameter objects
 * and passes them to DbClass. Queries go through DbClass.ExecuteQuery and return typed lists, and
 * counts go through DbClass.ExecuteScalar and are cast to int. Every procedure except
 * SP_Warrenty_SelectAll has two overloads: one leaves connection handling to DbClass, and one
 * takes the caller's SqlConnection and SqlTransaction. Arguments left null are not sent, so the
 * procedure's own default applies, and these methods keep no state of their own.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Net.Http;
using System.Net.Http.Formatting;
using Z.Core.Db;
using Z.Data.Model;
namespace Z.Data
{
	public static partial class Procedures
	{
		 /// <summary>
		 /// Looks up sales invoice rows by any mix of detail and header fields. Every argument is
		 /// optional, and ADO.NET does not send a parameter whose value is null, so the procedure
		 /// falls back to its declared default; if it declares none, the server rejects the call.
		 /// For example, passing only SalesInvoiceHeaderID = 12 sends one parameter and leaves the
		 /// other twenty-four to the procedure. Despite the name, the result is a list: a caller
		 /// wanting one row takes the first element and must handle an empty list.
		 /// </summary>
		 public static List<View_SalesInvoice> SP_View_SalesInvoice_FirstOrDefault(int? SalesInvoiceDetailID = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null, long? SalesInvoiceHeaderID = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null, string ProductName = null)
		{
			// With CommandType.StoredProcedure, parameters are matched by name, not position, so
			// each string must equal the procedure's declared name; a misspelt name is rejected by
			// the server. Each nullable argument binds to the SqlParameter(string, object)
			// constructor, which infers the SQL type from the boxed value: double gives float,
			// long gives bigint, bool gives bit, and DateTime gives datetime.
			return DbClass.ExecuteQuery<View_SalesInvoice>("SP_View_SalesInvoice_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@SalesInvoiceDetailID", SalesInvoiceDetailID), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total), new SqlParameter("@SalesInvoiceHeaderID", SalesInvoiceHeaderID), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName), new SqlParameter("@ProductName", ProductName));
		}
		/// <summary>
		/// Runs the same lookup on the connection and transaction the caller passes, so the query
		/// can run inside the caller's transaction together with its other statements.
		/// </summary>
		public static List<View_SalesInvoice> SP_View_SalesInvoice_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? SalesInvoiceDetailID = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null, long? SalesInvoiceHeaderID = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null, string ProductName = null)
		{
			// The parameter list matches the overload without a connection; a parameter added to
			// one has to be added to the other and to the procedure, or the two calls will filter
			// differently.
			return DbClass.ExecuteQuery<View_SalesInvoice>(con, transaction, "SP_View_SalesInvoice_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@SalesInvoiceDetailID", SalesInvoiceDetailID), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total), new SqlParameter("@SalesInvoiceHeaderID", SalesInvoiceHeaderID), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName), new SqlParameter("@ProductName", ProductName));
		}
		/// <summary>
		/// Returns the single value produced by SP_View_SalesInvoice_Count for the same twenty-five
		/// filter arguments that SP_View_SalesInvoice_FirstOrDefault takes, so a caller can pass
		/// identical arguments to both.
		/// </summary>
		public static int SP_View_SalesInvoice_Count(int? SalesInvoiceDetailID = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null, long? SalesInvoiceHeaderID = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null, string ProductName = null)
		{
			// The result goes through an explicit int cast. If ExecuteScalar yields the first
			// column as a boxed object, that cast is an unboxing one: the procedure must return an
			// SQL int, because a bigint or a missing value would throw instead of giving a number.
			return (int)DbClass.ExecuteScalar("SP_View_SalesInvoice_Count", CommandType.StoredProcedure, new SqlParameter("@SalesInvoiceDetailID", SalesInvoiceDetailID), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total), new SqlParameter("@SalesInvoiceHeaderID", SalesInvoiceHeaderID), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName), new SqlParameter("@ProductName", ProductName));
		}
		/// <summary>
		/// Runs the count on the caller's connection and transaction, so the figure agrees with
		/// queries made inside the same transaction.
		/// </summary>
		public static int SP_View_SalesInvoice_Count(SqlConnection con, SqlTransaction transaction, int? SalesInvoiceDetailID = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null, long? SalesInvoiceHeaderID = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null, string ProductName = null)
		{
			// Same names and values as the count without a connection; keep the two lists in step.
			return (int)DbClass.ExecuteScalar(con, transaction, "SP_View_SalesInvoice_Count", CommandType.StoredProcedure, new SqlParameter("@SalesInvoiceDetailID", SalesInvoiceDetailID), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@UnitId", UnitId), new SqlParameter("@Count", Count), new SqlParameter("@Price", Price), new SqlParameter("@Discount", Discount), new SqlParameter("@Serial", Serial), new SqlParameter("@Bonus", Bonus), new SqlParameter("@Total", Total), new SqlParameter("@SalesInvoiceHeaderID", SalesInvoiceHeaderID), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName), new SqlParameter("@ProductName", ProductName));
		}
		/// <summary>
		/// Returns every row the SelectAll procedure yields as View_SalesInvoiceHeader objects,
		/// with no caller-side filter.
		/// </summary>
		public static List<View_SalesInvoiceHeader> SP_View_SalesInvoiceHeader_SelectAll()
		{
			// No parameters are given; null fills the parameter position of ExecuteQuery.
			return DbClass.ExecuteQuery<View_SalesInvoiceHeader>("SP_View_SalesInvoiceHeader_SelectAll", CommandType.StoredProcedure, null);
		}

		public static List<View_SalesInvoiceHeader> SP_View_SalesInvoiceHeader_Select(long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null)
		{
			// Id is declared long, so @Id is inferred as bigint, and the procedure's @Id must
			// accept that type. Date_From and Date_To go out as two separate values; how they
			// bound the rows is decided inside the procedure.
			return DbClass.ExecuteQuery<View_SalesInvoiceHeader>("SP_View_SalesInvoiceHeader_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName));
		}

		/// <summary>
		/// SelectAll run on the caller's connection and transaction.
		/// </summary>
		public static List<View_SalesInvoiceHeader> SP_View_SalesInvoiceHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
		{
			// As in the overload without a connection, no parameters are passed.
			return DbClass.ExecuteQuery<View_SalesInvoiceHeader>(con, transaction, "SP_View_SalesInvoiceHeader_SelectAll", CommandType.StoredProcedure, null);
		}

		/// <summary>
		/// Filtered header search inside the caller's transaction; null arguments are omitted
		/// exactly as in the overload without a connection.
		/// </summary>
		public static List<View_SalesInvoiceHeader> SP_View_SalesInvoiceHeader_Select(SqlConnection con, SqlTransaction transaction, long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null)
		{
			// These sixteen parameter names must stay identical to the other Select overload and
			// to the procedure's declaration.
			return DbClass.ExecuteQuery<View_SalesInvoiceHeader>(con, transaction, "SP_View_SalesInvoiceHeader_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName));
		}
		/// <summary>
		/// Takes the same sixteen filters as SP_View_SalesInvoiceHeader_Select but calls a
		/// different procedure. It still returns a list, so a caller after one header reads the
		/// first element and treats an empty list as nothing found.
		/// </summary>
		public static List<View_SalesInvoiceHeader> SP_View_SalesInvoiceHeader_FirstOrDefault(long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null)
		{
			// Parameter building matches Select; only the procedure name differs.
			return DbClass.ExecuteQuery<View_SalesInvoiceHeader>("SP_View_SalesInvoiceHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName));
		}
		/// <summary>
		/// FirstOrDefault run on the caller's connection and transaction.
		/// </summary>
		public static List<View_SalesInvoiceHeader> SP_View_SalesInvoiceHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction, long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null)
		{
			// Keep this list in step with the overload without a connection.
			return DbClass.ExecuteQuery<View_SalesInvoiceHeader>(con, transaction, "SP_View_SalesInvoiceHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName));
		}
		/// <summary>
		/// Returns the scalar from the header count procedure for the same sixteen filters as
		/// Select, so a caller can fetch a total and a list with identical arguments.
		/// </summary>
		public static int SP_View_SalesInvoiceHeader_Count(long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null)
		{
			// The int cast requires the procedure's scalar to arrive as an int value.
			return (int)DbClass.ExecuteScalar("SP_View_SalesInvoiceHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName));
		}
		/// <summary>
		/// Header count on the caller's connection and transaction.
		/// </summary>
		public static int SP_View_SalesInvoiceHeader_Count(SqlConnection con, SqlTransaction transaction, long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string CustomerName = null)
		{
			// Same parameters and cast as the count without a connection.
			return (int)DbClass.ExecuteScalar(con, transaction, "SP_View_SalesInvoiceHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@CustomerName", CustomerName));
		}
		/// <summary>
		/// Reads all rows from the Warrenty procedure. Unlike every other procedure here, it has no
		/// overload taking a connection and transaction, so it can only run through DbClass's own
		/// connection handling.
		/// </summary>
		public static List<Warrenty> SP_Warrenty_SelectAll()
		{
			// No parameters; null fills the parameter position.
			return DbClass.ExecuteQuery<Warrenty>("SP_Warrenty_SelectAll", CommandType.StoredProcedure, null);
		}

	}
}
