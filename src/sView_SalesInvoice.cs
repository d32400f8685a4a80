/*
 * Collects sales invoice detail fields in one flat shape, together with header, customer and
 * product name fields. Every member is nullable or a string, and a Date_From and Date_To pair
 * stands where a single date would be.
 */
using System;

namespace Z.Data {

    public sealed class sView_SalesInvoice {
        /// <summary>
        /// SalesInvoiceDetailID is an int? while SalesInvoiceHeaderID is a long?, the same id types
        /// that SP_SalesInvoice_Select_ForEdit uses.
        /// </summary>
        public int? SalesInvoiceDetailID { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        public double? Count { get; set; }
        public double? Price { get; set; }
        /// <summary>
        /// Each line has only a Discount amount here, with no per-line percent as sView_Purchase
        /// has.
        /// </summary>
        public double? Discount { get; set; }
        public string Serial { get; set; }
        public double? Bonus { get; set; }
        public double? Total { get; set; }
        public long? SalesInvoiceHeaderID { get; set; }
        public int? CustomerId { get; set; }
        public string Number { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public double? TotalBefore { get; set; }
        public double? DiscountFixed { get; set; }
        public double? DiscountPercent { get; set; }
        public double? TotalDiscount { get; set; }
        public double? TotalAfter { get; set; }
        public string Note { get; set; }
        public double? Paid { get; set; }
        public bool? IsFullPaid { get; set; }
        public string CustomerName { get; set; }
        public string ProductName { get; set; }
    }
}
