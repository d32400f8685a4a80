/*
 * Holds a computer record with a CpuNumber, location text, an IsActive flag and two separate int
 * ids, CompanyBanchId and BranchId, both nullable.
 */
using System;

namespace Z.Data
{
    public sealed class sComputer
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> CompanyBanchId { get; set; }
        public string CpuNumber { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
        public string Location { get; set; }
        public System.Nullable<int> BranchId { get; set; }
    }
}
