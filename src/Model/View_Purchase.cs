/*
 * Maps dbo.View_Purchase rows, each placing one purchase detail line beside its header totals, the
 * vendor name and product stock figures, so a purchase can be listed line by line without joins.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("View_Purchase", Schema = "dbo")]
    public class View_Purchase
    {
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public double ProductAvailableQuantity_SmallestUnit { get; set; }

        public long PurchaseDetailID { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Price { get; set; }
        public double Count { get; set; }
        public double Discount { get; set; }
        /// <summary>
        /// The line-level Discount and DiscountPercent are separate from the bill-level
        /// BillDiscountFixed and BillDiscountPercent further down; keep the two levels apart when
        /// reading totals.
        /// </summary>
        public double DiscountPercent { get; set; }
        public string Serial { get; set; }
        public double Bonus { get; set; }
        public double Total { get; set; }
        public long PurchaseHeaderID { get; set; }
        public int VendorId { get; set; }
        /// <summary>
        /// Number is text, so sorting by it compares strings and "10" comes before "9".
        /// </summary>
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public double TotalBefore { get; set; }
        public double BillDiscountFixed { get; set; }
        public double BillDiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalAfter { get; set; }
        public string Note { get; set; }
        public double Paid { get; set; }
        public bool IsFullPaid { get; set; }
        public string VendorName { get; set; }
        public double StoreQuantityAvailable { get; set; }
    }
}
