/*
 * Pairs a Job with a Role by their ids in com.JobRole. Both navigations are virtual, so EF can
 * load them lazily when proxies are enabled.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("JobRole", Schema = "com")]
    public class JobRole
    {
        [Key]
        public int Id { get; set; }
        public int JobId { get; set; }
        public int RoleId { get; set; }
        public virtual Job Job { get; set; }
        public virtual Role Role { get; set; }
    }
}
