/*
 * Holds a product state's id and name. Both are nullable.
 */
namespace Z.Data
{
    public sealed class sProductState
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
