/*
 * Has the same fields as sBankIn but is tied to a VendorId: Money as a nullable double, text for
 * number, note, account, check and bank, and a From/To date pair.
 */
using System;

namespace Z.Data
{
    public sealed class sBankOut
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public string Number { get; set; }
        public string Note { get; set; }
        public System.Nullable<int> VendorId { get; set; }
        public System.Nullable<double> Money { get; set; }
        public string BankAccontNumber { get; set; }
        public string CheckNumber { get; set; }
        public string BankName { get; set; }
    }
}
