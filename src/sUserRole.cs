/*
 * Holds optional user, role and value fields, and each one may stay null.
 */
namespace Z.Data {
    public sealed class sUserRole {
        public int? Id { get; set; }
        public int? UserId { get; set; }
        public int? RoleId { get; set; }
        public string Value { get; set; }
    }
}
