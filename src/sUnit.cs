/*
 * Holds a unit's id, name and active flag. Each is nullable.
 */
namespace Z.Data
{
    public sealed class sUnit
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public bool? IsActive { get; set; }
    }
}
