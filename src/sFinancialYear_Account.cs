/*
 * Holds an opening balance as a nullable double for one AccountChartId.
 */
using System;

namespace Z.Data
{
    public sealed class sFinancialYear_Account
    {

        public System.Nullable<long> Id { get; set; }
        public System.Nullable<int> AccountChartId { get; set; }
        public System.Nullable<double> OpeningBalance { get; set; }
    }
}
