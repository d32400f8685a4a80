/*
 * Collects purchase detail fields in one flat shape, together with header, vendor and product
 * fields. Every member is nullable or a string, and a Date_From and Date_To pair stands where a
 * single date would be.
 */
using System;

namespace Z.Data {

    public sealed class sView_Purchase {
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        /// <summary>
        /// There are two availability quantities: ProductAvailableQuantity_SmallestUnit here and
        /// StoreQuantityAvailable at the end.
        /// </summary>
        public double? ProductAvailableQuantity_SmallestUnit { get; set; }
        public long? PurchaseDetailID { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        public double? Price { get; set; }
        public double? Count { get; set; }
        /// <summary>
        /// The line-level Discount and DiscountPercent are separate from the header's
        /// BillDiscountFixed and BillDiscountPercent, so one instance can carry both levels.
        /// </summary>
        public double? Discount { get; set; }
        public double? DiscountPercent { get; set; }
        public string Serial { get; set; }
        public double? Bonus { get; set; }
        public double? Total { get; set; }
        public long? PurchaseHeaderID { get; set; }
        public int? VendorId { get; set; }
        public string Number { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public double? TotalBefore { get; set; }
        public double? BillDiscountFixed { get; set; }
        public double? BillDiscountPercent { get; set; }
        public double? TotalDiscount { get; set; }
        public double? TotalAfter { get; set; }
        public string Note { get; set; }
        public double? Paid { get; set; }
        public bool? IsFullPaid { get; set; }
        public string VendorName { get; set; }
        public double? StoreQuantityAvailable { get; set; }
    }
}
