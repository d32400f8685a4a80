/*
 * Link row in the com schema that joins a Role to a RoleGroup, with a required Value of up to 100
 * characters stored per link.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("RoleGroupDetail", Schema = "com")]
    public class RoleGroupDetail
    {
        [Key]
        public int Id { get; set; }
        public int RoleGroupId { get; set; }
        public int RoleId { get; set; }
        [Required]
        [StringLength(100)]
        public string Value { get; set; }
    
        public virtual Role Role { get; set; }
        public virtual RoleGroup RoleGroup { get; set; }
    }
}
