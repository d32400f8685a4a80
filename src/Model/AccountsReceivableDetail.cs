/*
 * Maps cus.AccountsReceivableDetail rows, each holding a debit and credit amount for one customer
 * on one date, tied to a Transaction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model {

    [Table("AccountsReceivableDetail", Schema = "cus")]
    public class AccountsReceivableDetail {
        [Key]
        public long Id { get; set; }

        public int CustomerId { get; set; }

        public string Description { get; set; }

        public double Debit { get; set; }

        public double Credit { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        public long TransactionId { get; set; }

        /// <summary>
        /// Both navigation properties are virtual, so Entity Framework can override them for lazy
        /// loading; by naming convention they pair with TransactionId and CustomerId.
        /// </summary>
        public virtual Transaction Transaction { get; set; }

        public virtual Customer Customer { get; set; }
    }
}
