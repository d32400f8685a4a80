/*
 * Holds a purchase header with vendor, number, totals, discounts and payment. The date is a
 * nullable From/To pair.
 */
using System;

namespace Z.Data
{
    public sealed class sPurchaseHeader
    {
        public long? Id { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? VendorId { get; set; }
        public string Number { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        /// <summary>
        /// TotalBefore, the discount members, TotalAfter and Paid are all stored separately. The
        /// class computes none of them from the others.
        /// </summary>
        public double? TotalBefore { get; set; }
        public double? DiscountFixed { get; set; }
        public double? DiscountPercent { get; set; }
        public double? TotalDiscount { get; set; }
        public double? TotalAfter { get; set; }
        public string Note { get; set; }
        public double? Paid { get; set; }
        public bool? IsFullPaid { get; set; }
    }
}
