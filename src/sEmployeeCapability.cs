/*
 * Holds one capability of an employee: name, place and note as text, a DegreeId, and the date as
 * From and To bounds.
 */
using System;

namespace Z.Data
{
    public sealed class sEmployeeCapability
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> EmployeeId { get; set; }
        public string Name { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public string Place { get; set; }
        public System.Nullable<int> DegreeId { get; set; }
        public string Note { get; set; }
    }
}
