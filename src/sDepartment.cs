/*
 * Holds a department's Id, name, IsActive flag and a Number kept as a string.
 */
using System;

namespace Z.Data
{
    public sealed class sDepartment
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
        public string Number { get; set; }
    }
}
