/*
 * Pairs a CompanyId with a ConfigurationId and stores the setting's Value as a string, so any kind
 * of value must be held as text.
 */
using System;

namespace Z.Data
{
    public sealed class sCompanyConfiguration
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> CompanyId { get; set; }
        public System.Nullable<int> ConfigurationId { get; set; }
        public string Value { get; set; }
    }
}
