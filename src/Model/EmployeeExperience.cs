using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// One earlier job of an employee, in the "emp" schema.
    /// </summary>
    [Table("EmployeeExperience", Schema = "emp")]
    public class EmployeeExperience
    {
        [Key]
        public int Id { get; set; }
        public string CompanyName { get; set; }
        public string Position { get; set; }
        /// <summary>
        /// Both dates are required.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Note { get; set; }
        public int EmployeeId { get; set; }

        public Employee Employee { get; set; }
    }
}
