/*
 * Maps the head of a journal entry in acc.JournalEntryHeader, with its numbering, date, posting
 * flag, and owning company and branch. Its lines sit in JournalEntryDetails, which the constructor
 * starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("JournalEntryHeader", Schema = "acc")]
    public class JournalEntryHeader
    {
        public JournalEntryHeader()
        {
            JournalEntryDetails = new HashSet<JournalEntryDetail>();
        }

        [Key]
        public long Id { get; set; }
        public long Number { get; set; }
        public long CategoryNumber { get; set; }
        /// <summary>
        /// The SQL date type keeps no time of day, so any time part on Date is lost on save.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        /// <summary>
        /// This is null when the entry is linked to no Transaction.
        /// </summary>
        public long? TransactionId { get; set; }
        /// <summary>
        /// FinancialYearId, JournalEntryCategoryId, WorkFieldId and UserId have no navigation here,
        /// so EF treats them as plain values.
        /// </summary>
        public int FinancialYearId { get; set; }
        public int JournalEntryCategoryId { get; set; }
        public string Description { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public long WorkFieldId { get; set; }
        public bool IsAutomatic { get; set; }
        public int UserId { get; set; }
        public bool IsPosted { get; set; }
        public ICollection<JournalEntryDetail> JournalEntryDetails { get; set; }
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public Transaction Transaction { get; set; }
    }
}
