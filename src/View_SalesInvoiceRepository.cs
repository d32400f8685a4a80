/*
 * Looks up sales invoice rows through the Procedures wrappers, passing an sView_SalesInvoice
 * filter as 25 positional values. Search, FirstOrDefault and Count each come with a plain overload
 * and one that forwards the caller's SqlConnection and SqlTransaction first. Nothing is cached or
 * kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Z.Data.Model;

namespace Z.Data
{
    public static class View_SalesInvoiceRepository
    {
        public static List<View_SalesInvoice> GetAll() { return Procedures.SP_View_SalesInvoice_SelectAll(); } 
        /// <summary>
        /// Nothing here opens, commits or disposes con and transaction; they are only handed on, so
        /// that stays with whoever created them.
        /// </summary>
        public static List<View_SalesInvoice> GetAll(SqlConnection con, SqlTransaction transaction) 
        { 
            return Procedures.SP_View_SalesInvoice_SelectAll(con, transaction); 
        } 
        /// <summary>
        /// Unlike the purchase lookup, Count comes before Price here and ProductName comes last
        /// rather than first, so the argument order must follow this procedure's own parameter
        /// list. The date filter is the single Date_From/Date_To pair, in positions 14 and 15.
        /// </summary>
        public static List<View_SalesInvoice> Search(sView_SalesInvoice entity)
        {
            return Procedures.SP_View_SalesInvoice_Select(entity.SalesInvoiceDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.SalesInvoiceHeaderID, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName, entity.ProductName);
         }  
        /// <summary>
        /// A null entity throws NullReferenceException when its first property is read, before any
        /// database work.
        /// </summary>
        public static List<View_SalesInvoice> Search(sView_SalesInvoice entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_SalesInvoice_Select(con, transaction, entity.SalesInvoiceDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.SalesInvoiceHeaderID, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName, entity.ProductName);
         }  
        /// <summary>
        /// The first element of the returned sequence is taken in memory; with no rows the result
        /// is default(View_SalesInvoice).
        /// </summary>
        public static View_SalesInvoice FirstOrDefault(sView_SalesInvoice entity)
        {
            return Procedures.SP_View_SalesInvoice_FirstOrDefault(entity.SalesInvoiceDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.SalesInvoiceHeaderID, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName, entity.ProductName).FirstOrDefault();
         }
        /// <summary>
        /// Same as above, but on the caller's connection and transaction. No ordering is applied
        /// here, so which row comes first depends on the procedure.
        /// </summary>
        public static View_SalesInvoice FirstOrDefault(sView_SalesInvoice entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_SalesInvoice_FirstOrDefault(con, transaction, entity.SalesInvoiceDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.SalesInvoiceHeaderID, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName, entity.ProductName).FirstOrDefault();
         }
        /// <summary>
        /// entity.Count, the fifth value, is the filter's property and not a recursive call to this
        /// method; the procedure's int is returned unchanged.
        /// </summary>
        public static int Count(sView_SalesInvoice entity)
        {
            return Procedures.SP_View_SalesInvoice_Count(entity.SalesInvoiceDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.SalesInvoiceHeaderID, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName, entity.ProductName);
         }  
        public static int Count(sView_SalesInvoice entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_View_SalesInvoice_Count(con, transaction, entity.SalesInvoiceDetailID, entity.ProductId, entity.StoreId, entity.UnitId, entity.Count, entity.Price, entity.Discount, entity.Serial, entity.Bonus, entity.Total, entity.SalesInvoiceHeaderID, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName, entity.ProductName);
         }  
    }
}
