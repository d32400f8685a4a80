using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Named working period in the "emp" schema, from FromTime to ToTime.
    /// </summary>
    [Table("Period", Schema = "emp")]
    public class Period
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime FromTime { get; set; }
        public DateTime ToTime { get; set; }
        /// <summary>
        /// True means the period is not active.
        /// </summary>
        public bool IsNotActive { get; set; }
    }
}
