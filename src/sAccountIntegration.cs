/*
 * Links an account name to a nullable AccountChartId, with its own nullable Id.
 */
using System;

namespace Z.Data
{
    public sealed class sAccountIntegration
    {

        public System.Nullable<int> Id { get; set; }
        public string AccountName { get; set; }
        public System.Nullable<int> AccountChartId { get; set; }
    }
}
