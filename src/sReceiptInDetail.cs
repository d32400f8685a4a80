/*
 * Records a paid amount against one sales invoice header within a receipt-in header.
 */
namespace Z.Data
{
    public sealed class sReceiptInDetail
    {
        public long? Id { get; set; }
        public long? SalesInvoiceHeaderId { get; set; }
        public double? Paid { get; set; }
        public long? ReceiptInHeaderId { get; set; }
    }
}
