/*
 * Data shape for one named configuration entry: its id, value and type name.
 */
using System;

namespace Z.Data.Core
{
    public class ModelSysConfig
    {
        public int ConfigurationID { get; set; }
        public string Name { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
    }
}
