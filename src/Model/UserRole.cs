using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// One role setting of a user in the "com" schema. Value holds the setting as text, to be read
    /// with the Role's Datatype (for example "true" for System.Boolean).
    /// </summary>
    [Table("UserRole", Schema = "com")]
    public class UserRole
    {
        [Key]
        public int Id { get; set; }
        public int UserId { get; set; }
        public int RoleId { get; set; }
        public string Value { get; set; }

        public User User { get; set; }
        public Role Role { get; set; }
    }
}
