using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Reward type in the "emp" schema, granted to employees through EmployeeRewards.
    /// </summary>
    [Table("Reward", Schema = "emp")]
    public class Reward
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public Reward()
        {
            this.EmployeeRewards = new HashSet<EmployeeReward>();
        }

        [Key]
        public int Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Plain cycle number; there is no foreign key to Cycle.
        /// </summary>
        public int CycleId { get; set; }
        public double CycleDuration { get; set; }
        public double Amount { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }

        public ICollection<EmployeeReward> EmployeeRewards { get; set; }
    }
}
