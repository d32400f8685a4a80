/*
 * Maps dbo.View_SalesInvoiceHeader rows: one sales invoice header with its totals, discounts,
 * payment state and customer name, keyed by Id through EF naming convention.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("View_SalesInvoiceHeader", Schema = "dbo")]
    public class View_SalesInvoiceHeader
    {
        public long Id { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int CustomerId { get; set; }
        /// <summary>
        /// Text, so ordering by Number compares strings and "10" sorts before "9".
        /// </summary>
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public double TotalBefore { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalAfter { get; set; }
        public string Note { get; set; }
        public double Paid { get; set; }
        public bool IsFullPaid { get; set; }
        public string CustomerName { get; set; }
    }
}
