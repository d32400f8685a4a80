/*
 * Holds a named setting with its Value and Type both as strings, plus a description.
 */
using System;

namespace Z.Data
{
    public sealed class sSetting
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
        public string Description { get; set; }
    }
}
