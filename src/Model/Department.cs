using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Department in the "emp" schema; employees point to it through DepartmentId.
    /// </summary>
    [Table("Department", Schema = "emp")]
    public class Department
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public Department()
        {
            this.Employees = new HashSet<Employee>();
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Text, not a number.
        /// </summary>
        public string Number { get; set; }

        public ICollection<Employee> Employees { get; set; }
    }
}
