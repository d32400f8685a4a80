/*
 * Holds one stock movement row with product, store, unit, prices, debit, credit, dates,
 * description and a transaction id.
 */
using System;

namespace Z.Data
{
    public sealed class sStock
    {
        public long? Id { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        /// <summary>
        /// Price, debit and credit each appear twice, once with the _SmallestUnit suffix and once
        /// without. The class keeps no conversion between them.
        /// </summary>
        public double? Price_SmallestUnit { get; set; }
        public double? Debit_SmallestUnit { get; set; }
        public double? Credit_SmallestUnit { get; set; }
        public double? Price { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        /// <summary>
        /// The date and the expiry are each a nullable From/To pair.
        /// </summary>
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public string Description { get; set; }
        public long? TransactionId { get; set; }
        public DateTime? ExpireDate_From { get; set; }
        public DateTime? ExpireDate_To { get; set; }
        public long? StockParentId { get; set; }
    }
}
