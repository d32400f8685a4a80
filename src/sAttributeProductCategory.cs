/*
 * Pairs an attribute id with a product category id. All three ids may be null.
 */
namespace Z.Data
{
    public sealed class sAttributeProductCategory
    {
        public int? Id { get; set; }
        public int? ProductCategoryId { get; set; }
        public int? AttributeId { get; set; }
    }
}
