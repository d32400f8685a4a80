/*
 * Pairs an attribute id with a product option id, plus its own id. Each is nullable.
 */
namespace Z.Data
{
    public sealed class sAttributeProductOption
    {
        public int? Id { get; set; }
        public int? ProductOptionId { get; set; }
        public int? AttributeId { get; set; }
    }
}
