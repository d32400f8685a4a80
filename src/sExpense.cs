/*
 * Holds one expense: a nullable double Amount, description and number as text, an AccountChartId,
 * and the date as From and To bounds.
 */
using System;

namespace Z.Data
{
    public sealed class sExpense
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public System.Nullable<double> Amount { get; set; }
        public string Description { get; set; }
        public System.Nullable<int> AccountChartId { get; set; }
        public string Number { get; set; }
    }
}
