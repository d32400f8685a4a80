/*
 * Maps one attendance record per employee and date-only day, storing the attended flag plus
 * attendance, departure, duration and wanted-duration values as required strings of up to 50
 * characters.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("EmployeeAttendance", Schema = "emp")]
    public class EmployeeAttendance
    {
        [Key]
        public int Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime DayDate { get; set; }

        public int EmployeeId { get; set; }

        public bool IsAttended { get; set; }

        /// <summary>
        /// Because these times are strings, the database does no time arithmetic on them, and any
        /// comparison depends on how callers format and parse them.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string AttendanceTime { get; set; }

        [Required]
        [StringLength(50)]
        public string DepartureTime { get; set; }

        [Required]
        [StringLength(50)]
        public string Duration { get; set; }

        [Required]
        [StringLength(50)]
        public string WantedDuration { get; set; }

        public virtual Employee Employee { get; set; }
    }
}
