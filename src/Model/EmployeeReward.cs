/*
 * Maps a reward granted to an employee, in the same shape as the deduction record. It holds
 * employee and reward ids with virtual navigations, a cycle id and duration, an amount, and
 * date-only entered and applied dates.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("EmployeeReward", Schema = "emp")]
    public class EmployeeReward
    {
        [Key]
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        public int RewardId { get; set; }

        public int CycleId { get; set; }

        public double CycleDuration { get; set; }

        public double Amount { get; set; }

        [Column(TypeName = "date")]
        public DateTime DateEntered { get; set; }

        [Column(TypeName = "date")]
        public DateTime DateApplied { get; set; }

        public virtual Employee Employee { get; set; }

        public virtual Reward Reward { get; set; }
    }
}
