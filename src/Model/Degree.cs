/*
 * Maps the emp-schema Degree lookup, a required name of up to 20 characters, to the employee
 * capabilities that reference it; the constructor starts that collection empty so it is never
 * null.
 */
namespace Z.Data.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Degree", Schema = "emp")]
    public class Degree
    {
        public Degree()
        {
            EmployeeCapabilities = new HashSet<EmployeeCapability>();
        }

        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(20)]
        public string Name { get; set; }

        public ICollection<EmployeeCapability> EmployeeCapabilities { get; set; }
    }
}
