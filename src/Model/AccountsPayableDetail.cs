/*
 * Maps ven.AccountsPayableDetail rows, each holding a debit and credit amount for one vendor on
 * one date, tied to a Transaction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model {

    [Table("AccountsPayableDetail", Schema = "ven")]
    public class AccountsPayableDetail {
        [Key]
        public long Id { get; set; }

        public int VendorId { get; set; }

        public string Description { get; set; }

        public double Debit { get; set; }

        public double Credit { get; set; }

        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        public long TransactionId { get; set; }

        /// <summary>
        /// Both navigation properties are virtual, so Entity Framework can override them for lazy
        /// loading; by naming convention they pair with TransactionId and VendorId.
        /// </summary>
        public virtual Transaction Transaction { get; set; }

        public virtual Vendor Vendor { get; set; }
    }
}
