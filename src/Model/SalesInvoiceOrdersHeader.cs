/*
 * Header of a sales order in the cus schema. It holds the same total and discount columns as
 * SalesInvoiceHeader, but has an int key, no IsFullPaid flag, and SalesInvoiceOrdersDetail lines
 * instead of invoice lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceOrdersHeader", Schema = "cus")]
    public class SalesInvoiceOrdersHeader
    {
        /// <summary>
        /// The line set starts empty so details can be added before the order is saved.
        /// </summary>
        public SalesInvoiceOrdersHeader()
        {
            this.SalesInvoiceOrdersDetails = new HashSet<SalesInvoiceOrdersDetail>();
        }
    
        [Key]
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CustomerId { get; set; }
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
        /// <summary>
        /// Required makes the column non-nullable, so an order with a null Note cannot be saved;
        /// SalesInvoiceHeader's Note has no such rule.
        /// </summary>
        [Required]
        public string Note { get; set; }
        public double Paid { get; set; }
    
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public Customer Customer { get; set; }
        public ICollection<SalesInvoiceOrdersDetail> SalesInvoiceOrdersDetails { get; set; }
    }
}
