/*
 * Maps one acc-schema movement record with a date-only Date, an amount, a required description and
 * a required Number string. Each record is tied through DepositswithdrawalsOwnerTypeId to its type
 * row.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DepositswithdrawalsOwner", Schema = "acc")]
    public class DepositswithdrawalsOwner
    {
        [Key]
        public int Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        public double Amount { get; set; }

        public int DepositswithdrawalsOwnerTypeId { get; set; }

        [Required]
        [StringLength(500)]
        public string Description { get; set; }

        [Required]
        [StringLength(500)]
        public string Number { get; set; }

        /// <summary>
        /// Virtual, so a lazy-loading proxy can fetch the type row on first access.
        /// </summary>
        public virtual DepositswithdrawalsOwnerType DepositswithdrawalsOwnerType { get; set; }
    }
}
