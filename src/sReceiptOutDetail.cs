/*
 * Records a paid amount against one purchase header within a receipt-out header.
 */
namespace Z.Data
{
    public sealed class sReceiptOutDetail
    {
        public long? Id { get; set; }
        public long? PurchaseHeaderId { get; set; }
        public double? Paid { get; set; }
        public long? ReceiptOutHeaderId { get; set; }
    }
}
