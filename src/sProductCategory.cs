/*
 * Holds a category's name and detail text, with an active flag that may be null.
 */
namespace Z.Data
{
    public sealed class sProductCategory
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Detail { get; set; }
        public bool? IsActive { get; set; }
    }
}
