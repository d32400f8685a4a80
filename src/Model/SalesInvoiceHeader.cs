/*
 * Sales invoice header in the cus schema. It owns SalesInvoiceDetail lines, is paid through
 * ReceiptInDetail lines and is referenced by SalesInvoiceReturnHeader rows through their
 * SalesInvoiceHeaderId. Paid and IsFullPaid are plain stored columns rather than values computed
 * here from the receipt lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceHeader", Schema = "cus")]
    public class SalesInvoiceHeader
    {
        /// <summary>
        /// All three child collections start empty, so lines, receipts and returns can be attached
        /// to a new invoice before it is saved.
        /// </summary>
        public SalesInvoiceHeader()
        {
            this.ReceiptInDetails = new HashSet<ReceiptInDetail>();
            this.SalesInvoiceDetails = new HashSet<SalesInvoiceDetail>();
            this.SalesInvoiceReturnHeaders = new HashSet<SalesInvoiceReturnHeader>();
        }
    
        [Key]
        public long Id { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// Display-only and excluded from the table by NotMapped; it is null after a load unless
        /// code fills it.
        /// </summary>
        [NotMapped]
        public string CustomerName { get; set; }
        [Required]
        [StringLength(50)]
        public string Number { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime Date { get; set; }
        public double TotalBefore { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalAfter { get; set; }
        public string Note { get; set; }
        public double Paid { get; set; }
        public bool IsFullPaid { get; set; }
    
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public ICollection<ReceiptInDetail> ReceiptInDetails { get; set; }
        public Customer Customer { get; set; }
        public ICollection<SalesInvoiceDetail> SalesInvoiceDetails { get; set; }
        public ICollection<SalesInvoiceReturnHeader> SalesInvoiceReturnHeaders { get; set; }
    }
}
