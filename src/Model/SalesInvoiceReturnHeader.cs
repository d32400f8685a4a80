/*
 * Header of a sales return in the cus schema, tied to the original invoice through
 * SalesInvoiceHeaderId and owning SalesInvoiceReturnDetail lines. It repeats the invoice total and
 * discount columns and adds MainDiscountFixed and MainDiscountPercent as separate stored values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceReturnHeader", Schema = "cus")]
    public class SalesInvoiceReturnHeader
    {
        /// <summary>
        /// The line set starts empty so returned items can be added before the return is saved.
        /// </summary>
        public SalesInvoiceReturnHeader()
        {
            this.SalesInvoiceReturnDetails = new HashSet<SalesInvoiceReturnDetail>();
        }
    
        [Key]
        public long Id { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// Display-only; NotMapped keeps it out of the table.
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
        /// <summary>
        /// This is a non-nullable long, so each return has to carry an invoice id.
        /// </summary>
        public long SalesInvoiceHeaderId { get; set; }
        public double MainDiscountFixed { get; set; }
        public double MainDiscountPercent { get; set; }
    
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public Customer Customer { get; set; }
        public SalesInvoiceHeader SalesInvoiceHeader { get; set; }
        public ICollection<SalesInvoiceReturnDetail> SalesInvoiceReturnDetails { get; set; }
    }
}
