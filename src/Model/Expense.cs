/*
 * Maps an acc-schema expense entry with a date-only Date, an amount, an optional description of up
 * to 500 characters, a required Number and a required link to an account chart row.
 */
namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Expense", Schema = "acc")]
    public class Expense
    {
        [Key]
        public int Id { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        public double Amount { get; set; }

        [StringLength(500)]
        public string Description { get; set; }

        public int AccountChartId { get; set; }

        [Required]
        [StringLength(200)]
        public string Number { get; set; }

        public virtual AccountChart AccountChart { get; set; }
    }
}
