/*
 * Holds one order line, tied to its header by an int PurchaseOrderHeaderId. It carries product,
 * price, count, discount, store and unit.
 */
namespace Z.Data
{
    public sealed class sPurchaseOrderDetail
    {
        public int? Id { get; set; }
        public long? ProductId { get; set; }
        public double? Price { get; set; }
        public int? PurchaseOrderHeaderId { get; set; }
        public double? Count { get; set; }
        public double? Discount { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
    }
}
