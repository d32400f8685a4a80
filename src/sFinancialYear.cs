/*
 * Holds a financial year's name, CompanyId and IsOpened and IsActive flags, with its start and end
 * dates each as a From/To pair, so four date bounds in all.
 */
using System;

namespace Z.Data
{
    public sealed class sFinancialYear
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public System.Nullable<System.DateTime> StartDate_From { get; set; }
        public System.Nullable<System.DateTime> StartDate_To { get; set; }
        public System.Nullable<System.DateTime> EndDate_From { get; set; }
        public System.Nullable<System.DateTime> EndDate_To { get; set; }
        public System.Nullable<bool> IsOpened { get; set; }
        public System.Nullable<int> CompanyId { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
    }
}
