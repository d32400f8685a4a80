/*
 * Maps the dom-schema Gender lookup, a required name of up to 20 characters, and the employees
 * that reference it; the constructor starts that set empty.
 */
namespace Z.Data.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Gender", Schema = "dom")]
    public class Gender
    {
        public Gender()
        {
            Employees = new HashSet<Employee>();
        }

        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(20)]
        public string Name { get; set; }

        public ICollection<Employee> Employees { get; set; }
    }
}
