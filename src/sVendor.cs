/*
 * Gathers vendor fields, including contact and bank details, two numbered correspondence address
 * sets and two shipping sets. Every member is nullable or a string, so any of them can be left
 * unset. A date appears only as a Date_From and Date_To pair, so a range stands where one date
 * would be.
 */
using System;

namespace Z.Data {
    public sealed class sVendor {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// OpeningBalance, PaymentTypeId, DueLimitInDays and AccountChartId are nullable numbers,
        /// so null here is distinct from zero.
        /// </summary>
        public double? OpeningBalance { get; set; }
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Mail { get; set; }
        public string BankName { get; set; }
        public string BankAccountNumber { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        /// <summary>
        /// Correspondence fields come in two numbered sets, 1 and 2, each with country, city, area,
        /// street and zip code.
        /// </summary>
        public string CorrespondenceCountry1 { get; set; }
        public string CorrespondenceCity1 { get; set; }
        public string CorrespondenceArea1 { get; set; }
        public string CorrespondenceStreet1 { get; set; }
        public string ZipCode1 { get; set; }
        public string CorrespondenceCountry2 { get; set; }
        public string CorrespondenceCity2 { get; set; }
        public string CorrespondenceArea2 { get; set; }
        public string CorrespondenceStreet2 { get; set; }
        public string ZipCode2 { get; set; }
        public bool? IsActive { get; set; }
        public string CompanyName { get; set; }
        public int? PaymentTypeId { get; set; }
        /// <summary>
        /// The unnumbered shipping set and the set ending in 1 each hold the same eight fields:
        /// country, city, area, street, zip code, mobile, telephone and mail.
        /// </summary>
        public string ShippingCountry { get; set; }
        public string ShippingCity { get; set; }
        public string ShippingArea { get; set; }
        public string ShippingStreet { get; set; }
        public string ShippingZipCode { get; set; }
        public string ShippingMobile { get; set; }
        public string ShippingTelephone { get; set; }
        public string ShippingMail { get; set; }
        public string ShippingCountry1 { get; set; }
        public string ShippingCity1 { get; set; }
        public string ShippingArea1 { get; set; }
        public string ShippingStreet1 { get; set; }
        public string ShippingZipCode1 { get; set; }
        public string ShippingMobile1 { get; set; }
        public string ShippingTelephone1 { get; set; }
        public string ShippingMail1 { get; set; }
        public int? DueLimitInDays { get; set; }
        public int? AccountChartId { get; set; }
    }
}
