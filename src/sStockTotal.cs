/*
 * Holds stock totals per product, store and unit. It carries available quantity and the last in
 * and last out quantity, price and date.
 */
using System;

namespace Z.Data
{
    public sealed class sStockTotal
    {
        public long? Id { get; set; }
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        /// <summary>
        /// Available quantity is held twice, once in the smallest unit and once plain. Nothing here
        /// keeps the two in step.
        /// </summary>
        public double? AvailableQuantity_SmallestUnit { get; set; }
        public double? AvailableQuantity { get; set; }
        public double? LastInQuantity { get; set; }
        public double? LastInPrice { get; set; }
        public DateTime? LastInDate_From { get; set; }
        public DateTime? LastInDate_To { get; set; }
        public double? LastOutQuantity { get; set; }
        public double? LastOutPrice { get; set; }
        public DateTime? LastOutDate_From { get; set; }
        public DateTime? LastOutDate_To { get; set; }
    }
}
