/*
 * Collects journal entry detail fields in one flat shape, together with header, transaction,
 * currency and account chart fields. Every member is nullable or a string, and a Date_From and
 * Date_To pair stands where a single date would be.
 */
using System;

namespace Z.Data {

    public sealed class sView_JournalEntry {
        public long? JournalEntryDetailID { get; set; }
        public int? AccountChartId { get; set; }
        public int? CurrencyId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Two amount pairs sit side by side, Debit and Credit and then AccountedDebit and
        /// AccountedCredit, with CurrencyValue between them. This type does not convert one pair
        /// into the other.
        /// </summary>
        public double? Debit { get; set; }
        public double? Credit { get; set; }
        public double? CurrencyValue { get; set; }
        public double? AccountedDebit { get; set; }
        public double? AccountedCredit { get; set; }
        public int? CostCenterId { get; set; }
        public long? JournalEntryHeaderId { get; set; }
        public long? TransactionId { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public long? WorkFieldId { get; set; }
        public long? Number { get; set; }
        public long? CategoryNumber { get; set; }
        public int? FinancialYearId { get; set; }
        public bool? IsAutomatic { get; set; }
        public int? JournalEntryCategoryId { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public string TransactionActionType { get; set; }
        public long? TransactionActionID { get; set; }
        public string CurrencyName { get; set; }
        /// <summary>
        /// Account chart values appear under the ChartOfAccount and AccountChart prefixes, next to
        /// the same statement flags that AccountChart has.
        /// </summary>
        public int? ChartOfAccountNumber { get; set; }
        public string ChartOfAccountName { get; set; }
        public int? AccountChartParentAccountId { get; set; }
        public bool? ChartOfAccountIsParent { get; set; }
        public bool? ShowInIncomeStatement { get; set; }
        public bool? ShowInBalanceSheet { get; set; }
        public bool? ShowInShortFinancialPosition { get; set; }
        public bool? IsDebit { get; set; }
    }
}
