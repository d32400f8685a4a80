/*
 * Maps a deduction applied to an employee, linking Employee and Deduction through non-nullable
 * ids. It holds an amount, a cycle id with its duration, and two date-only dates. CycleId has no
 * navigation here, so it is stored as a plain number.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("EmployeeDeduction", Schema = "emp")]
    public class EmployeeDeduction
    {
        [Key]
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public int DeductionId { get; set; }

        public int CycleId { get; set; }

        public double CycleDuration { get; set; }

        public double Amount { get; set; }

        [Column(TypeName = "date")]
        public DateTime DateEntered { get; set; }

        [Column(TypeName = "date")]
        public DateTime DateApplied { get; set; }

        public virtual Deduction Deduction { get; set; }

        public virtual Employee Employee { get; set; }
    }
}
