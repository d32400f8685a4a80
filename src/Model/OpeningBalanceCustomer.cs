/*
 * Holds a customer's opening debit and credit as of a date in cus.OpeningBalanceCustomer, linked
 * through CustomerId.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("OpeningBalanceCustomer", Schema = "cus")]
    public class OpeningBalanceCustomer
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// The column is SQL date, so any time of day is dropped on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public int CustomerId { get; set; }
        public virtual Customer Customer { get; set; }
    }
}
