/*
 * Holds product unit fields, with the product and unit names next to their ids. Every member is
 * nullable or a string.
 */
namespace Z.Data {
    public sealed class sView_ProductUnit {
        public int? Id { get; set; }
        public long? ProductId { get; set; }
        public int? UnitId { get; set; }
        public bool? IsSmallest { get; set; }
        /// <summary>
        /// ValueOfSmallest is a double?, so it can hold a fraction or stay unset.
        /// </summary>
        public double? ValueOfSmallest { get; set; }
        public bool? IsMasterBuy { get; set; }
        public bool? IsMasterSale { get; set; }
        public string ProductName { get; set; }
        public string UnitName { get; set; }
    }
}
