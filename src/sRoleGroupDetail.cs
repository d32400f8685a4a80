/*
 * Assigns one role to a role group, with a string value.
 */
namespace Z.Data
{
    public sealed class sRoleGroupDetail
    {
        public int? Id { get; set; }
        public int? RoleGroupId { get; set; }
        public int? RoleId { get; set; }
        public string Value { get; set; }
    }
}
