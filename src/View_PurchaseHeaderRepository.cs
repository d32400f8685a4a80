/*
 * Looks up purchase header rows through the Procedures wrappers, turning an sView_PurchaseHeader
 * filter into 16 positional values. Search, FirstOrDefault and Count each have a plain overload
 * and one that puts the caller's SqlConnection and SqlTransaction first. The class is static and
 * keeps no state.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class View_PurchaseHeaderRepository
    {
        public static List<View_PurchaseHeader> GetAll() { return Procedures.SP_View_PurchaseHeader_SelectAll(); } 
        /// <summary>
        /// The caller owns con and transaction; they are only forwarded.
        /// </summary>
        public static List<View_PurchaseHeader> GetAll(SqlConnection con, SqlTransaction transaction) 
        { 
            return Procedures.SP_View_PurchaseHeader_SelectAll(con, transaction); 
        } 
        /// <summary>
        /// Values go in this order: identifiers, Number, one Date_From/Date_To pair, the money
        /// fields, Note, the payment fields, and VendorName last. DiscountFixed and DiscountPercent
        /// sit side by side, so keep them in the procedure's parameter order.
        /// </summary>
        public static List<View_PurchaseHeader> Search(sView_PurchaseHeader entity)
        {
            return Procedures.SP_View_PurchaseHeader_Select(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName);
         }  
        /// <summary>
        /// A null entity throws NullReferenceException before the procedure is reached, as in every
        /// overload here that reads entity.
        /// </summary>
        public static List<View_PurchaseHeader> Search(sView_PurchaseHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_PurchaseHeader_Select(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName);
         }  
        /// <summary>
        /// Takes the first element of the returned sequence in memory; an empty result gives
        /// default(View_PurchaseHeader) rather than throwing.
        /// </summary>
        public static View_PurchaseHeader FirstOrDefault(sView_PurchaseHeader entity)
        {
            return Procedures.SP_View_PurchaseHeader_FirstOrDefault(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName).FirstOrDefault();
         }
        public static View_PurchaseHeader FirstOrDefault(sView_PurchaseHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_PurchaseHeader_FirstOrDefault(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName).FirstOrDefault();
         }
        /// <summary>
        /// Returns the procedure's int unchanged, using the same 16 filter values as Search.
        /// </summary>
        public static int Count(sView_PurchaseHeader entity)
        {
            return Procedures.SP_View_PurchaseHeader_Count(entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName);
         }  
        public static int Count(sView_PurchaseHeader entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_PurchaseHeader_Count(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.VendorId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.VendorName);
         }  
    }
}
