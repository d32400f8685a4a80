/*
 * One line of a receipt in the acc schema that ties a ReceiptOutHeader to the PurchaseHeader it
 * pays, with the amount in Paid.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptOutDetail", Schema = "acc")]
    public class ReceiptOutDetail
    {
        [Key]
        public long Id { get; set; }
        public long PurchaseHeaderId { get; set; }
        public double Paid { get; set; }
        public long ReceiptOutHeaderId { get; set; }
    
        public virtual PurchaseHeader PurchaseHeader { get; set; }
        public virtual ReceiptOutHeader ReceiptOutHeader { get; set; }
    }
}
