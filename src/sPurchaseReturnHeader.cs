/*
 * Holds a purchase return header with the same totals, discount and payment members as the
 * purchase header.
 */
using System;

namespace Z.Data
{
    public sealed class sPurchaseReturnHeader
    {
        public long? Id { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? VendorId { get; set; }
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
        /// PurchaseHeaderId links this return to a purchase header by id. It is nullable, so a
        /// return may carry no link.
        /// </summary>
        public long? PurchaseHeaderId { get; set; }
    }
}
