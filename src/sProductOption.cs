/*
 * Holds an option's id and name. Both may be null.
 */
namespace Z.Data
{
    public sealed class sProductOption
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
