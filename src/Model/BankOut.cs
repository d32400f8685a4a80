/*
 * Maps acc.BankOut, a dated amount of money paid to one vendor through VendorId, with bank,
 * account and check details.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("BankOut", Schema = "acc")]
    public partial class BankOut
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// The date column type drops the time of day on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        [Required]
        [StringLength(50)]
        public string Number { get; set; }

        /// <summary>
        /// Required, so a null, empty or whitespace-only note fails EF validation when the context
        /// saves.
        /// </summary>
        [Required]
        [StringLength(300)]
        public string Note { get; set; }

        public int VendorId { get; set; }

        public double Money { get; set; }

        [Required]
        [StringLength(50)]
        public string BankAccontNumber { get; set; }

        [Required]
        [StringLength(50)]
        public string CheckNumber { get; set; }

        [Required]
        [StringLength(50)]
        public string BankName { get; set; }

        /// <summary>
        /// Filled only by Include or explicit loading, because the context turns lazy loading off.
        /// </summary>
        public virtual Vendor Vendor { get; set; }
    }
}
