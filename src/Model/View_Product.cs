/*
 * Maps dbo.View_Product, a flattened row that joins product, category, unit, store, pricing, tax,
 * discount, reorder and last-movement figures into one object. Z.Data.Domains supplies the
 * PricingMethod enum. Only StockTotalId is the key, so ProductId, StoreId and UnitId may repeat
 * across rows.
 */
using Z.Data.Domains;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("View_Product", Schema = "dbo")]
    public class View_Product
    {
        /// <summary>
        /// EF identifies rows by this value alone. With change tracking, two result rows that share
        /// a StockTotalId materialize as the same object and keep the first row's values.
        /// </summary>
        [Key]
        public long StockTotalId { get; set; }
        public int StoreId { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        
        public int UnitId { get; set; }
        public long ProductId { get; set; }
        public string UnitName { get; set; }

        public string StoreName { get; set; }
        public string StoreNumber { get; set; }

        public string ProductName { get; set; }
        public string ProductCode { get; set; }
        public string ProductAttributesName { get; set; }
        public string ProductAttributesIds { get; set; }
        public int ProductCategoryId { get; set; }
        public string ProductCategoryName { get; set; }
        /// <summary>
        /// EF6 reads this enum from the column's integer value; a number with no matching member
        /// still loads as that raw value.
        /// </summary>
        public PricingMethod PricingMethod { get; set; }
        public int ProductOptionId { get; set; }
        public string ProductOptionName { get; set; }
        public int SerialCount { get; set; }
        public DateTime EnterDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public string Description { get; set; }
        public string DetaiForPurchase { get; set; }
        public string DetailForSale { get; set; }
        public bool ReOrderLimitAlarm { get; set; }
        public double ReOrderLimit { get; set; }
        public double ReOrderQuantity { get; set; }
        public bool IsWarrenty { get; set; }
        public int WarrentyperiodInDays { get; set; }
        public int ExpirationDaysAlert { get; set; }
        public bool NoSalesAlert { get; set; }
        public double NoSalesDaysAlert { get; set; }
        public int AccountIDStock { get; set; }
        
        public int AccountIDSales { get; set; }
        
        public int AccountIDSalesCost { get; set; }
        /// <summary>
        /// The discount and tax amounts come with IsDiscountPercent and IsTaxPercent flags. This
        /// class does no arithmetic with them, so callers decide how DiscountSale and TaxSale
        /// apply.
        /// </summary>
        public bool IsDiscountable { get; set; }
        public bool IsDiscountPercent { get; set; }
        public double DiscountSale { get; set; }
        public bool IsTaxable { get; set; }
        public bool IsTaxPercent { get; set; }
        public double TaxSale { get; set; }
        /// <summary>
        /// The last-in and last-out figures are nullable, so code that reads them must check
        /// HasValue first.
        /// </summary>
        public double? LastInQuantity { get; set; }
        public double? LastInPrice { get; set; }
        public DateTime? LastInDate { get; set; }
        public double? LastOutQuantity { get; set; }
        public double? LastOutPrice { get; set; }
        public DateTime? LastOutDate { get; set; }
        public double ExtraMoney { get; set; }
        public double Weight { get; set; }
        public double Length { get; set; }
        public DateTime? StockTotalLastOutDate { get; set; }
        public double? StockTotalLastOutPrice { get; set; }
        public double? StockTotalLastOutQuantity { get; set; }
        public DateTime? StockTotalLastInDate { get; set; }
        public double? StockTotalLastInPrice { get; set; }
        public double? StockTotalLastInQuantity { get; set; }
        public bool ProductIsActive { get; set; }
        public bool ProductCategoryIsActive { get; set; }
        public bool UnitIsActive { get; set; }
        public bool IsSmallest { get; set; }
        public bool IsMasterBuy { get; set; }
        public bool IsMasterSale { get; set; }
        public double Unit_ValueOfSmallest { get; set; }
        /// <summary>
        /// Five optional price levels. Any of them may be null, so a missing level must be handled
        /// rather than read as zero.
        /// </summary>
        public double? Level1Price { get; set; }
        public double? Level2Price { get; set; }
        public double? Level3Price { get; set; }
        public double? Level4Price { get; set; }
        public double? Level5Price { get; set; }
        public double ProductAverageCost_SmallestUnit { get; set; }
        public double ProductAvailableQuantity_SmallestUnit { get; set; }
        public double StoreAvailableQuantity { get; set; }
        public double StoreAvailableQuantity_SmallestUnit { get; set; }
    }
}
