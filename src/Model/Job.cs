/*
 * Maps a job with a required name of up to 50 characters and a required, unbounded description,
 * plus its job roles and the employees that reference it. The constructor starts both collections
 * empty.
 */
namespace Z.Data.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Job", Schema = "emp")]
    public class Job
    {
        public Job()
        {
            JobRoles = new HashSet<JobRole>();
            Employees = new HashSet<Employee>();
        }

        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        [Required]
        public string Description { get; set; }

        public ICollection<JobRole> JobRoles { get; set; }

        public ICollection<Employee> Employees { get; set; }
    }
}
