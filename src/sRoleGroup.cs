/*
 * Holds a role group's id and name. Both are nullable.
 */
namespace Z.Data
{
    public sealed class sRoleGroup
    {
        public int? Id { get; set; }
        public string Name { get; set; }
    }
}
