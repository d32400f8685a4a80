/*
 * Holds one past job of an employee: company name, position and note as text, with the start and
 * end dates each held as From and To bounds.
 */
using System;

namespace Z.Data
{
    public sealed class sEmployeeExperience
    {

        public System.Nullable<int> Id { get; set; }
        public string CompanyName { get; set; }
        public string Position { get; set; }
        public System.Nullable<System.DateTime> StartDate_From { get; set; }
        public System.Nullable<System.DateTime> StartDate_To { get; set; }
        public System.Nullable<System.DateTime> EndDate_From { get; set; }
        public System.Nullable<System.DateTime> EndDate_To { get; set; }
        public string Note { get; set; }
        public System.Nullable<int> EmployeeId { get; set; }
    }
}
