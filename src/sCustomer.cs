/*
 * Holds everything kept on a customer: identity and contact, bank details, several address blocks,
 * pricing and payment terms, an account link and money totals. Every number, flag and date is
 * nullable and every other field is a string, so a fresh instance has all fields null and a caller
 * can tell an unset value from zero. Nothing ties the fields together; each is set and read on its
 * own.
 */
using System;

namespace Z.Data
{
    public sealed class sCustomer
    {

        public System.Nullable<int> Id { get; set; }
        public string Name { get; set; }
        public string Mail { get; set; }
        public System.Nullable<double> OpeningBalance { get; set; }
        /// <summary>
        /// The customer date is split into From and To bounds rather than a single value.
        /// </summary>
        public System.Nullable<System.DateTime> Date_From { get; set; }
        public System.Nullable<System.DateTime> Date_To { get; set; }
        public string BankName { get; set; }
        public string BankAccountNumber { get; set; }
        public System.Nullable<int> SalePriceLevel { get; set; }
        public string ShippingMail1 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Area { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Two correspondence address blocks follow, told apart only by the 1 and 2 suffix on each
        /// field.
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
        public System.Nullable<bool> IsActive { get; set; }
        public string CompanyName { get; set; }
        public System.Nullable<int> PaymentTypeID { get; set; }
        /// <summary>
        /// Shipping details come as an unsuffixed block and a block suffixed with 1; ShippingMail1
        /// is not in the second block but sits earlier, beside the contact fields.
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
        public System.Nullable<int> DueLimitInDays { get; set; }
        /// <summary>
        /// AdditionalDiscountPercent is a double with no range enforced here, so any value can be
        /// stored.
        /// </summary>
        public System.Nullable<double> AdditionalDiscountPercent { get; set; }
        public System.Nullable<int> AccountChartId { get; set; }
        public System.Nullable<double> Activity { get; set; }
        public System.Nullable<double> Balance { get; set; }
    }
}
