/*
 * Holds a sales return header with the same totals, discount and payment members as the sales
 * invoice header.
 */
using System;

namespace Z.Data
{
    public sealed class sSalesInvoiceReturnHeader
    {
        public long? Id { get; set; }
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
        public double? Paid { get; set; }
        public bool? IsFullPaid { get; set; }
        /// <summary>
        /// SalesInvoiceHeaderId links the return to a sales invoice by a nullable id.
        /// </summary>
        public long? SalesInvoiceHeaderId { get; set; }
        /// <summary>
        /// MainDiscountFixed and MainDiscountPercent are kept apart from DiscountFixed and
        /// DiscountPercent. The class neither copies nor derives one pair from the other.
        /// </summary>
        public double? MainDiscountFixed { get; set; }
        public double? MainDiscountPercent { get; set; }
    }
}
