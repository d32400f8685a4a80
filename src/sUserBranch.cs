/*
 * Holds optional user and branch link fields, and each one may stay null.
 */
namespace Z.Data {
    public sealed class sUserBranch {
        public int? Id { get; set; }
        public int? UserId { get; set; }
        public int? BranchId { get; set; }
    }
}
