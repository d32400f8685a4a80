/*
 * Holds a sales order header for a customer with number, From/To dates, totals, discounts, note
 * and paid amount.
 */
using System;

namespace Z.Data
{
    public sealed class sSalesInvoiceOrdersHeader
    {
        public int? Id { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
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
        /// <summary>
        /// It has Paid but no IsFullPaid flag, unlike the sales invoice header.
        /// </summary>
        public double? Paid { get; set; }
    }
}
