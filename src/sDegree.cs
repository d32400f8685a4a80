/*
 * Holds a degree's nullable Id and its name as text.
 */
using System;

namespace Z.Data
{
    public sealed class sDegree
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
    }
}
