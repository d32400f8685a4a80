/*
 * Holds a cost center's Id, its name and a nullable long IsActive value.
 */
using System;

namespace Z.Data
{
    public sealed class sCostCenter
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public System.Nullable<long> IsActive { get; set; }
    }
}
