/*
 * Ties a product id to a location string, a unit id and a user id. All are nullable.
 */
namespace Z.Data
{
    public sealed class sProductBarcode
    {
        public int? Id { get; set; }
        public long? ProductId { get; set; }
        public string Location { get; set; }
        public int? UnitId { get; set; }
        public int? UserId { get; set; }
    }
}
