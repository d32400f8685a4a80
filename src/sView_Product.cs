/*
 * Collects product fields in one flat shape. These cover stock total, store, unit and category,
 * alerts, three account ids, discount and tax settings, last in and last out figures, five price
 * levels, average cost and available quantities. Every member is nullable or a string, so any can
 * stay unset. Each date appears only as a _From and _To pair, so a range stands where a single
 * date would be.
 */
using System;

namespace Z.Data {

    public sealed class sView_Product {
        public long? StockTotalId { get; set; }
        public int? StoreId { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? UnitId { get; set; }
        public long? ProductId { get; set; }
        public string UnitName { get; set; }
        public string StoreName { get; set; }
        public string StoreNumber { get; set; }
        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public int? ProductCategoryId { get; set; }
        public string ProductCategoryName { get; set; }
        public int? ProductOptionId { get; set; }
        public string ProductOptionName { get; set; }
        /// <summary>
        /// SerialCount is an int, while the quantity members are doubles, so quantities can hold
        /// fractions.
        /// </summary>
        public int? SerialCount { get; set; }
        public DateTime? EnterDate_From { get; set; }
        public DateTime? EnterDate_To { get; set; }
        public DateTime? ModifiedDate_From { get; set; }
        public DateTime? ModifiedDate_To { get; set; }
        public string Description { get; set; }
        public string DetaiForPurchase { get; set; }
        public string DetailForSale { get; set; }
        /// <summary>
        /// ReOrderLimitAlarm is a flag kept apart from ReOrderLimit and ReOrderQuantity, so each of
        /// its three states, null, false and true, can go with any limit values.
        /// </summary>
        public bool? ReOrderLimitAlarm { get; set; }
        public double? ReOrderLimit { get; set; }
        public double? ReOrderQuantity { get; set; }
        public bool? IsWarrenty { get; set; }
        public int? WarrentyperiodInDays { get; set; }
        public int? ExpirationDaysAlert { get; set; }
        public bool? NoSalesAlert { get; set; }
        public double? NoSalesDaysAlert { get; set; }
        /// <summary>
        /// There are three separate account ids, for stock, sales and sales cost, and each may stay
        /// null on its own.
        /// </summary>
        public int? AccountIDStock { get; set; }
        public int? AccountIDSales { get; set; }
        public int? AccountIDSalesCost { get; set; }
        /// <summary>
        /// Discount and tax each use two flags plus an amount: IsDiscountable and IsDiscountPercent
        /// with DiscountSale, and IsTaxable and IsTaxPercent with TaxSale. This type only carries
        /// them and applies neither.
        /// </summary>
        public bool? IsDiscountable { get; set; }
        public bool? IsDiscountPercent { get; set; }
        public double? DiscountSale { get; set; }
        public bool? IsTaxable { get; set; }
        public bool? IsTaxPercent { get; set; }
        public double? TaxSale { get; set; }
        /// <summary>
        /// Last in and last out data appear twice, once without a prefix and once under StockTotal.
        /// Each copy has a quantity, a price and a date range.
        /// </summary>
        public double? LastInQuantity { get; set; }
        public double? LastInPrice { get; set; }
        public DateTime? LastInDate_From { get; set; }
        public DateTime? LastInDate_To { get; set; }
        public double? LastOutQuantity { get; set; }
        public double? LastOutPrice { get; set; }
        public DateTime? LastOutDate_From { get; set; }
        public DateTime? LastOutDate_To { get; set; }
        public double? ExtraMoney { get; set; }
        public double? Weight { get; set; }
        public double? Length { get; set; }
        public DateTime? StockTotalLastOutDate_From { get; set; }
        public DateTime? StockTotalLastOutDate_To { get; set; }
        public double? StockTotalLastOutPrice { get; set; }
        public double? StockTotalLastOutQuantity { get; set; }
        public DateTime? StockTotalLastInDate_From { get; set; }
        public DateTime? StockTotalLastInDate_To { get; set; }
        public double? StockTotalLastInPrice { get; set; }
        public double? StockTotalLastInQuantity { get; set; }
        public bool? ProductIsActive { get; set; }
        public bool? ProductCategoryIsActive { get; set; }
        public bool? UnitIsActive { get; set; }
        /// <summary>
        /// IsSmallest, IsMasterBuy, IsMasterSale and Unit_ValueOfSmallest match the unit fields of
        /// sView_ProductUnit, the last one under a prefixed name.
        /// </summary>
        public bool? IsSmallest { get; set; }
        public bool? IsMasterBuy { get; set; }
        public bool? IsMasterSale { get; set; }
        public double? Unit_ValueOfSmallest { get; set; }
        /// <summary>
        /// There are five fixed price levels, Level1Price to Level5Price, and each is nullable on
        /// its own.
        /// </summary>
        public double? Level1Price { get; set; }
        public double? Level2Price { get; set; }
        public double? Level3Price { get; set; }
        public double? Level4Price { get; set; }
        public double? Level5Price { get; set; }
        /// <summary>
        /// Members ending in _SmallestUnit sit next to StoreAvailableQuantity, which has no suffix.
        /// No conversion between them happens here.
        /// </summary>
        public double? ProductAverageCost_SmallestUnit { get; set; }
        public double? ProductAvailableQuantity_SmallestUnit { get; set; }
        public double? StoreAvailableQuantity { get; set; }
        public double? StoreAvailableQuantity_SmallestUnit { get; set; }
    }
}
