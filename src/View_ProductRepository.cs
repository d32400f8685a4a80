/*
 * Looks up product rows by turning an sView_Product filter into 75 positional values for the
 * stored-procedure wrappers in Procedures. Each of Search, FirstOrDefault and Count comes in two
 * overloads: one without a connection, and one that forwards the caller's SqlConnection and
 * SqlTransaction ahead of the filter values. Search returns the procedure's list as is.
 * FirstOrDefault reduces a returned sequence to its first element in memory, and Count hands back
 * the procedure's integer. Nothing is cached or kept between calls, so the methods can be called
 * in any order and share only what the caller passes in.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>
    /// Static with no fields, so every method depends only on its arguments and on Procedures, and
    /// there is no instance to construct or dispose.
    /// </summary>
    public static class View_ProductRepository
    {
        /// <summary>
        /// Takes no filter object, so unlike the filtered methods it cannot fail on a null search
        /// entity; it returns whatever list SP_View_Product_SelectAll yields, unchanged.
        /// </summary>
        public static List<View_Product> GetAll() { return Procedures.SP_View_Product_SelectAll(); } 
        /// <summary>
        /// Passes con and transaction through untouched. Nothing here opens, commits, rolls back or
        /// disposes them, so that duty stays with whoever created them.
        /// </summary>
        public static List<View_Product> GetAll(SqlConnection con, SqlTransaction transaction) 
        { 
            return Procedures.SP_View_Product_SelectAll(con, transaction); 
        } 
        /// <summary>
        /// Unpacks entity into 75 values that must line up one for one with the parameters of
        /// SP_View_Product_Select. C# binds them by position, so adjacent values of the same type,
        /// such as Level1Price through Level5Price, would still compile if swapped but would filter
        /// on the wrong columns. Dates go as twelve values in six adjacent _From/_To pairs:
        /// EnterDate, ModifiedDate, LastInDate, LastOutDate, StockTotalLastOutDate and
        /// StockTotalLastInDate. A null entity throws NullReferenceException on the first property
        /// read, before the procedure is reached.
        /// </summary>
        public static List<View_Product> Search(sView_Product entity)
        {
            return Procedures.SP_View_Product_Select(entity.StockTotalId, entity.StoreId, entity.CompanyId, entity.BranchId, entity.UnitId, entity.ProductId, entity.UnitName, entity.StoreName, entity.StoreNumber, entity.ProductName, entity.ProductCode, entity.ProductCategoryId, entity.ProductCategoryName, entity.ProductOptionId, entity.ProductOptionName, entity.SerialCount, entity.EnterDate_From, entity.EnterDate_To, entity.ModifiedDate_From, entity.ModifiedDate_To, entity.Description, entity.DetaiForPurchase, entity.DetailForSale, entity.ReOrderLimitAlarm, entity.ReOrderLimit, entity.ReOrderQuantity, entity.IsWarrenty, entity.WarrentyperiodInDays, entity.ExpirationDaysAlert, entity.NoSalesAlert, entity.NoSalesDaysAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsDiscountPercent, entity.DiscountSale, entity.IsTaxable, entity.IsTaxPercent, entity.TaxSale, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To, entity.ExtraMoney, entity.Weight, entity.Length, entity.StockTotalLastOutDate_From, entity.StockTotalLastOutDate_To, entity.StockTotalLastOutPrice, entity.StockTotalLastOutQuantity, entity.StockTotalLastInDate_From, entity.StockTotalLastInDate_To, entity.StockTotalLastInPrice, entity.StockTotalLastInQuantity, entity.ProductIsActive, entity.ProductCategoryIsActive, entity.UnitIsActive, entity.IsSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.Unit_ValueOfSmallest, entity.Level1Price, entity.Level2Price, entity.Level3Price, entity.Level4Price, entity.Level5Price, entity.ProductAverageCost_SmallestUnit, entity.ProductAvailableQuantity_SmallestUnit, entity.StoreAvailableQuantity, entity.StoreAvailableQuantity_SmallestUnit);
         }  
        /// <summary>
        /// Sends the same 75 values in the same order as the overload without a connection,
        /// preceded by con and transaction. A property added to or moved in one list has to be
        /// mirrored in all six filtered calls in this class, or the overloads stop matching each
        /// other.
        /// </summary>
        public static List<View_Product> Search(sView_Product entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_Product_Select(con, transaction, entity.StockTotalId, entity.StoreId, entity.CompanyId, entity.BranchId, entity.UnitId, entity.ProductId, entity.UnitName, entity.StoreName, entity.StoreNumber, entity.ProductName, entity.ProductCode, entity.ProductCategoryId, entity.ProductCategoryName, entity.ProductOptionId, entity.ProductOptionName, entity.SerialCount, entity.EnterDate_From, entity.EnterDate_To, entity.ModifiedDate_From, entity.ModifiedDate_To, entity.Description, entity.DetaiForPurchase, entity.DetailForSale, entity.ReOrderLimitAlarm, entity.ReOrderLimit, entity.ReOrderQuantity, entity.IsWarrenty, entity.WarrentyperiodInDays, entity.ExpirationDaysAlert, entity.NoSalesAlert, entity.NoSalesDaysAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsDiscountPercent, entity.DiscountSale, entity.IsTaxable, entity.IsTaxPercent, entity.TaxSale, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To, entity.ExtraMoney, entity.Weight, entity.Length, entity.StockTotalLastOutDate_From, entity.StockTotalLastOutDate_To, entity.StockTotalLastOutPrice, entity.StockTotalLastOutQuantity, entity.StockTotalLastInDate_From, entity.StockTotalLastInDate_To, entity.StockTotalLastInPrice, entity.StockTotalLastInQuantity, entity.ProductIsActive, entity.ProductCategoryIsActive, entity.UnitIsActive, entity.IsSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.Unit_ValueOfSmallest, entity.Level1Price, entity.Level2Price, entity.Level3Price, entity.Level4Price, entity.Level5Price, entity.ProductAverageCost_SmallestUnit, entity.ProductAvailableQuantity_SmallestUnit, entity.StoreAvailableQuantity, entity.StoreAvailableQuantity_SmallestUnit);
         }  
        /// <summary>
        /// SP_View_Product_FirstOrDefault yields a sequence, not a single row, and
        /// Enumerable.FirstOrDefault picks its first element here in memory. For example, if the
        /// sequence holds three rows, the one the procedure yields first is returned and the other
        /// two are dropped. If it holds none, the result is default(View_Product), which is null
        /// when View_Product is a class, so callers must check it before use.
        /// </summary>
        public static View_Product FirstOrDefault(sView_Product entity)
        {
            return Procedures.SP_View_Product_FirstOrDefault(entity.StockTotalId, entity.StoreId, entity.CompanyId, entity.BranchId, entity.UnitId, entity.ProductId, entity.UnitName, entity.StoreName, entity.StoreNumber, entity.ProductName, entity.ProductCode, entity.ProductCategoryId, entity.ProductCategoryName, entity.ProductOptionId, entity.ProductOptionName, entity.SerialCount, entity.EnterDate_From, entity.EnterDate_To, entity.ModifiedDate_From, entity.ModifiedDate_To, entity.Description, entity.DetaiForPurchase, entity.DetailForSale, entity.ReOrderLimitAlarm, entity.ReOrderLimit, entity.ReOrderQuantity, entity.IsWarrenty, entity.WarrentyperiodInDays, entity.ExpirationDaysAlert, entity.NoSalesAlert, entity.NoSalesDaysAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsDiscountPercent, entity.DiscountSale, entity.IsTaxable, entity.IsTaxPercent, entity.TaxSale, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To, entity.ExtraMoney, entity.Weight, entity.Length, entity.StockTotalLastOutDate_From, entity.StockTotalLastOutDate_To, entity.StockTotalLastOutPrice, entity.StockTotalLastOutQuantity, entity.StockTotalLastInDate_From, entity.StockTotalLastInDate_To, entity.StockTotalLastInPrice, entity.StockTotalLastInQuantity, entity.ProductIsActive, entity.ProductCategoryIsActive, entity.UnitIsActive, entity.IsSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.Unit_ValueOfSmallest, entity.Level1Price, entity.Level2Price, entity.Level3Price, entity.Level4Price, entity.Level5Price, entity.ProductAverageCost_SmallestUnit, entity.ProductAvailableQuantity_SmallestUnit, entity.StoreAvailableQuantity, entity.StoreAvailableQuantity_SmallestUnit).FirstOrDefault();
         }
        /// <summary>
        /// Works like the overload above, but the procedure call receives the caller's con and
        /// transaction first. Choosing between several matches still comes down to taking the first
        /// row returned, because no sort is applied in this code.
        /// </summary>
        public static View_Product FirstOrDefault(sView_Product entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_Product_FirstOrDefault(con, transaction, entity.StockTotalId, entity.StoreId, entity.CompanyId, entity.BranchId, entity.UnitId, entity.ProductId, entity.UnitName, entity.StoreName, entity.StoreNumber, entity.ProductName, entity.ProductCode, entity.ProductCategoryId, entity.ProductCategoryName, entity.ProductOptionId, entity.ProductOptionName, entity.SerialCount, entity.EnterDate_From, entity.EnterDate_To, entity.ModifiedDate_From, entity.ModifiedDate_To, entity.Description, entity.DetaiForPurchase, entity.DetailForSale, entity.ReOrderLimitAlarm, entity.ReOrderLimit, entity.ReOrderQuantity, entity.IsWarrenty, entity.WarrentyperiodInDays, entity.ExpirationDaysAlert, entity.NoSalesAlert, entity.NoSalesDaysAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsDiscountPercent, entity.DiscountSale, entity.IsTaxable, entity.IsTaxPercent, entity.TaxSale, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To, entity.ExtraMoney, entity.Weight, entity.Length, entity.StockTotalLastOutDate_From, entity.StockTotalLastOutDate_To, entity.StockTotalLastOutPrice, entity.StockTotalLastOutQuantity, entity.StockTotalLastInDate_From, entity.StockTotalLastInDate_To, entity.StockTotalLastInPrice, entity.StockTotalLastInQuantity, entity.ProductIsActive, entity.ProductCategoryIsActive, entity.UnitIsActive, entity.IsSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.Unit_ValueOfSmallest, entity.Level1Price, entity.Level2Price, entity.Level3Price, entity.Level4Price, entity.Level5Price, entity.ProductAverageCost_SmallestUnit, entity.ProductAvailableQuantity_SmallestUnit, entity.StoreAvailableQuantity, entity.StoreAvailableQuantity_SmallestUnit).FirstOrDefault();
         }
        /// <summary>
        /// Sends the same filter values as Search but returns the int from SP_View_Product_Count
        /// directly, so no View_Product objects are built on this side. A caller that needs both
        /// the rows and their number makes two separate calls with the same entity.
        /// </summary>
        public static int Count(sView_Product entity)
        {
            return Procedures.SP_View_Product_Count(entity.StockTotalId, entity.StoreId, entity.CompanyId, entity.BranchId, entity.UnitId, entity.ProductId, entity.UnitName, entity.StoreName, entity.StoreNumber, entity.ProductName, entity.ProductCode, entity.ProductCategoryId, entity.ProductCategoryName, entity.ProductOptionId, entity.ProductOptionName, entity.SerialCount, entity.EnterDate_From, entity.EnterDate_To, entity.ModifiedDate_From, entity.ModifiedDate_To, entity.Description, entity.DetaiForPurchase, entity.DetailForSale, entity.ReOrderLimitAlarm, entity.ReOrderLimit, entity.ReOrderQuantity, entity.IsWarrenty, entity.WarrentyperiodInDays, entity.ExpirationDaysAlert, entity.NoSalesAlert, entity.NoSalesDaysAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsDiscountPercent, entity.DiscountSale, entity.IsTaxable, entity.IsTaxPercent, entity.TaxSale, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To, entity.ExtraMoney, entity.Weight, entity.Length, entity.StockTotalLastOutDate_From, entity.StockTotalLastOutDate_To, entity.StockTotalLastOutPrice, entity.StockTotalLastOutQuantity, entity.StockTotalLastInDate_From, entity.StockTotalLastInDate_To, entity.StockTotalLastInPrice, entity.StockTotalLastInQuantity, entity.ProductIsActive, entity.ProductCategoryIsActive, entity.UnitIsActive, entity.IsSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.Unit_ValueOfSmallest, entity.Level1Price, entity.Level2Price, entity.Level3Price, entity.Level4Price, entity.Level5Price, entity.ProductAverageCost_SmallestUnit, entity.ProductAvailableQuantity_SmallestUnit, entity.StoreAvailableQuantity, entity.StoreAvailableQuantity_SmallestUnit);
         }  
        /// <summary>
        /// Count on the caller's connection. Passing the same con and transaction that were used
        /// for a Search keeps both calls on one connection and one transaction, as far as this code
        /// forwards them.
        /// </summary>
        public static int Count(sView_Product entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_Product_Count(con, transaction, entity.StockTotalId, entity.StoreId, entity.CompanyId, entity.BranchId, entity.UnitId, entity.ProductId, entity.UnitName, entity.StoreName, entity.StoreNumber, entity.ProductName, entity.ProductCode, entity.ProductCategoryId, entity.ProductCategoryName, entity.ProductOptionId, entity.ProductOptionName, entity.SerialCount, entity.EnterDate_From, entity.EnterDate_To, entity.ModifiedDate_From, entity.ModifiedDate_To, entity.Description, entity.DetaiForPurchase, entity.DetailForSale, entity.ReOrderLimitAlarm, entity.ReOrderLimit, entity.ReOrderQuantity, entity.IsWarrenty, entity.WarrentyperiodInDays, entity.ExpirationDaysAlert, entity.NoSalesAlert, entity.NoSalesDaysAlert, entity.AccountIDStock, entity.AccountIDSales, entity.AccountIDSalesCost, entity.IsDiscountable, entity.IsDiscountPercent, entity.DiscountSale, entity.IsTaxable, entity.IsTaxPercent, entity.TaxSale, entity.LastInQuantity, entity.LastInPrice, entity.LastInDate_From, entity.LastInDate_To, entity.LastOutQuantity, entity.LastOutPrice, entity.LastOutDate_From, entity.LastOutDate_To, entity.ExtraMoney, entity.Weight, entity.Length, entity.StockTotalLastOutDate_From, entity.StockTotalLastOutDate_To, entity.StockTotalLastOutPrice, entity.StockTotalLastOutQuantity, entity.StockTotalLastInDate_From, entity.StockTotalLastInDate_To, entity.StockTotalLastInPrice, entity.StockTotalLastInQuantity, entity.ProductIsActive, entity.ProductCategoryIsActive, entity.UnitIsActive, entity.IsSmallest, entity.IsMasterBuy, entity.IsMasterSale, entity.Unit_ValueOfSmallest, entity.Level1Price, entity.Level2Price, entity.Level3Price, entity.Level4Price, entity.Level5Price, entity.ProductAverageCost_SmallestUnit, entity.ProductAvailableQuantity_SmallestUnit, entity.StoreAvailableQuantity, entity.StoreAvailableQuantity_SmallestUnit);
         }  
    }
}
