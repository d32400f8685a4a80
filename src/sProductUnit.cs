/*
 * Links a product to a unit. It has an IsSmallest flag, a ValueOfSmallest double and master buy
 * and sale flags, all nullable.
 */
namespace Z.Data
{
    public sealed class sProductUnit
    {
        public int? Id { get; set; }
        public long? ProductId { get; set; }
        public int? UnitId { get; set; }
        public bool? IsSmallest { get; set; }
        public double? ValueOfSmallest { get; set; }
        public bool? IsMasterBuy { get; set; }
        public bool? IsMasterSale { get; set; }
    }
}
