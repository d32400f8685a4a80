/*
 * Holds one text value under an attribute id. Every member may be null.
 */
namespace Z.Data
{
    public sealed class sAttributeValue
    {
        public int? Id { get; set; }
        public int? AttributeId { get; set; }
        public string Value { get; set; }
    }
}
