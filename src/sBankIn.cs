/*
 * Holds a bank record tied to a CustomerId, with Money as a nullable double, text fields for
 * number, note, account, check and bank name, and the date as a From/To pair.
 */
using System;

namespace Z.Data
{
    public sealed class sBankIn
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public string Number { get; set; }
        public System.Nullable<int> CustomerId { get; set; }
        public System.Nullable<double> Money { get; set; }
        public string BankAccontNumber { get; set; }
        public string CheckNumber { get; set; }
        public string BankName { get; set; }
        public string Note { get; set; }
    }
}
