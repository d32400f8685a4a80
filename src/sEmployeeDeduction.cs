/*
 * Assigns a deduction to an employee by id and carries its own CycleId, CycleDuration and Amount,
 * so these can differ from the values on the deduction itself. Entered and applied dates are
 * separate From/To pairs.
 */
using System;

namespace Z.Data
{
    public sealed class sEmployeeDeduction
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> EmployeeId { get; set; }
        public System.Nullable<int> DeductionId { get; set; }
        public System.Nullable<int> CycleId { get; set; }
        public System.Nullable<double> CycleDuration { get; set; }
        public System.Nullable<double> Amount { get; set; }
        public System.Nullable<System.DateTime> DateEntered_From { get; set; }
        public System.Nullable<System.DateTime> DateEntered_To { get; set; }
        public System.Nullable<System.DateTime> DateApplied_From { get; set; }
        public System.Nullable<System.DateTime> DateApplied_To { get; set; }
    }
}
