/*
 * Wraps stored procedures that read product and purchase views, turning each C# call into one
 * DbClass call with a fixed procedure name and one SqlParameter per optional filter. Every filter
 * defaults to null, and SqlClient does not send a parameter whose value is null. The procedure's
 * own default then applies, and a procedure parameter with no default makes the server raise an
 * error. The purchase methods come in pairs: one leaves the connection to DbClass, and the other
 * forwards the caller's connection and transaction. DbClass.ExecuteQuery maps rows into
 * View_Purchase lists, and DbClass.ExecuteScalar returns the product count; no state is kept
 * between calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;
namespace Z.Data
{
    public static partial class Procedures
    {
		

		/// <summary>
		/// Counts the rows of the product view that match the given filters, handing the caller's
		/// connection and transaction to DbClass along with the call. Parameters ending in _From
		/// and _To are sent as two separate values, and how each bound is applied is decided in
		/// SQL, not here. The count has no overload without con and transaction, so callers always
		/// supply both.
		/// </summary>
		public static int SP_View_Product_Count(SqlConnection con, SqlTransaction transaction, long? StockTotalId = null, int? StoreId = null, int? CompanyId = null, int? BranchId = null, int? UnitId = null, long? ProductId = null, string UnitName = null, string StoreName = null, string StoreNumber = null, string ProductName = null, string ProductCode = null, int? ProductCategoryId = null, string ProductCategoryName = null, int? ProductOptionId = null, string ProductOptionName = null, int? SerialCount = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null, DateTime? ModifiedDate_From = null, DateTime? ModifiedDate_To = null, string Description = null, string DetaiForPurchase = null, string DetailForSale = null, bool? ReOrderLimitAlarm = null, double? ReOrderLimit = null, double? ReOrderQuantity = null, bool? IsWarrenty = null, int? WarrentyperiodInDays = null, int? ExpirationDaysAlert = null, bool? NoSalesAlert = null, double? NoSalesDaysAlert = null, int? AccountIDStock = null, int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null, bool? IsDiscountPercent = null, double? DiscountSale = null, bool? IsTaxable = null, bool? IsTaxPercent = null, double? TaxSale = null, double? LastInQuantity = null, double? LastInPrice = null, DateTime? LastInDate_From = null, DateTime? LastInDate_To = null, double? LastOutQuantity = null, double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null, double? ExtraMoney = null, double? Weight = null, double? Length = null, DateTime? StockTotalLastOutDate_From = null, DateTime? StockTotalLastOutDate_To = null, double? StockTotalLastOutPrice = null, double? StockTotalLastOutQuantity = null, DateTime? StockTotalLastInDate_From = null, DateTime? StockTotalLastInDate_To = null, double? StockTotalLastInPrice = null, double? StockTotalLastInQuantity = null, bool? ProductIsActive = null, bool? ProductCategoryIsActive = null, bool? UnitIsActive = null, bool? IsSmallest = null, bool? IsMasterBuy = null, bool? IsMasterSale = null, double? Unit_ValueOfSmallest = null, double? Level1Price = null, double? Level2Price = null, double? Level3Price = null, double? Level4Price = null, double? Level5Price = null, double? ProductAverageCost_SmallestUnit = null, double? ProductAvailableQuantity_SmallestUnit = null, double? StoreAvailableQuantity = null, double? StoreAvailableQuantity_SmallestUnit = null)
        {

            // The scalar is unboxed straight to int, so it must come back as a boxed int. A null
            // result throws NullReferenceException, and DBNull or a boxed long or decimal throws
            // InvalidCastException instead of converting. Each nullable argument reaches the
            // constructor as object, which selects SqlParameter(string, object), so a value such
            // as 0 is sent as a value and not read as a SqlDbType. Stored procedure parameters
            // bind by name, so each "@" name must equal the procedure's parameter exactly,
            // including spellings such as @DetaiForPurchase.
            return ((int)DbClass.ExecuteScalar(con, transaction,"SP_View_Product_Count", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@StockTotalId", StockTotalId) , new SqlParameter("@StoreId", StoreId) , new SqlParameter("@CompanyId", CompanyId) , new SqlParameter("@BranchId", BranchId) , new SqlParameter("@UnitId", UnitId) , new SqlParameter("@ProductId", ProductId) , new SqlParameter("@UnitName", UnitName) , new SqlParameter("@StoreName", StoreName) , new SqlParameter("@StoreNumber", StoreNumber) , new SqlParameter("@ProductName", ProductName) , new SqlParameter("@ProductCode", ProductCode) , new SqlParameter("@ProductCategoryId", ProductCategoryId) , new SqlParameter("@ProductCategoryName", ProductCategoryName) , new SqlParameter("@ProductOptionId", ProductOptionId) , new SqlParameter("@ProductOptionName", ProductOptionName) , new SqlParameter("@SerialCount", SerialCount) , new SqlParameter("@EnterDate_From", EnterDate_From) , new SqlParameter("@EnterDate_To", EnterDate_To) , new SqlParameter("@ModifiedDate_From", ModifiedDate_From) , new SqlParameter("@ModifiedDate_To", ModifiedDate_To) , new SqlParameter("@Description", Description) , new SqlParameter("@DetaiForPurchase", DetaiForPurchase) , new SqlParameter("@DetailForSale", DetailForSale) , new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm) , new SqlParameter("@ReOrderLimit", ReOrderLimit) , new SqlParameter("@ReOrderQuantity", ReOrderQuantity) , new SqlParameter("@IsWarrenty", IsWarrenty) , new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays) , new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert) , new SqlParameter("@NoSalesAlert", NoSalesAlert) , new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert) , new SqlParameter("@AccountIDStock", AccountIDStock) , new SqlParameter("@AccountIDSales", AccountIDSales) , new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost) , new SqlParameter("@IsDiscountable", IsDiscountable) , new SqlParameter("@IsDiscountPercent", IsDiscountPercent) , new SqlParameter("@DiscountSale", DiscountSale) , new SqlParameter("@IsTaxable", IsTaxable) , new SqlParameter("@IsTaxPercent", IsTaxPercent) , new SqlParameter("@TaxSale", TaxSale) , new SqlParameter("@LastInQuantity", LastInQuantity) , new SqlParameter("@LastInPrice", LastInPrice) , new SqlParameter("@LastInDate_From", LastInDate_From) , new SqlParameter("@LastInDate_To", LastInDate_To) , new SqlParameter("@LastOutQuantity", LastOutQuantity) , new SqlParameter("@LastOutPrice", LastOutPrice) , new SqlParameter("@LastOutDate_From", LastOutDate_From) , new SqlParameter("@LastOutDate_To", LastOutDate_To) , new SqlParameter("@ExtraMoney", ExtraMoney) , new SqlParameter("@Weight", Weight) , new SqlParameter("@Length", Length) , new SqlParameter("@StockTotalLastOutDate_From", StockTotalLastOutDate_From) , new SqlParameter("@StockTotalLastOutDate_To", StockTotalLastOutDate_To) , new SqlParameter("@StockTotalLastOutPrice", StockTotalLastOutPrice) , new SqlParameter("@StockTotalLastOutQuantity", StockTotalLastOutQuantity) , new SqlParameter("@StockTotalLastInDate_From", StockTotalLastInDate_From) , new SqlParameter("@StockTotalLastInDate_To", StockTotalLastInDate_To) , new SqlParameter("@StockTotalLastInPrice", StockTotalLastInPrice) , new SqlParameter("@StockTotalLastInQuantity", StockTotalLastInQuantity) , new SqlParameter("@ProductIsActive", ProductIsActive) , new SqlParameter("@ProductCategoryIsActive", ProductCategoryIsActive) , new SqlParameter("@UnitIsActive", UnitIsActive) , new SqlParameter("@IsSmallest", IsSmallest) , new SqlParameter("@IsMasterBuy", IsMasterBuy) , new SqlParameter("@IsMasterSale", IsMasterSale) , new SqlParameter("@Unit_ValueOfSmallest", Unit_ValueOfSmallest) , new SqlParameter("@Level1Price", Level1Price) , new SqlParameter("@Level2Price", Level2Price) , new SqlParameter("@Level3Price", Level3Price) , new SqlParameter("@Level4Price", Level4Price) , new SqlParameter("@Level5Price", Level5Price) , new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit) , new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) , new SqlParameter("@StoreAvailableQuantity", StoreAvailableQuantity) , new SqlParameter("@StoreAvailableQuantity_SmallestUnit", StoreAvailableQuantity_SmallestUnit) }));
		}


        /// <summary>
        /// Returns every row that the purchase select-all procedure yields, mapped to
        /// View_Purchase, with no filters and no connection supplied by the caller.
        /// </summary>
        public static List<View_Purchase> SP_View_Purchase_SelectAll()
        {

            // A null parameter array is passed, so the procedure runs with no arguments supplied,
            // and DbClass decides which connection executes it.
            return DbClass.ExecuteQuery<View_Purchase>( "SP_View_Purchase_SelectAll", CommandType.StoredProcedure, null);
        }

		
		/// <summary>
		/// Filters purchase rows by any mix of product, detail, header and vendor values, and each
		/// argument left null is left out of the call. Calling with no arguments therefore sends no
		/// filter at all. Date_From and Date_To bound the date as two separate values. Serial,
		/// Number, Note and the name strings are sent as given, and the procedure decides whether
		/// they match exactly or by pattern.
		/// </summary>
		public static List<View_Purchase> SP_View_Purchase_Select(string ProductName=null, string ProductCode=null, double? ProductAvailableQuantity_SmallestUnit=null, long? PurchaseDetailID=null, long? ProductId=null, int? StoreId=null, int? UnitId=null, double? Price=null, double? Count=null, double? Discount=null, double? DiscountPercent=null, string Serial=null, double? Bonus=null, double? Total=null, long? PurchaseHeaderID=null, int? VendorId=null, string Number=null, DateTime? Date_From=null, DateTime? Date_To=null, double? TotalBefore=null, double? BillDiscountFixed=null, double? BillDiscountPercent=null, double? TotalDiscount=null, double? TotalAfter=null, string Note=null, double? Paid=null, bool? IsFullPaid=null, string VendorName=null, double? StoreQuantityAvailable=null)
        {

            // This parameter list is the same as the one in the transactional overload below and
            // in both FirstOrDefault methods. When the procedure gains or loses a filter, all four
            // signatures and arrays need the same change, or one call path will send a parameter
            // the procedure lacks and the server will reject the call. The order within the array
            // does not matter because parameters bind by name. For example, calling with only
            // VendorId 7 sends @VendorId = 7, and SqlClient leaves out the other 28 null-valued
            // parameters.
            return DbClass.ExecuteQuery<View_Purchase>( "SP_View_Purchase_Select", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@ProductName", ProductName) , new SqlParameter("@ProductCode", ProductCode) , new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) , new SqlParameter("@PurchaseDetailID", PurchaseDetailID) , new SqlParameter("@ProductId", ProductId) , new SqlParameter("@StoreId", StoreId) , new SqlParameter("@UnitId", UnitId) , new SqlParameter("@Price", Price) , new SqlParameter("@Count", Count) , new SqlParameter("@Discount", Discount) , new SqlParameter("@DiscountPercent", DiscountPercent) , new SqlParameter("@Serial", Serial) , new SqlParameter("@Bonus", Bonus) , new SqlParameter("@Total", Total) , new SqlParameter("@PurchaseHeaderID", PurchaseHeaderID) , new SqlParameter("@VendorId", VendorId) , new SqlParameter("@Number", Number) , new SqlParameter("@Date_From", Date_From) , new SqlParameter("@Date_To", Date_To) , new SqlParameter("@TotalBefore", TotalBefore) , new SqlParameter("@BillDiscountFixed", BillDiscountFixed) , new SqlParameter("@BillDiscountPercent", BillDiscountPercent) , new SqlParameter("@TotalDiscount", TotalDiscount) , new SqlParameter("@TotalAfter", TotalAfter) , new SqlParameter("@Note", Note) , new SqlParameter("@Paid", Paid) , new SqlParameter("@IsFullPaid", IsFullPaid) , new SqlParameter("@VendorName", VendorName) , new SqlParameter("@StoreQuantityAvailable", StoreQuantityAvailable) } );
        }

		
		/// <summary>
		/// Runs the same query as the parameterless SelectAll, but passes the caller's connection
		/// and transaction so it can take part in that unit of work alongside the caller's other
		/// commands.
		/// </summary>
		public static List<View_Purchase> SP_View_Purchase_SelectAll(SqlConnection con, SqlTransaction transaction)
        {

            // con and transaction go first to DbClass.ExecuteQuery. The transaction passed should
            // be one opened on con, because the two travel together into the command.
            return DbClass.ExecuteQuery<View_Purchase>(con, transaction, "SP_View_Purchase_SelectAll", CommandType.StoredProcedure, null);
        }

		
		/// <summary>
		/// Transactional form of the filtered select, with the same filters, the same rule that
		/// null means omitted and the same procedure name, plus con and transaction forwarded.
		/// </summary>
		public static List<View_Purchase> SP_View_Purchase_Select(SqlConnection con, SqlTransaction transaction, string ProductName=null, string ProductCode=null, double? ProductAvailableQuantity_SmallestUnit=null, long? PurchaseDetailID=null, long? ProductId=null, int? StoreId=null, int? UnitId=null, double? Price=null, double? Count=null, double? Discount=null, double? DiscountPercent=null, string Serial=null, double? Bonus=null, double? Total=null, long? PurchaseHeaderID=null, int? VendorId=null, string Number=null, DateTime? Date_From=null, DateTime? Date_To=null, double? TotalBefore=null, double? BillDiscountFixed=null, double? BillDiscountPercent=null, double? TotalDiscount=null, double? TotalAfter=null, string Note=null, double? Paid=null, bool? IsFullPaid=null, string VendorName=null, double? StoreQuantityAvailable=null)
        {

            // Apart from the two leading arguments, this array matches the one in the
            // non-transactional overload, so keep them in step when editing either one.
            return DbClass.ExecuteQuery<View_Purchase>(con, transaction, "SP_View_Purchase_Select", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@ProductName", ProductName) , new SqlParameter("@ProductCode", ProductCode) , new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) , new SqlParameter("@PurchaseDetailID", PurchaseDetailID) , new SqlParameter("@ProductId", ProductId) , new SqlParameter("@StoreId", StoreId) , new SqlParameter("@UnitId", UnitId) , new SqlParameter("@Price", Price) , new SqlParameter("@Count", Count) , new SqlParameter("@Discount", Discount) , new SqlParameter("@DiscountPercent", DiscountPercent) , new SqlParameter("@Serial", Serial) , new SqlParameter("@Bonus", Bonus) , new SqlParameter("@Total", Total) , new SqlParameter("@PurchaseHeaderID", PurchaseHeaderID) , new SqlParameter("@VendorId", VendorId) , new SqlParameter("@Number", Number) , new SqlParameter("@Date_From", Date_From) , new SqlParameter("@Date_To", Date_To) , new SqlParameter("@TotalBefore", TotalBefore) , new SqlParameter("@BillDiscountFixed", BillDiscountFixed) , new SqlParameter("@BillDiscountPercent", BillDiscountPercent) , new SqlParameter("@TotalDiscount", TotalDiscount) , new SqlParameter("@TotalAfter", TotalAfter) , new SqlParameter("@Note", Note) , new SqlParameter("@Paid", Paid) , new SqlParameter("@IsFullPaid", IsFullPaid) , new SqlParameter("@VendorName", VendorName) , new SqlParameter("@StoreQuantityAvailable", StoreQuantityAvailable) } );
        }



        /// <summary>
        /// Despite the name, returns a List&lt;View_Purchase&gt; holding whatever rows
        /// SP_View_Purchase_FirstOrDefault produces. Any limit to a single row happens in the
        /// procedure. Taking the first element, and handling the case of no rows, falls to the
        /// caller. It accepts the same 29 filters as SP_View_Purchase_Select.
        /// </summary>
        public static List<View_Purchase> SP_View_Purchase_FirstOrDefault(string ProductName = null, string ProductCode = null, double? ProductAvailableQuantity_SmallestUnit = null, long? PurchaseDetailID = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null, long? PurchaseHeaderID = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? BillDiscountFixed = null, double? BillDiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string VendorName = null, double? StoreQuantityAvailable = null)
        {

            // Built exactly like the select call except for the procedure name, so the two differ
            // only in what the SQL does with the same filters. For example, passing
            // PurchaseHeaderID 15 sends only @PurchaseHeaderID = 15. If the returned list is
            // empty, indexing list[0] throws ArgumentOutOfRangeException.
            return DbClass.ExecuteQuery<View_Purchase>("SP_View_Purchase_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@ProductName", ProductName) , new SqlParameter("@ProductCode", ProductCode) , new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) , new SqlParameter("@PurchaseDetailID", PurchaseDetailID) , new SqlParameter("@ProductId", ProductId) , new SqlParameter("@StoreId", StoreId) , new SqlParameter("@UnitId", UnitId) , new SqlParameter("@Price", Price) , new SqlParameter("@Count", Count) , new SqlParameter("@Discount", Discount) , new SqlParameter("@DiscountPercent", DiscountPercent) , new SqlParameter("@Serial", Serial) , new SqlParameter("@Bonus", Bonus) , new SqlParameter("@Total", Total) , new SqlParameter("@PurchaseHeaderID", PurchaseHeaderID) , new SqlParameter("@VendorId", VendorId) , new SqlParameter("@Number", Number) , new SqlParameter("@Date_From", Date_From) , new SqlParameter("@Date_To", Date_To) , new SqlParameter("@TotalBefore", TotalBefore) , new SqlParameter("@BillDiscountFixed", BillDiscountFixed) , new SqlParameter("@BillDiscountPercent", BillDiscountPercent) , new SqlParameter("@TotalDiscount", TotalDiscount) , new SqlParameter("@TotalAfter", TotalAfter) , new SqlParameter("@Note", Note) , new SqlParameter("@Paid", Paid) , new SqlParameter("@IsFullPaid", IsFullPaid) , new SqlParameter("@VendorName", VendorName) , new SqlParameter("@StoreQuantityAvailable", StoreQuantityAvailable) }     );
        }



        /// <summary>
        /// Transactional form of FirstOrDefault, which forwards con and transaction and keeps the
        /// same filters and the same list-shaped result.
        /// </summary>
        public static List<View_Purchase> SP_View_Purchase_FirstOrDefault(SqlConnection con, SqlTransaction transaction, string ProductName = null, string ProductCode = null, double? ProductAvailableQuantity_SmallestUnit = null, long? PurchaseDetailID = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null, long? PurchaseHeaderID = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? BillDiscountFixed = null, double? BillDiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, string VendorName = null, double? StoreQuantityAvailable = null)
        {

            // Uses the same parameter array as the overload above. A filter added to one of the
            // four purchase parameter lists but not the others would make the call paths accept
            // different filters for the same view.
            return DbClass.ExecuteQuery<View_Purchase>(con, transaction, "SP_View_Purchase_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@ProductName", ProductName) , new SqlParameter("@ProductCode", ProductCode) , new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) , new SqlParameter("@PurchaseDetailID", PurchaseDetailID) , new SqlParameter("@ProductId", ProductId) , new SqlParameter("@StoreId", StoreId) , new SqlParameter("@UnitId", UnitId) , new SqlParameter("@Price", Price) , new SqlParameter("@Count", Count) , new SqlParameter("@Discount", Discount) , new SqlParameter("@DiscountPercent", DiscountPercent) , new SqlParameter("@Serial", Serial) , new SqlParameter("@Bonus", Bonus) , new SqlParameter("@Total", Total) , new SqlParameter("@PurchaseHeaderID", PurchaseHeaderID) , new SqlParameter("@VendorId", VendorId) , new SqlParameter("@Number", Number) , new SqlParameter("@Date_From", Date_From) , new SqlParameter("@Date_To", Date_To) , new SqlParameter("@TotalBefore", TotalBefore) , new SqlParameter("@BillDiscountFixed", BillDiscountFixed) , new SqlParameter("@BillDiscountPercent", BillDiscountPercent) , new SqlParameter("@TotalDiscount", TotalDiscount) , new SqlParameter("@TotalAfter", TotalAfter) , new SqlParameter("@Note", Note) , new SqlParameter("@Paid", Paid) , new SqlParameter("@IsFullPaid", IsFullPaid) , new SqlParameter("@VendorName", VendorName) , new SqlParameter("@StoreQuantityAvailable", StoreQuantityAvailable) }     );
        }





    }
}
