/*
 * Holds one attribute's fields as nullable values with no logic of its own. Null in any member,
 * the bool flags included, means the value is unset.
 */
namespace Z.Data
{
    public sealed class sAttribute
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Note { get; set; }
        public int? Order { get; set; }
        public bool? IsActive { get; set; }
        public bool? IsRequired { get; set; }
        public bool? IsUseInSearch { get; set; }
        public bool? IsApplyToAllProductTypes { get; set; }
        public bool? IsApplyToAllProductCategories { get; set; }
    }
}
