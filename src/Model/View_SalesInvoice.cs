/*
 * Maps dbo.View_SalesInvoice rows, each placing one sales invoice detail line beside its header
 * totals, the customer name and the product name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("View_SalesInvoice", Schema = "dbo")]
    public class View_SalesInvoice
    {
        /// <summary>
        /// The detail id is an int, while the header id below is a long.
        /// </summary>
        public int SalesInvoiceDetailID { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// This row has a single line-level discount value and no per-line percent; the header's
        /// fixed and percent discounts come further down.
        /// </summary>
        public double Discount { get; set; }
        public string Serial { get; set; }
        public double Bonus { get; set; }
        public double Total { get; set; }
        public long SalesInvoiceHeaderID { get; set; }
        public int CustomerId { get; set; }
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
        public string ProductName { get; set; }
    }
}
