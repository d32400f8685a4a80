/*
 * Holds one income entry: Amount and Paid as separate doubles, a CustomerId and AccountChartId,
 * description and number as text, a From/To date pair and a nullable bool Type.
 */
using System;

namespace Z.Data
{
    public sealed class sIncome
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public System.Nullable<double> Amount { get; set; }
        public string Description { get; set; }
        public System.Nullable<int> AccountChartId { get; set; }
        public System.Nullable<int> CustomerId { get; set; }
        public System.Nullable<double> Paid { get; set; }
        public System.Nullable<bool> Type { get; set; }
        public string Number { get; set; }
    }
}
