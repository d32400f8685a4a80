/*
 * Holds a role's name, two descriptions with En and Ar suffixes, and a datatype string.
 */
namespace Z.Data
{
    public sealed class sRole
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        public string Datatype { get; set; }
    }
}
