/*
 * Holds a gender's nullable Id and its name as text.
 */
using System;

namespace Z.Data
{
    public sealed class sGender
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
    }
}
