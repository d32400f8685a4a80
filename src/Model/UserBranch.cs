using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Link row giving a user access to a branch, in the "com" schema. UserId and BranchId are
    /// plain ints: the table has no foreign keys.
    /// </summary>
    [Table("UserBranch", Schema = "com")]
    public class UserBranch
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public int BranchId { get; set; }
    }
}
