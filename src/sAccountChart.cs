/*
 * Carries the fields of an account chart entry as settable properties, each nullable or a string,
 * so every field starts as null and an unset value stays distinct from zero or false.
 */
using System;

namespace Z.Data
{
    public sealed class sAccountChart
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> Number { get; set; }
        public string Name { get; set; }
        public System.Nullable<int> Level { get; set; }
        public System.Nullable<int> AccountChartId { get; set; }
        public System.Nullable<int> BranchId { get; set; }
        public System.Nullable<bool> IsParent { get; set; }
        public System.Nullable<bool> IsDebit { get; set; }
        public System.Nullable<bool> AllowCostCenter { get; set; }
        public System.Nullable<bool> ShowInIncomeStatement { get; set; }
        public System.Nullable<bool> ShowInBalanceSheet { get; set; }
        public System.Nullable<bool> ShowInShortFinancialPosition { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Creation and modification times are each split into a From and To pair, so the object
        /// holds two bounds rather than one timestamp; nothing here checks that From precedes To.
        /// </summary>
        public System.Nullable<System.DateTime> CreatedOn_From { get; set; }
        public System.Nullable<System.DateTime> CreatedOn_To { get; set; }
        public System.Nullable<System.DateTime> ModifiedOn_From { get; set; }
        public System.Nullable<System.DateTime> ModifiedOn_To { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
        public System.Nullable<bool> IsHidden { get; set; }
        public System.Nullable<bool> CanDelete { get; set; }
    }
}
