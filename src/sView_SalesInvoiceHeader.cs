/*
 * Holds sales invoice header fields, with the customer name next to CustomerId. Every member is
 * nullable or a string, and a Date_From and Date_To pair stands where one date would be.
 */
using System;

namespace Z.Data {

    public sealed class sView_SalesInvoiceHeader {
        public long? Id { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? CustomerId { get; set; }
        public string Number { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public double? TotalBefore { get; set; }
        /// <summary>
        /// DiscountFixed, DiscountPercent and TotalDiscount are separate values, and this type does
        /// not work out TotalDiscount or TotalAfter from them.
        /// </summary>
        public double? DiscountFixed { get; set; }
        public double? DiscountPercent { get; set; }
        public double? TotalDiscount { get; set; }
        public double? TotalAfter { get; set; }
        public string Note { get; set; }
        public double? Paid { get; set; }
        public bool? IsFullPaid { get; set; }
        public string CustomerName { get; set; }
    }
}
