/*
 * Exposes stored procedures over purchase and sales-invoice views as typed C# calls. Each method
 * wraps its optional filter arguments in named SqlParameters and hands the procedure name to
 * DbClass, which either maps the result rows to View_PurchaseHeader or View_SalesInvoice lists or
 * returns a single scalar that is cast to int. Most operations come in pairs: one lets DbClass
 * handle the connection, and the other takes the caller's open SqlConnection and SqlTransaction so
 * the call runs inside work already in progress. The methods share no state, so calls need no
 * particular order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Z.Core.Db;
using Z.Data.Model;
namespace Z.Data
{
    public static partial class Procedures
    {
        public static int SP_View_Purchase_Count(string ProductName = null,string ProductCode = null,double? ProductAvailableQuantity_SmallestUnit = null,long? PurchaseDetailID = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,double? Price = null,double? Count = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null,long? PurchaseHeaderID = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? BillDiscountFixed = null,double? BillDiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null,double? StoreQuantityAvailable = null)
        {            return (int)DbClass.ExecuteScalar("SP_View_Purchase_Count", CommandType.StoredProcedure,new SqlParameter("@ProductName", ProductName),new SqlParameter("@ProductCode", ProductCode),new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit),new SqlParameter("@PurchaseDetailID", PurchaseDetailID),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price", Price),new SqlParameter("@Count", Count),new SqlParameter("@Discount", Discount),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@Serial", Serial),new SqlParameter("@Bonus", Bonus),new SqlParameter("@Total", Total),new SqlParameter("@PurchaseHeaderID", PurchaseHeaderID),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@BillDiscountFixed", BillDiscountFixed),new SqlParameter("@BillDiscountPercent", BillDiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName),new SqlParameter("@StoreQuantityAvailable", StoreQuantityAvailable));
        }
        public static int SP_View_Purchase_Count(SqlConnection con, SqlTransaction transaction,string ProductName = null,string ProductCode = null,double? ProductAvailableQuantity_SmallestUnit = null,long? PurchaseDetailID = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,double? Price = null,double? Count = null,double? Discount = null,double? DiscountPercent = null,string Serial = null,double? Bonus = null,double? Total = null,long? PurchaseHeaderID = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? BillDiscountFixed = null,double? BillDiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null,double? StoreQuantityAvailable = null)
        {            return (int)DbClass.ExecuteScalar(con, transaction, "SP_View_Purchase_Count", CommandType.StoredProcedure,new SqlParameter("@ProductName", ProductName),new SqlParameter("@ProductCode", ProductCode),new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit),new SqlParameter("@PurchaseDetailID", PurchaseDetailID),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Price", Price),new SqlParameter("@Count", Count),new SqlParameter("@Discount", Discount),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@Serial", Serial),new SqlParameter("@Bonus", Bonus),new SqlParameter("@Total", Total),new SqlParameter("@PurchaseHeaderID", PurchaseHeaderID),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@BillDiscountFixed", BillDiscountFixed),new SqlParameter("@BillDiscountPercent", BillDiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName),new SqlParameter("@StoreQuantityAvailable", StoreQuantityAvailable));
        }
        /// <summary>
        /// Returns every row SP_View_PurchaseHeader_SelectAll produces, mapped to
        /// View_PurchaseHeader, with no filtering done on the C# side.
        /// </summary>
        public static List<View_PurchaseHeader> SP_View_PurchaseHeader_SelectAll()
        {
            // Passes null as the parameter array because this procedure takes no arguments.
            return DbClass.ExecuteQuery<View_PurchaseHeader>("SP_View_PurchaseHeader_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Filters purchase headers with 16 optional arguments, and any selection logic stays
        /// inside the procedure. Date_From and Date_To go out as two separate parameters, and how
        /// they bound the range is decided by SP_View_PurchaseHeader_Select itself.
        /// </summary>
        public static List<View_PurchaseHeader> SP_View_PurchaseHeader_Select(long? Id = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null)
        {
            // SqlClient binds stored-procedure parameters by name, so the order of these
            // SqlParameters does not matter, but every name must match the procedure's
            // declaration. Each SQL type is inferred from the boxed value: long becomes bigint,
            // double becomes float, bool becomes bit and DateTime becomes datetime.
            return DbClass.ExecuteQuery<View_PurchaseHeader>("SP_View_PurchaseHeader_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName));
        }
        /// <summary>
        /// Transaction-bound variant of SelectAll; it hands the caller's connection and transaction
        /// straight through to DbClass.
        /// </summary>
        public static List<View_PurchaseHeader> SP_View_PurchaseHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // As in the parameterless overload, null stands for an empty parameter list.
            return DbClass.ExecuteQuery<View_PurchaseHeader>(con, transaction, "SP_View_PurchaseHeader_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Same 16 filters as the connectionless Select. Running under the caller's transaction
        /// lets the query read header rows that transaction inserted or changed before committing.
        /// </summary>
        public static List<View_PurchaseHeader> SP_View_PurchaseHeader_Select(SqlConnection con, SqlTransaction transaction,long? Id = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null)
        {
            // Builds the parameters exactly as the connectionless Select does, so any added filter
            // has to be added to both overloads to keep them in step.
            return DbClass.ExecuteQuery<View_PurchaseHeader>(con, transaction, "SP_View_PurchaseHeader_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName));
        }
        /// <summary>
        /// Despite the name, this returns a List&lt;View_PurchaseHeader&gt;, not a single object.
        /// How many rows come back depends entirely on SP_View_PurchaseHeader_FirstOrDefault, and
        /// when nothing matches the list is whatever DbClass returns for zero rows.
        /// </summary>
        public static List<View_PurchaseHeader> SP_View_PurchaseHeader_FirstOrDefault(long? Id = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null)
        {
            // Sends the same 16 named parameters as SP_View_PurchaseHeader_Select, so a single
            // filter set works for both the select and this first-row lookup.
            return DbClass.ExecuteQuery<View_PurchaseHeader>("SP_View_PurchaseHeader_FirstOrDefault", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName));
        }
        /// <summary>
        /// Transaction-bound form of the first-row lookup, with the same list return type and the
        /// same 16 parameters as the overload above.
        /// </summary>
        public static List<View_PurchaseHeader> SP_View_PurchaseHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction,long? Id = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null)
        {
            // The connection and transaction come before the procedure name in this DbClass call,
            // following the same pattern as the other transaction-bound overloads.
            return DbClass.ExecuteQuery<View_PurchaseHeader>(con, transaction, "SP_View_PurchaseHeader_FirstOrDefault", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName));
        }
        /// <summary>
        /// Counts headers with the same 16 filters as Select, so passing identical arguments to
        /// both gives a count that lines up with the selected rows. The scalar must be a boxed int
        /// for the unboxing cast to succeed.
        /// </summary>
        public static int SP_View_PurchaseHeader_Count(long? Id = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null)
        {            return (int)DbClass.ExecuteScalar("SP_View_PurchaseHeader_Count", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName));
        }
        /// <summary>
        /// Transaction-bound header count; it sees uncommitted rows written by the given
        /// transaction and uses the same int cast as the other count methods.
        /// </summary>
        public static int SP_View_PurchaseHeader_Count(SqlConnection con, SqlTransaction transaction,long? Id = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string VendorName = null)
        {            return (int)DbClass.ExecuteScalar(con, transaction, "SP_View_PurchaseHeader_Count", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@VendorId", VendorId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@VendorName", VendorName));
        }
        /// <summary>
        /// Returns every row of SP_View_SalesInvoice_SelectAll as View_SalesInvoice objects; the
        /// detail-level filter names in the Select methods below suggest these are detail rows, but
        /// the shape is set by the procedure.
        /// </summary>
        public static List<View_SalesInvoice> SP_View_SalesInvoice_SelectAll()
        {
            // Null parameter array, since the procedure declares no parameters.
            return DbClass.ExecuteQuery<View_SalesInvoice>("SP_View_SalesInvoice_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Filters sales-invoice rows with 25 optional arguments, which mix detail fields
        /// (SalesInvoiceDetailID, ProductId, Count) and header fields (SalesInvoiceHeaderID,
        /// CustomerId, Number). For example, SalesInvoiceHeaderID: 10 combined with ProductName:
        /// "x" sends just those two parameters, and the procedure combines them as it sees fit.
        /// </summary>
        public static List<View_SalesInvoice> SP_View_SalesInvoice_Select(int? SalesInvoiceDetailID = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,double? Count = null,double? Price = null,double? Discount = null,string Serial = null,double? Bonus = null,double? Total = null,long? SalesInvoiceHeaderID = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string CustomerName = null,string ProductName = null)
        {
            // SalesInvoiceDetailID is an int? here while SalesInvoiceHeaderID is a long?, so the
            // first goes out as int and the second as bigint, as inferred from their boxed values.
            return DbClass.ExecuteQuery<View_SalesInvoice>("SP_View_SalesInvoice_Select", CommandType.StoredProcedure,new SqlParameter("@SalesInvoiceDetailID", SalesInvoiceDetailID),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Count", Count),new SqlParameter("@Price", Price),new SqlParameter("@Discount", Discount),new SqlParameter("@Serial", Serial),new SqlParameter("@Bonus", Bonus),new SqlParameter("@Total", Total),new SqlParameter("@SalesInvoiceHeaderID", SalesInvoiceHeaderID),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@CustomerName", CustomerName),new SqlParameter("@ProductName", ProductName));
        }
        /// <summary>
        /// Transaction-bound SelectAll for sales invoices; it passes the caller's connection and
        /// transaction through unchanged.
        /// </summary>
        public static List<View_SalesInvoice> SP_View_SalesInvoice_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Same empty (null) parameter list as the connectionless SelectAll.
            return DbClass.ExecuteQuery<View_SalesInvoice>(con, transaction, "SP_View_SalesInvoice_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Same 25 filters as the connectionless sales-invoice Select, running on the caller's
        /// connection and transaction so it can read that transaction's uncommitted writes.
        /// </summary>
        public static List<View_SalesInvoice> SP_View_SalesInvoice_Select(SqlConnection con, SqlTransaction transaction,int? SalesInvoiceDetailID = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,double? Count = null,double? Price = null,double? Discount = null,string Serial = null,double? Bonus = null,double? Total = null,long? SalesInvoiceHeaderID = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null,bool? IsFullPaid = null,string CustomerName = null,string ProductName = null)
        {
            // The parameter list mirrors the connectionless overload name for name, so a change to
            // the procedure's signature has to be repeated in both methods.
            return DbClass.ExecuteQuery<View_SalesInvoice>(con, transaction, "SP_View_SalesInvoice_Select", CommandType.StoredProcedure,new SqlParameter("@SalesInvoiceDetailID", SalesInvoiceDetailID),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@Count", Count),new SqlParameter("@Price", Price),new SqlParameter("@Discount", Discount),new SqlParameter("@Serial", Serial),new SqlParameter("@Bonus", Bonus),new SqlParameter("@Total", Total),new SqlParameter("@SalesInvoiceHeaderID", SalesInvoiceHeaderID),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid),new SqlParameter("@IsFullPaid", IsFullPaid),new SqlParameter("@CustomerName", CustomerName),new SqlParameter("@ProductName", ProductName));
        }
    }
}
