/*
 * Holds a name with nullable CategoryId and Id values, all starting unset.
 */
using System;

namespace Z.Data
{
    public sealed class sAccessory
    {

        public string Name { get; set; }
        public System.Nullable<int> CategoryId { get; set; }
        public System.Nullable<long> Id { get; set; }
    }
}
