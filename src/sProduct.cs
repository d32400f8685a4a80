/*
 * Carries a product's fields as nullable auto-properties with no logic, so an instance can have
 * any subset set and the rest left null. Each date is a From/To pair rather than a single value,
 * so a holder can give a lower bound, an upper bound, both or neither. Quantities, prices and
 * limits are doubles. The product's own Id is a long, while the ids it refers to are ints.
 */
using System;

namespace Z.Data
{
    public sealed class sProduct
    {
        public long? Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// Both attribute members are plain strings, not lists. Any joining or splitting of several
        /// names or ids happens outside this class.
        /// </summary>
        public string AttributesName { get; set; }
        public string AttributesIds { get; set; }
        public int? ProductOptionId { get; set; }
        public int? ProductCategoryId { get; set; }
        public int? PricingMethod { get; set; }
        public int? SerialCount { get; set; }
        /// <summary>
        /// Each of the four date pairs is two independent values. The class sets no order between
        /// From and To.
        /// </summary>
        public DateTime? EnterDate_From { get; set; }
        public DateTime? EnterDate_To { get; set; }
        public DateTime? ModifiedDate_From { get; set; }
        public DateTime? ModifiedDate_To { get; set; }
        public string Description { get; set; }
        public string DetaiForPurchase { get; set; }
        public string DetailForSale { get; set; }
        public bool? IsActive { get; set; }
        public bool? ReOrderLimitAlarm { get; set; }
        public double? ReOrderLimit { get; set; }
        public double? ReOrderQuantity { get; set; }
        public bool? IsWarrenty { get; set; }
        public int? WarrentyperiodInDays { get; set; }
        public int? ExpirationDaysAlert { get; set; }
        public bool? NoSalesAlert { get; set; }
        public double? NoSalesDaysAlert { get; set; }
        public int? AccountIDStock { get; set; }
        public int? AccountIDSales { get; set; }
        public int? AccountIDSalesCost { get; set; }
        public bool? IsDiscountable { get; set; }
        /// <summary>
        /// Each bool beside an amount is separate from it. The class does not tie DiscountSale or
        /// TaxSale to the flag's value.
        /// </summary>
        public bool? IsDiscountPercent { get; set; }
        public double? DiscountSale { get; set; }
        public bool? IsTaxable { get; set; }
        public bool? IsTaxPercent { get; set; }
        public double? TaxSale { get; set; }
        public double? LastInQuantity { get; set; }
        public double? LastInPrice { get; set; }
        public int? LastInUnitId { get; set; }
        public DateTime? LastInDate_From { get; set; }
        public DateTime? LastInDate_To { get; set; }
        public int? LastOutUnitId { get; set; }
        public double? LastOutQuantity { get; set; }
        public double? LastOutPrice { get; set; }
        public DateTime? LastOutDate_From { get; set; }
        public DateTime? LastOutDate_To { get; set; }
        public double? ExtraMoney { get; set; }
        public double? Weight { get; set; }
        public double? Length { get; set; }
        /// <summary>
        /// The five levels repeat one shape, numbered 1 to 5: a calculation type id next to a
        /// double value.
        /// </summary>
        public int? Level1CalculationTypeId { get; set; }
        public double? Level1Value { get; set; }
        public int? Level2CalculationTypeId { get; set; }
        public double? Level2Value { get; set; }
        public int? Level3CalculationTypeId { get; set; }
        public double? Level3Value { get; set; }
        public int? Level4CalculationTypeId { get; set; }
        public double? Level4Value { get; set; }
        public int? Level5CalculationTypeId { get; set; }
        public double? Level5Value { get; set; }
        /// <summary>
        /// Both values carry the _SmallestUnit suffix that the stock classes also use.
        /// </summary>
        public double? ProductAverageCost_SmallestUnit { get; set; }
        public double? ProductAvailableQuantity_SmallestUnit { get; set; }
    }
}
