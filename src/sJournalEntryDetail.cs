/*
 * Holds one line of a journal entry, tied to its header by JournalEntryHeaderId, with an account
 * id, a currency id, a cost center id and a description.
 */
using System;

namespace Z.Data
{
    public sealed class sJournalEntryDetail
    {

        public System.Nullable<long> Id { get; set; }
        public System.Nullable<int> AccountChartId { get; set; }
        public System.Nullable<int> CurrencyId { get; set; }
        public string Description { get; set; }
        public System.Nullable<double> Debit { get; set; }
        public System.Nullable<double> Credit { get; set; }
        /// <summary>
        /// Debit and Credit sit beside CurrencyValue, AccountedDebit and AccountedCredit; all are
        /// separate doubles and nothing here derives one set from another.
        /// </summary>
        public System.Nullable<double> CurrencyValue { get; set; }
        public System.Nullable<double> AccountedDebit { get; set; }
        public System.Nullable<double> AccountedCredit { get; set; }
        public System.Nullable<int> CostCenterId { get; set; }
        public System.Nullable<long> JournalEntryHeaderId { get; set; }
    }
}
