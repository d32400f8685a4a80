/*
 * Holds a transformation type's id and name. Both are nullable.
 */
namespace Z.Data
{
    public sealed class sTransformationType
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
