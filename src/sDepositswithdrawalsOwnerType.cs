using System;
using Z.Data.CSharp;
using Z.BLL;

namespace Z.Data
{
    /// <summary>
    /// Search filter for owner deposit and withdrawal types.
    /// </summary>
    public sealed class sDepositswithdrawalsOwnerType
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
    }
}
