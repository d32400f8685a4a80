using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Named set of role settings in the "com" schema; its roles are listed in RoleGroupDetails.
    /// </summary>
    [Table("RoleGroup", Schema = "com")]
    public class RoleGroup
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public RoleGroup()
        {
            this.RoleGroupDetails = new HashSet<RoleGroupDetail>();
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }

        public ICollection<RoleGroupDetail> RoleGroupDetails { get; set; }
    }
}
