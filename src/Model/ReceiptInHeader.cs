/*
 * Header of a receipt in the acc schema for one customer, carrying TotalPaid and an optional
 * picture beside its ReceiptInDetail lines, each of which points at a sales invoice.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptInHeader", Schema = "acc")]
    public class ReceiptInHeader
    {
        /// <summary>
        /// An empty detail set lets lines be added to a new receipt before it is saved.
        /// </summary>
        public ReceiptInHeader()
        {
            this.ReceiptInDetails = new HashSet<ReceiptInDetail>();
        }
    
        [Key]
        public long Id { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime Date { get; set; }
        /// <summary>
        /// There is no Required attribute, so Number may be null, unlike the invoice headers where
        /// it is required.
        /// </summary>
        [StringLength(50)]
        public string Number { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CustomerId { get; set; }
        public double TotalPaid { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Raw bytes stored in the row; null when no picture has been set.
        /// </summary>
        public byte[] Picture { get; set; }
        public bool IsWithoutInvoice { get; set; }
    
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public ICollection<ReceiptInDetail> ReceiptInDetails { get; set; }
        public Customer Customer { get; set; }
    }
}
