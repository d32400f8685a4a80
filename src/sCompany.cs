/*
 * Holds a company's contact details, social and web addresses, licence, country and field as
 * strings, with a nullable CurrencyId.
 */
using System;

namespace Z.Data
{
    public sealed class sCompany
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Fax { get; set; }
        public string Mail { get; set; }
        public string FaceBook { get; set; }
        public string Twitter { get; set; }
        public string Field { get; set; }
        public string Licence { get; set; }
        public System.Nullable<int> CurrencyId { get; set; }
        public string Country { get; set; }
        /// <summary>
        /// The begin date is stored as a From and To pair, giving two bounds rather than one date;
        /// both start null.
        /// </summary>
        public System.Nullable<System.DateTime> BeginDate_From { get; set; }
        public System.Nullable<System.DateTime> BeginDate_To { get; set; }
        public string Website { get; set; }
    }
}
