/*
 * Maps an acc-schema income entry with a date-only Date, Amount, Paid, a bool Type, a required
 * Number and an optional Description. Non-nullable ids tie it to both an account chart row and a
 * customer, so neither reference can be absent.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Income", Schema = "acc")]
    public class Income
    {
        [Key]
        public int Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        public double Amount { get; set; }

        [StringLength(500)]
        public string Description { get; set; }

        public int AccountChartId { get; set; }

        public int CustomerId { get; set; }

        public double Paid { get; set; }

        public bool Type { get; set; }

        [Required]
        [StringLength(200)]
        public string Number { get; set; }

        public virtual AccountChart AccountChart { get; set; }

        public virtual Customer Customer { get; set; }
    }
}
