/*
 * Holds one purchase return line, tied to its return header. It carries product, store, unit,
 * expiry range, count, price, discount, serial, bonus and total.
 */
using System;

namespace Z.Data
{
    public sealed class sPurchaseReturnDetail
    {
        public int? Id { get; set; }
        public long? PurchaseReturnHeaderId { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        /// <summary>
        /// Expiry is two separate nullable dates.
        /// </summary>
        public DateTime? ExpireDate_From { get; set; }
        public DateTime? ExpireDate_To { get; set; }
        public double? Count { get; set; }
        public double? Price { get; set; }
        public double? Discount { get; set; }
        public string Serial { get; set; }
        public double? Bonus { get; set; }
        public double? Total { get; set; }
    }
}
