/*
 * Mirrors the payable detail shape for a customer: nullable double Debit and Credit kept apart,
 * long Id and TransactionId, and the date split into From and To bounds.
 */
using System;

namespace Z.Data
{
    public sealed class sAccountsReceivableDetail
    {

        public System.Nullable<long> Id { get; set; }
        public System.Nullable<int> CustomerId { get; set; }
        public string Description { get; set; }
        public System.Nullable<double> Debit { get; set; }
        public System.Nullable<double> Credit { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public System.Nullable<long> TransactionId { get; set; }
    }
}
