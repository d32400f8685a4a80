/*
 * Holds a transaction record with company, branch and work field, an action type and id, and
 * descriptions. It also carries an amount, a date range, a deleted flag, a user and a computer.
 */
using System;

namespace Z.Data
{
    public sealed class sTransaction
    {
        public long? Id { get; set; }
        /// <summary>
        /// The company and branch ids here are long, while the other classes that carry them use
        /// int.
        /// </summary>
        public long? CompanyId { get; set; }
        public long? BranchId { get; set; }
        public long? WorkFieldId { get; set; }
        public string ActionType { get; set; }
        public long? ActionId { get; set; }
        public string Description { get; set; }
        public string OtherDescription { get; set; }
        public double? Amount { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public bool? IsDeleted { get; set; }
        public int? UserId { get; set; }
        public int? ComputerId { get; set; }
    }
}
