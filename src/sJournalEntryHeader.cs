/*
 * Holds the header of a journal entry: a long Number and CategoryNumber, a TransactionId, the
 * financial year, category, company, branch, work field and user ids, and a description.
 */
using System;

namespace Z.Data
{
    public sealed class sJournalEntryHeader
    {

        public System.Nullable<long> Id { get; set; }
        public System.Nullable<long> Number { get; set; }
        public System.Nullable<long> CategoryNumber { get; set; }
        /// <summary>
        /// The entry date is stored as From and To bounds rather than as one date.
        /// </summary>
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public System.Nullable<long> TransactionId { get; set; }
        public System.Nullable<int> FinancialYearId { get; set; }
        public System.Nullable<int> JournalEntryCategoryId { get; set; }
        public string Description { get; set; }
        public System.Nullable<int> CompanyId { get; set; }
        public System.Nullable<int> BranchId { get; set; }
        public System.Nullable<long> WorkFieldId { get; set; }
        /// <summary>
        /// IsAutomatic and IsPosted are nullable, so besides true and false each can be left unset.
        /// </summary>
        public System.Nullable<bool> IsAutomatic { get; set; }
        public System.Nullable<int> UserId { get; set; }
        public System.Nullable<bool> IsPosted { get; set; }
    }
}
