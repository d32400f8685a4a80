/*
 * Holds one sales invoice line, tied to its header by SalesInvoiceHeaderId. It carries product,
 * store, unit, count, price, discounts, serial, bonus and total.
 */
using System;

namespace Z.Data
{
    public sealed class sSalesInvoiceDetail
    {
        public int? Id { get; set; }
        public long? SalesInvoiceHeaderId { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        /// <summary>
        /// Expiry is a pair of nullable dates.
        /// </summary>
        public DateTime? ExpireDate_From { get; set; }
        public DateTime? ExpireDate_To { get; set; }
        public double? Count { get; set; }
        public double? Price { get; set; }
        public double? Discount { get; set; }
        public double? DiscountPercent { get; set; }
        public string Serial { get; set; }
        public double? Bonus { get; set; }
        public double? Total { get; set; }
    }
}
