/*
 * Holds one serial string with its product, store, unit and product state ids. All are nullable.
 */
namespace Z.Data
{
    public sealed class sProductSerial
    {
        public int? Id { get; set; }
        public int? StoreId { get; set; }
        public string Serial { get; set; }
        public int? ProductStateId { get; set; }
        public long? ProductId { get; set; }
        public int? UnitId { get; set; }
    }
}
