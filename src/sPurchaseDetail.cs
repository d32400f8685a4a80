/*
 * Holds one purchase line, tied to its header by PurchaseHeaderId. It carries product, store,
 * unit, price, count, discounts, serial, bonus and total.
 */
using System;

namespace Z.Data
{
    public sealed class sPurchaseDetail
    {
        public long? Id { get; set; }
        public long? PurchaseHeaderId { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        /// <summary>
        /// Expiry is a From/To pair of nullable dates. The class keeps no order between them.
        /// </summary>
        public DateTime? ExpireDate_From { get; set; }
        public DateTime? ExpireDate_To { get; set; }
        public double? Price { get; set; }
        public double? Count { get; set; }
        public double? Discount { get; set; }
        public double? DiscountPercent { get; set; }
        public string Serial { get; set; }
        public double? Bonus { get; set; }
        public double? Total { get; set; }
    }
}
