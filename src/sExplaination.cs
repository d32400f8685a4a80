/*
 * Holds a description text keyed by a form name and a control id string.
 */
using System;

namespace Z.Data
{
    public sealed class sExplaination
    {

        public System.Nullable<int> Id { get; set; }
        public string FRM_Name { get; set; }
        public string ConrtolId { get; set; }
        public string Description { get; set; }
    }
}
