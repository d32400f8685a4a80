/*
 * Looks up purchase rows that carry both a PurchaseDetailID and a PurchaseHeaderID, mapping an
 * sView_Purchase filter onto 29 positional arguments for the Procedures wrappers. Every operation
 * has an overload without a connection and one that forwards the caller's SqlConnection and
 * SqlTransaction before the filters. FirstOrDefault trims the returned sequence to one element,
 * and Count passes back an int.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class View_PurchaseRepository
    {
        public static List<View_Purchase> GetAll() { return Procedures.SP_View_Purchase_SelectAll(); } 
        /// <summary>
        /// Forwards con and transaction unchanged and leaves their lifetime to the caller.
        /// </summary>
        public static List<View_Purchase> GetAll(SqlConnection con, SqlTransaction transaction) 
        { 
            return Procedures.SP_View_Purchase_SelectAll(con, transaction); 
        } 
        /// <summary>
        /// Order matters and differs from the header lookup: product name and code come first, then
        /// the detail fields with Price before Count, then the header fields. Two percentage values
        /// are passed, DiscountPercent in the detail group and BillDiscountPercent later on.
        /// Swapping them would still compile if they share a type.
        /// </summary>
        public static List<View_Purchase> Search(sView_Purchase entity)
        {
            return Procedures.SP_View_Purchase_Select(entity.ProductName, entity.ProductCode, entity.ProductAvailableQuantity_SmallestUnit, entity.PurchaseDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price, entity.Count, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total, entity.PurchaseHeaderID, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.BillDiscountFixed, entity.BillDiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName, entity.StoreQuantityAvailable);
         }  
        /// <summary>
        /// Sends the same 29 values as the plain overload, with con and transaction prepended; keep
        /// both argument lists identical when the procedure's parameters change.
        /// </summary>
        public static List<View_Purchase> Search(sView_Purchase entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_Purchase_Select(con, transaction, entity.ProductName, entity.ProductCode, entity.ProductAvailableQuantity_SmallestUnit, entity.PurchaseDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price, entity.Count, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total, entity.PurchaseHeaderID, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.BillDiscountFixed, entity.BillDiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName, entity.StoreQuantityAvailable);
         }  
        /// <summary>
        /// An empty result gives default(View_Purchase). With several rows only the first one the
        /// procedure yields survives, so four matching rows give back just the first of them.
        /// </summary>
        public static View_Purchase FirstOrDefault(sView_Purchase entity)
        {
            return Procedures.SP_View_Purchase_FirstOrDefault(entity.ProductName, entity.ProductCode, entity.ProductAvailableQuantity_SmallestUnit, entity.PurchaseDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price, entity.Count, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total, entity.PurchaseHeaderID, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.BillDiscountFixed, entity.BillDiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName, entity.StoreQuantityAvailable).FirstOrDefault();
         }
        public static View_Purchase FirstOrDefault(sView_Purchase entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_Purchase_FirstOrDefault(con, transaction, entity.ProductName, entity.ProductCode, entity.ProductAvailableQuantity_SmallestUnit, entity.PurchaseDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price, entity.Count, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total, entity.PurchaseHeaderID, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.BillDiscountFixed, entity.BillDiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName, entity.StoreQuantityAvailable).FirstOrDefault();
         }
        /// <summary>
        /// Inside this method, entity.Count is the filter's own property and is passed as the ninth
        /// value; it does not call this method.
        /// </summary>
        public static int Count(sView_Purchase entity)
        {
            return Procedures.SP_View_Purchase_Count(entity.ProductName, entity.ProductCode, entity.ProductAvailableQuantity_SmallestUnit, entity.PurchaseDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price, entity.Count, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total, entity.PurchaseHeaderID, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.BillDiscountFixed, entity.BillDiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName, entity.StoreQuantityAvailable);
         }  
        /// <summary>
        /// Count on the caller's connection and transaction; returns the procedure's int as is.
        /// </summary>
        public static int Count(sView_Purchase entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_Purchase_Count(con, transaction, entity.ProductName, entity.ProductCode, entity.ProductAvailableQuantity_SmallestUnit, entity.PurchaseDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Price, entity.Count, entity.Discount, entity.DiscountPercent, entity.Serial, entity.Bonus, entity.Total, entity.PurchaseHeaderID, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.BillDiscountFixed, entity.BillDiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName, entity.StoreQuantityAvailable);
         }  
    }
}
