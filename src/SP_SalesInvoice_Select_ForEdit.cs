/*
 * Holds one flat row that puts sales invoice header values next to the values of a single detail
 * line, including product code, stock quantities and cost figures.
 */
using System;

namespace Z.Data {

    public class SP_SalesInvoice_Select_ForEdit {
        // Header
        public long SalesInvoiceHeaderId { get; set; }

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

        // Details
        public int SalesInvoiceDetailID { get; set; }

        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public double ProductDiscountPercent { get; set; }
        public string Serial { get; set; }
        public double Bonus { get; set; }
        public double Total { get; set; }
        public string ProductCode { get; set; }
        public double ProductAvailableQuantity_SmallestUnit { get; set; }
        /// <summary>
        /// LastOutPrice is the only nullable member. When a value is not set, every other number
        /// here is 0 and Date is DateTime.MinValue, so an unset value cannot be told apart from a
        /// real zero.
        /// </summary>
        public double? LastOutPrice { get; set; }
        public double StoreAvailableQuantity { get; set; }
        public double Cost { get; set; }
        public double TotalCost { get; set; }
    }
}
