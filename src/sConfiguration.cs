/*
 * Holds a named setting with a default value, a type string and a description. All members are
 * nullable and nothing checks them.
 */
using System;

namespace Z.Data
{
    public sealed class sConfiguration
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string DefaultValue { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }
}
