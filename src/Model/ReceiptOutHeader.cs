/*
 * Header of an outgoing receipt in the acc schema for one vendor. It mirrors ReceiptInHeader field
 * for field, but has VendorId and ReceiptOutDetail lines that point at purchases.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptOutHeader", Schema = "acc")]
    public class ReceiptOutHeader
    {
        /// <summary>
        /// The set starts empty so lines can be added to a new receipt before it is saved.
        /// </summary>
        public ReceiptOutHeader()
        {
            this.ReceiptOutDetails = new HashSet<ReceiptOutDetail>();
        }
    
        [Key]
        public long Id { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime Date { get; set; }
        /// <summary>
        /// Nullable and capped at 50 characters; nothing here requires a number.
        /// </summary>
        [StringLength(50)]
        public string Number { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int VendorId { get; set; }
        public double TotalPaid { get; set; }
        public string Note { get; set; }
        public byte[] Picture { get; set; }
        public bool IsWithoutInvoice { get; set; }
    
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public ICollection<ReceiptOutDetail> ReceiptOutDetails { get; set; }
        public Vendor Vendor { get; set; }
    }
}
