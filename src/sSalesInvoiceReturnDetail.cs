/*
 * Holds one sales return line, tied to its return header. It carries product, store, unit, expiry
 * dates, count, price, discount, serial, bonus and total.
 */
using System;

namespace Z.Data
{
    public sealed class sSalesInvoiceReturnDetail
    {
        public long? Id { get; set; }
        public long? SalesInvoiceReturnHeaderId { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        public DateTime? ExpireDate_From { get; set; }
        public DateTime? ExpireDate_To { get; set; }
        public double? Count { get; set; }
        public double? Price { get; set; }
        public double? Discount { get; set; }
        public string Serial { get; set; }
        public double? Bonus { get; set; }
        public double? Total { get; set; }
        /// <summary>
        /// MainBonus and MainCount sit beside Bonus and Count as separate nullable doubles. Nothing
        /// here links the two pairs.
        /// </summary>
        public double? MainBonus { get; set; }
        public double? MainCount { get; set; }
    }
}
