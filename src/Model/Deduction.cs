using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Deduction type in the "emp" schema, applied to employees through EmployeeDeductions.
    /// </summary>
    [Table("Deduction", Schema = "emp")]
    public class Deduction
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public Deduction()
        {
            this.EmployeeDeductions = new HashSet<EmployeeDeduction>();
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        /// <summary>
        /// Plain cycle number; there is no foreign key to Cycle.
        /// </summary>
        public int CycleId { get; set; }
        public double CycleDuration { get; set; }
        public double Amount { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }

        public ICollection<EmployeeDeduction> EmployeeDeductions { get; set; }
    }
}
