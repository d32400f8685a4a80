/*
 * Holds one movement with an Amount as a nullable double, a DepositswithdrawalsOwnerTypeId for its
 * type, description and number as text, and the date as a From/To pair.
 */
using System;

namespace Z.Data
{
    public sealed class sDepositswithdrawalsOwner
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public System.Nullable<double> Amount { get; set; }
        public System.Nullable<int> DepositswithdrawalsOwnerTypeId { get; set; }
        public string Description { get; set; }
        public string Number { get; set; }
    }
}
