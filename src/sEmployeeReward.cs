/*
 * Assigns a reward to an employee by id with its own CycleId, CycleDuration and Amount, held apart
 * from the reward's own fields. Entered and applied dates each come as a From/To pair.
 */
using System;

namespace Z.Data
{
    public sealed class sEmployeeReward
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> EmployeeId { get; set; }
        public System.Nullable<int> RewardId { get; set; }
        public System.Nullable<int> CycleId { get; set; }
        public System.Nullable<double> CycleDuration { get; set; }
        public System.Nullable<double> Amount { get; set; }
        public System.Nullable<System.DateTime> DateEntered_From { get; set; }
        public System.Nullable<System.DateTime> DateEntered_To { get; set; }
        public System.Nullable<System.DateTime> DateApplied_From { get; set; }
        public System.Nullable<System.DateTime> DateApplied_To { get; set; }
    }
}
