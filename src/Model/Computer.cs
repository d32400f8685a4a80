/*
 * Maps com.Computer, a machine registered to a branch by a required CPU number and location, with
 * an active flag.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("Computer", Schema = "com")]

    
    public partial class Computer
    {
        [Key]
        public int Id { get; set; }

        public int CompanyBanchId { get; set; }

        [Required]
        [StringLength(100)]
        public string CpuNumber { get; set; }

        public bool IsActive { get; set; }

        [Required]
        [StringLength(200)]
        public string Location { get; set; }

        /// <summary>
        /// Foreign key for Branch by naming convention; CompanyBanchId is a separate plain column.
        /// </summary>
        public int BranchId { get; set; }

        public virtual Branch Branch { get; set; }
    }
}
