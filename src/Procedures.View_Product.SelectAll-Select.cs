/*
 * Reads product rows from SQL Server stored procedures and returns them as lists of View_Product,
 * each method forwarding a procedure name and CommandType.StoredProcedure to DbClass.ExecuteQuery.
 * Two procedures are called: one that takes no parameters and one that takes a long list of
 * optional filter parameters. The parameterless read comes in two forms. One lets DbClass supply
 * the connection, and the other runs on a connection and transaction the caller already holds.
 * Nothing is stored between calls: any filtering of rows happens in the stored procedures, and
 * building View_Product objects from them is left to DbClass.ExecuteQuery<T>.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Z.Data.Model;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Dynamic;
using Z.Core.Db;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// Takes no arguments and sends no parameters, so whatever rows the procedure returns on
        /// its own come back as they are; the overload taking SqlConnection and SqlTransaction
        /// calls the same procedure.
        /// </summary>
        public static List<View_Product> SP_View_Product_SelectAll()
        {
            // CommandType.StoredProcedure marks the string as a procedure name rather than SQL
            // text, so it must match the procedure's name in the database exactly.
            return DbClass.ExecuteQuery<View_Product>("SP_View_Product_SelectAll", System.Data.CommandType.StoredProcedure
            );
        }

        /// <summary>
        /// Every filter is optional and defaults to null, so callers name only what they need, for
        /// example SP_View_Product_Select(ProductId: 42, StoreId: 3), and all the rest stay null.
        /// Date columns are offered as separate _From and _To arguments rather than one range
        /// value; how each pair limits the rows is decided by the procedure, not here.
        /// </summary>
        public static List<View_Product> SP_View_Product_Select(long? StockTotalId = default, int? StoreId = default, int? CompanyId = default, int? BranchId = default, int? UnitId = default, long? ProductId = default, string UnitName = default, string StoreName = default, string StoreNumber = default, string ProductName = default, string ProductCode = default, int? ProductCategoryId = default, string ProductCategoryName = default, int? ProductOptionId = default, string ProductOptionName = default, int? SerialCount = default, DateTime? EnterDate_From = default, DateTime? EnterDate_To = default, DateTime? ModifiedDate_From = default, DateTime? ModifiedDate_To = default, string Description = default, string DetaiForPurchase = default, string DetailForSale = default, bool? ReOrderLimitAlarm = default, double? ReOrderLimit = default, double? ReOrderQuantity = default, bool? IsWarrenty = default, int? WarrentyperiodInDays = default, int? ExpirationDaysAlert = default, bool? NoSalesAlert = default, double? NoSalesDaysAlert = default, int? AccountIDStock = default, int? AccountIDSales = default, int? AccountIDSalesCost = default, bool? IsDiscountable = default, bool? IsDiscountPercent = default, double? DiscountSale = default, bool? IsTaxable = default, bool? IsTaxPercent = default, double? TaxSale = default, double? LastInQuantity = default, double? LastInPrice = default, DateTime? LastInDate_From = default, DateTime? LastInDate_To = default, double? LastOutQuantity = default, double? LastOutPrice = default, DateTime? LastOutDate_From = default, DateTime? LastOutDate_To = default, double? ExtraMoney = default, double? Weight = default, double? Length = default, DateTime? StockTotalLastOutDate_From = default, DateTime? StockTotalLastOutDate_To = default, double? StockTotalLastOutPrice = default, double? StockTotalLastOutQuantity = default, DateTime? StockTotalLastInDate_From = default, DateTime? StockTotalLastInDate_To = default, double? StockTotalLastInPrice = default, double? StockTotalLastInQuantity = default, bool? ProductIsActive = default, bool? ProductCategoryIsActive = default, bool? UnitIsActive = default, bool? IsSmallest = default, bool? IsMasterBuy = default, bool? IsMasterSale = default, double? Unit_ValueOfSmallest = default, double? Level1Price = default, double? Level2Price = default, double? Level3Price = default, double? Level4Price = default, double? Level5Price = default, double? ProductAverageCost_SmallestUnit = default, double? ProductAvailableQuantity_SmallestUnit = default, double? StoreAvailableQuantity = default, double? StoreAvailableQuantity_SmallestUnit = default)
        {
            // Each argument goes through SqlParameter's (string, object) constructor. A set value
            // is boxed, so ProductId: 42 becomes a boxed long that SqlClient types as BigInt, and
            // StoreId: 3 becomes a boxed int typed as Int, while an unset nullable boxes to a null
            // reference. Stored-procedure parameters are bound by name, so each '@' string,
            // including odd spellings such as @DetaiForPurchase, must match the procedure's own
            // parameter name. The order of the list does not affect binding.
            return DbClass.ExecuteQuery<View_Product>("SP_View_Product_Select", System.Data.CommandType.StoredProcedure
            , new SqlParameter("@StockTotalId", StockTotalId)
            , new SqlParameter("@StoreId", StoreId)
            , new SqlParameter("@CompanyId", CompanyId)
            , new SqlParameter("@BranchId", BranchId)
            , new SqlParameter("@UnitId", UnitId)
            , new SqlParameter("@ProductId", ProductId)
            , new SqlParameter("@UnitName", UnitName)
            , new SqlParameter("@StoreName", StoreName)
            , new SqlParameter("@StoreNumber", StoreNumber)
            , new SqlParameter("@ProductName", ProductName)
            , new SqlParameter("@ProductCode", ProductCode)
            , new SqlParameter("@ProductCategoryId", ProductCategoryId)
            , new SqlParameter("@ProductCategoryName", ProductCategoryName)
            , new SqlParameter("@ProductOptionId", ProductOptionId)
            , new SqlParameter("@ProductOptionName", ProductOptionName)
            , new SqlParameter("@SerialCount", SerialCount)
            , new SqlParameter("@EnterDate_From", EnterDate_From)
            , new SqlParameter("@EnterDate_To", EnterDate_To)
            , new SqlParameter("@ModifiedDate_From", ModifiedDate_From)
            , new SqlParameter("@ModifiedDate_To", ModifiedDate_To)
            , new SqlParameter("@Description", Description)
            , new SqlParameter("@DetaiForPurchase", DetaiForPurchase)
            , new SqlParameter("@DetailForSale", DetailForSale)
            , new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm)
            , new SqlParameter("@ReOrderLimit", ReOrderLimit)
            , new SqlParameter("@ReOrderQuantity", ReOrderQuantity)
            , new SqlParameter("@IsWarrenty", IsWarrenty)
            , new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays)
            , new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert)
            , new SqlParameter("@NoSalesAlert", NoSalesAlert)
            , new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert)
            , new SqlParameter("@AccountIDStock", AccountIDStock)
            , new SqlParameter("@AccountIDSales", AccountIDSales)
            , new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost)
            , new SqlParameter("@IsDiscountable", IsDiscountable)
            , new SqlParameter("@IsDiscountPercent", IsDiscountPercent)
            , new SqlParameter("@DiscountSale", DiscountSale)
            , new SqlParameter("@IsTaxable", IsTaxable)
            , new SqlParameter("@IsTaxPercent", IsTaxPercent)
            , new SqlParameter("@TaxSale", TaxSale)
            , new SqlParameter("@LastInQuantity", LastInQuantity)
            , new SqlParameter("@LastInPrice", LastInPrice)
            , new SqlParameter("@LastInDate_From", LastInDate_From)
            , new SqlParameter("@LastInDate_To", LastInDate_To)
            , new SqlParameter("@LastOutQuantity", LastOutQuantity)
            , new SqlParameter("@LastOutPrice", LastOutPrice)
            , new SqlParameter("@LastOutDate_From", LastOutDate_From)
            , new SqlParameter("@LastOutDate_To", LastOutDate_To)
            , new SqlParameter("@ExtraMoney", ExtraMoney)
            , new SqlParameter("@Weight", Weight)
            , new SqlParameter("@Length", Length)
            , new SqlParameter("@StockTotalLastOutDate_From", StockTotalLastOutDate_From)
            , new SqlParameter("@StockTotalLastOutDate_To", StockTotalLastOutDate_To)
            , new SqlParameter("@StockTotalLastOutPrice", StockTotalLastOutPrice)
            , new SqlParameter("@StockTotalLastOutQuantity", StockTotalLastOutQuantity)
            , new SqlParameter("@StockTotalLastInDate_From", StockTotalLastInDate_From)
            , new SqlParameter("@StockTotalLastInDate_To", StockTotalLastInDate_To)
            , new SqlParameter("@StockTotalLastInPrice", StockTotalLastInPrice)
            , new SqlParameter("@StockTotalLastInQuantity", StockTotalLastInQuantity)
            , new SqlParameter("@ProductIsActive", ProductIsActive)
            , new SqlParameter("@ProductCategoryIsActive", ProductCategoryIsActive)
            , new SqlParameter("@UnitIsActive", UnitIsActive)
            , new SqlParameter("@IsSmallest", IsSmallest)
            , new SqlParameter("@IsMasterBuy", IsMasterBuy)
            , new SqlParameter("@IsMasterSale", IsMasterSale)
            , new SqlParameter("@Unit_ValueOfSmallest", Unit_ValueOfSmallest)
            , new SqlParameter("@Level1Price", Level1Price)
            , new SqlParameter("@Level2Price", Level2Price)
            , new SqlParameter("@Level3Price", Level3Price)
            , new SqlParameter("@Level4Price", Level4Price)
            , new SqlParameter("@Level5Price", Level5Price)
            , new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit)
            , new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)
            , new SqlParameter("@StoreAvailableQuantity", StoreAvailableQuantity)
            , new SqlParameter("@StoreAvailableQuantity_SmallestUnit", StoreAvailableQuantity_SmallestUnit)
            );
        }

        /// <summary>
        /// Runs the same parameterless read on the connection and transaction the caller passes in,
        /// so it can take part in work the caller already has open. This method neither opens,
        /// commits nor disposes either object; they stay the caller's to manage.
        /// </summary>
        public static List<View_Product> SP_View_Product_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // The procedure name repeats the one in the parameterless overload, so a rename in the
            // database must be made in both places.
            return DbClass.ExecuteQuery<View_Product>(con, transaction, "SP_View_Product_SelectAll", System.Data.CommandType.StoredProcedure
            );
        }
    }
}
