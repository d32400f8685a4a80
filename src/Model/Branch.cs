/*
 * Property bag for a branch row that BranchRepository sends to and fills from the stored-procedure
 * wrappers; every column but Id is nullable, so an absent value maps to null.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    using System;
    using System.ComponentModel.DataAnnotations.Schema;
    
    public partial class Branch
    {
        public int Id { get; set; }
        public Nullable<int> Number { get; set; }
        public string Name { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Telephone3 { get; set; }
        public string Address { get; set; }
        public Nullable<bool> IsActive { get; set; }
        /// <summary>
        /// BranchRepository inserts set this from WorkContext.CurrentCompany, replacing any value
        /// assigned before.
        /// </summary>
        public Nullable<int> CompanyId { get; set; }
        public Nullable<System.DateTime> DateEntered { get; set; }
        public Nullable<int> ParentCash_AccountChartId { get; set; }
        public Nullable<int> MainCash_AccountChartId { get; set; }
    }
}
