/*
 * Holds a purchase order header with vendor, number, date range, totals, discounts, note and user,
 * plus a finished flag.
 */
using System;

namespace Z.Data
{
    public sealed class sPurchaseOrderHeader
    {
        public int? Id { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? VendorId { get; set; }
        public string Number { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        /// <summary>
        /// Unlike the purchase header, it has no Paid or IsFullPaid members. IsFinished is its own
        /// nullable flag.
        /// </summary>
        public double? TotalBefore { get; set; }
        public double? DiscountFixed { get; set; }
        public double? DiscountPercent { get; set; }
        public double? TotalDiscount { get; set; }
        public double? TotalAfter { get; set; }
        public string Note { get; set; }
        public int? UserId { get; set; }
        public bool? IsFinished { get; set; }
    }
}
