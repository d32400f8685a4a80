/*
 * Holds a customer's opening balance as separate nullable Debit and Credit doubles, with the date
 * as From and To bounds.
 */
using System;

namespace Z.Data
{
    public sealed class sOpeningBalanceCustomer
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public System.Nullable<double> Debit { get; set; }
        public System.Nullable<double> Credit { get; set; }
        public System.Nullable<int> CustomerId { get; set; }
    }
}
