/*
 * Maps one line of a journal entry in acc.JournalEntryDetail. It ties an account, a currency and
 * an optional cost center to a JournalEntryHeader through the long JournalEntryHeaderId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("JournalEntryDetail", Schema = "acc")]
    public class JournalEntryDetail
    {
        [Key]
        public long Id { get; set; }
        public int AccountChartId { get; set; }
        public int CurrencyId { get; set; }
        public string Description { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double CurrencyValue { get; set; }
        /// <summary>
        /// The accounted amounts are stored columns. Nothing here derives them from Debit, Credit
        /// and CurrencyValue, so whoever writes a line sets all of them.
        /// </summary>
        public double AccountedDebit { get; set; }
        public double AccountedCredit { get; set; }
        /// <summary>
        /// This is nullable, so a line may have no cost center, and CostCenter then stays null.
        /// </summary>
        public int? CostCenterId { get; set; }
        public long JournalEntryHeaderId { get; set; }
        public virtual AccountChart AccountChart { get; set; }
        public virtual Currency Currency { get; set; }
        public virtual CostCenter CostCenter { get; set; }
        public virtual JournalEntryHeader JournalEntryHeader { get; set; }
    }
}
