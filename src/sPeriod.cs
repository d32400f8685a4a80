/*
 * Holds a named period whose from and to times are each a From/To DateTime pair, plus a nullable
 * IsNotActive flag worded as the inverse of other records' IsActive.
 */
using System;

namespace Z.Data
{
    public sealed class sPeriod
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public System.Nullable<System.DateTime> FromTime_From { get; set; }
        public System.Nullable<System.DateTime> FromTime_To { get; set; }
        public System.Nullable<System.DateTime> ToTime_From { get; set; }
        public System.Nullable<System.DateTime> ToTime_To { get; set; }
        public System.Nullable<bool> IsNotActive { get; set; }
    }
}
