/*
 * Maps rows of dbo.View_JournalEntry. Each row carries one journal entry detail line together with
 * its header, currency and chart-of-account columns, so queries can filter by company, branch,
 * financial year, date or account without joins.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;


namespace Z.Data.Model
{
    [Table("View_JournalEntry", Schema = "dbo")]
    public class View_JournalEntry
    {
        public long JournalEntryDetailID { get; set; }
        public int AccountChartId { get; set; }
        public int CurrencyId { get; set; }
        public string Description { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double CurrencyValue { get; set; }
        public double AccountedDebit { get; set; }
        public double AccountedCredit { get; set; }
        /// <summary>
        /// This property and the other nullable ones below (transaction, numbers, action id) accept
        /// NULL; a NULL arriving in any non-nullable property makes EF throw while materializing
        /// the row.
        /// </summary>
        public int? CostCenterId { get; set; }
        public long JournalEntryHeaderId { get; set; }
        public long? TransactionId { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public long WorkFieldId { get; set; }
        public long? Number { get; set; }
        public long? CategoryNumber { get; set; }
        public int FinancialYearId { get; set; }
        public bool IsAutomatic { get; set; }
        public int JournalEntryCategoryId { get; set; }
        /// <summary>
        /// A plain DateTime with no date column type, so any time part in the source column is
        /// kept.
        /// </summary>
        public DateTime Date { get; set; }
        public string TransactionActionType { get; set; }
        public long? TransactionActionID { get; set; }
        public string CurrencyName { get; set; }
        public int ChartOfAccountNumber { get; set; }
        public string ChartOfAccountName { get; set; }
        public int AccountChartParentAccountId { get; set; }
        public bool ChartOfAccountIsParent { get; set; }
        public bool ShowInIncomeStatement { get; set; }
        public bool ShowInBalanceSheet { get; set; }
        public bool ShowInShortFinancialPosition { get; set; }
        public bool IsDebit { get; set; }
    }
}
