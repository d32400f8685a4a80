/*
 * One line of a receipt in the acc schema that links a ReceiptInHeader to the SalesInvoiceHeader
 * it pays, with the amount in Paid.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptInDetail", Schema = "acc")]
    public class ReceiptInDetail
    {
        [Key]
        public long Id { get; set; }
        public long SalesInvoiceHeaderId { get; set; }
        public double Paid { get; set; }
        public long ReceiptInHeaderId { get; set; }
    
        public virtual ReceiptInHeader ReceiptInHeader { get; set; }
        public virtual SalesInvoiceHeader SalesInvoiceHeader { get; set; }
    }
}
