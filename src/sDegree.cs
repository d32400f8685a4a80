using System;
using Z.Data.CSharp;
using Z.BLL;

namespace Z.Data
{
    /// <summary>
    /// Search filter for degrees.
    /// </summary>
    public sealed class sDegree
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
    }
}
