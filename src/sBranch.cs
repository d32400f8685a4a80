/*
 * Holds a branch's number, name, three telephones and address as strings, its CompanyId, an
 * IsActive flag and the entry date as From and To bounds.
 */
using System;

namespace Z.Data
{
    public sealed class sBranch
    {

        public System.Nullable<int> Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public string Address { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
        public System.Nullable<int> CompanyId { get; set; }
        public System.Nullable<System.DateTime> DateEntered_From { get; set; }
        public System.Nullable<System.DateTime> DateEntered_To { get; set; }
        /// <summary>
        /// Each branch keeps two separate account chart ids, one under the ParentCash prefix and
        /// one under the MainCash prefix.
        /// </summary>
        public System.Nullable<int> ParentCash_AccountChartId { get; set; }
        public System.Nullable<int> MainCash_AccountChartId { get; set; }
    }
}
