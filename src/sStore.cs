/*
 * Holds a store's number, name, three phone strings, address, area and start date range. It also
 * carries company, branch and account chart ids.
 */
using System;

namespace Z.Data
{
    public sealed class sStore
    {
        public int? Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// IsInActive is a nullable flag, so true, false and unset are all possible.
        /// </summary>
        public bool? IsInActive { get; set; }
        public double? Area { get; set; }
        public DateTime? DateStart_From { get; set; }
        public DateTime? DateStart_To { get; set; }
        public int? CompanyId { get; set; }
        public int? BranchId { get; set; }
        public int? AccountChartId { get; set; }
    }
}
