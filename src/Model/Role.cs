/*
 * Role in the com schema, reachable from jobs, role groups and users through the JobRole,
 * RoleGroupDetail and UserRole link entities.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Role", Schema = "com")]
    public class Role
    {
        /// <summary>
        /// All three link collections start empty so a new role can be linked before it is saved.
        /// </summary>
        public Role()
        {
            this.JobRoles = new HashSet<JobRole>();
            this.RoleGroupDetails = new HashSet<RoleGroupDetail>();
            this.UserRoles = new HashSet<UserRole>();
        }
    
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(256)]
        public string Name { get; set; }
        /// <summary>
        /// Optional, with no Required or length attribute on either description.
        /// </summary>
        public string DescriptionEn { get; set; }
        public string DescriptionAr { get; set; }
        [Required]
        [StringLength(50)]
        public string Datatype { get; set; }
    
        public ICollection<JobRole> JobRoles { get; set; }
        public ICollection<RoleGroupDetail> RoleGroupDetails { get; set; }
        public ICollection<UserRole> UserRoles { get; set; }
    }
}
