/*
 * Maps acc.BankIn, a dated amount of money tied to one customer through CustomerId, together with
 * bank, account and check details.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("BankIn", Schema = "acc")]
    public partial class BankIn
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Stored as a SQL date, so any time of day is dropped when the row is saved.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        [Required]
        [StringLength(50)]
        public string Number { get; set; }

        public int CustomerId { get; set; }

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
        /// Required rejects empty and whitespace-only strings as well as null, so a row without a
        /// note fails EF validation on save.
        /// </summary>
        [Required]
        [StringLength(300)]
        public string Note { get; set; }

        /// <summary>
        /// Left null on a queried row unless the query includes it, since the context disables lazy
        /// loading.
        /// </summary>
        public virtual Customer Customer { get; set; }
    }
}
