using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Pay cycle in the "emp" schema. Employees point to it through CycleId; deductions and rewards
    /// also carry a CycleId, but as a plain number without a foreign key.
    /// </summary>
    [Table("Cycle", Schema = "emp")]
    public class Cycle
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public Cycle()
        {
            this.Employees = new HashSet<Employee>();
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }

        public ICollection<Employee> Employees { get; set; }
    }
}
