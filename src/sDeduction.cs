/*
 * Holds a deduction definition: name and number as text, a CycleId with a double CycleDuration, an
 * Amount, a description and an IsActive flag, all nullable.
 */
using System;

namespace Z.Data
{
    public sealed class sDeduction
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public System.Nullable<int> CycleId { get; set; }
        public System.Nullable<double> CycleDuration { get; set; }
        public System.Nullable<double> Amount { get; set; }
        public string Description { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
    }
}
