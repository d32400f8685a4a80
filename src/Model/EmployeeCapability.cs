/*
 * Maps one qualification of an employee, with a required name, place, note and image and a degree
 * reference. Both EmployeeId and DegreeId are non-nullable, so each row needs an existing employee
 * and degree. The virtual navigations allow lazy loading.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("EmployeeCapability", Schema = "emp")]
    public class EmployeeCapability
    {
        [Key]
        public int Id { get; set; }

        public int EmployeeId { get; set; }

        [Required]
        [StringLength(200)]
        public string Name { get; set; }

        public DateTime Date { get; set; }

        [Required]
        [StringLength(500)]
        public string Place { get; set; }

        public int DegreeId { get; set; }

        [Required]
        public byte[] Image { get; set; }

        [Required]
        public string Note { get; set; }

        public virtual Degree Degree { get; set; }

        public virtual Employee Employee { get; set; }
    }
}
