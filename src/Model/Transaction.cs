/*
 * Transaction row in the acc schema that links journal entry headers, payable and receivable
 * details and Stock rows to one action identified by ActionType and ActionId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Transaction", Schema = "acc")]
    public class Transaction
    {
        /// <summary>
        /// Each of the four child collections starts empty so records can be attached to a new
        /// transaction before it is saved.
        /// </summary>
        public Transaction()
        {
            this.JournalEntryHeaders = new HashSet<JournalEntryHeader>();
            this.AccountsPayableDetails = new HashSet<AccountsPayableDetail>();
            this.AccountsReceivableDetails = new HashSet<AccountsReceivableDetail>();
            this.Stocks = new HashSet<Stock>();
        }

        [Key]
        public long Id { get; set; }
        public long CompanyId { get; set; }
        public long BranchId { get; set; }
        public long WorkFieldId { get; set; }
        /// <summary>
        /// A required code of at most three characters, stored together with ActionId.
        /// </summary>
        [Required]
        [StringLength(3)]
        public string ActionType { get; set; }
        public long ActionId { get; set; }
        [Required]
        [StringLength(500)]
        public string Description { get; set; }
        /// <summary>
        /// Optional, unlike Description, but capped at the same 500 characters.
        /// </summary>
        [StringLength(500)]
        public string OtherDescription { get; set; }
        public double Amount { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime Date { get; set; }
        public bool IsDeleted { get; set; }
        public int UserId { get; set; }
        public int ComputerId { get; set; }

        public ICollection<JournalEntryHeader> JournalEntryHeaders { get; set; }
        public ICollection<AccountsPayableDetail> AccountsPayableDetails { get; set; }
        public ICollection<AccountsReceivableDetail> AccountsReceivableDetails { get; set; }
        public ICollection<Stock> Stocks { get; set; }
    }
}
