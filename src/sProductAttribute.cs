/*
 * Links a product id to an attribute value id. Each id is nullable.
 */
namespace Z.Data
{
    public sealed class sProductAttribute
    {
        public int? Id { get; set; }
        public int? ProductId { get; set; }
        public int? AttributeValueId { get; set; }
    }
}
