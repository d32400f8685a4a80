/*
 * Holds a problem's name and a nullable long Id.
 */
using System;

namespace Z.Data
{
    public sealed class sProblem
    {

        public string Name { get; set; }
        public System.Nullable<long> Id { get; set; }
    }
}
