/*
 * Holds one order line with product, store, price and count. It is tied to its header by an int
 * id.
 */
namespace Z.Data
{
    public sealed class sSalesInvoiceOrdersDetail
    {
        public int? Id { get; set; }
        public int? ProductId { get; set; }
        public int? StoreId { get; set; }
        public double? Price { get; set; }
        public double? Count { get; set; }
        public int? SalesInvoiceOrdersHeaderId { get; set; }
    }
}
