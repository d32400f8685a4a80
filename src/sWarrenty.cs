/*
 * Holds warranty fields that follow a product serial from the customer to a vendor and back. There
 * are flags for each hand-off and a cost value at each step. Every member is nullable or a string,
 * and every date is a _From and _To pair, so a range stands where each date would be.
 */
using System;

namespace Z.Data {

    public sealed class sWarrenty {
        public long? Id { get; set; }
        public long? ProductId { get; set; }
        public string Serial { get; set; }
        public int? CustomerId { get; set; }
        public DateTime? WarrentyReciptDateFromCustomer_From { get; set; }
        public DateTime? WarrentyReciptDateFromCustomer_To { get; set; }
        /// <summary>
        /// AvaliableDurationInWarrentyForCustomer is a string, not a number or a date, so it has no
        /// range pair.
        /// </summary>
        public string AvaliableDurationInWarrentyForCustomer { get; set; }
        public DateTime? ExpectedDeliveryDateForCustomer_From { get; set; }
        public DateTime? ExpectedDeliveryDateForCustomer_To { get; set; }
        public DateTime? WarrentyExpireDateForCustomer_From { get; set; }
        public DateTime? WarrentyExpireDateForCustomer_To { get; set; }
        /// <summary>
        /// Five cost values are kept apart, from ShippingCostForCustomer to
        /// AdditionalMaintenanceCostFromCustomer, and none of them is summed here.
        /// </summary>
        public double? ShippingCostForCustomer { get; set; }
        public int? EmployeeId { get; set; }
        /// <summary>
        /// IsSendToVendor, IsReciptFromVendor and IsReciptToCustomer are bool?, so each can be
        /// null, false or true.
        /// </summary>
        public bool? IsSendToVendor { get; set; }
        public DateTime? WarrentySendDateToVendor_From { get; set; }
        public DateTime? WarrentySendDateToVendor_To { get; set; }
        public double? WarrentySendCostToVendor { get; set; }
        public DateTime? ExpectedReciptDateFromVendor_From { get; set; }
        public DateTime? ExpectedReciptDateFromVendor_To { get; set; }
        public bool? IsReciptFromVendor { get; set; }
        public DateTime? WarrentyReciptDateFromVendor_From { get; set; }
        public DateTime? WarrentyReciptDateFromVendor_To { get; set; }
        public double? WarrentySendCostsFromVendorToCompany { get; set; }
        public double? AdditinalMaintenanceCostsToVendor { get; set; }
        public string WarrentyDetailsToVendor { get; set; }
        public DateTime? WarrentyReciptDateToCustomer_From { get; set; }
        public DateTime? WarrentyReciptDateToCustomer_To { get; set; }
        public double? AdditionalMaintenanceCostFromCustomer { get; set; }
        public bool? IsReciptToCustomer { get; set; }
    }
}
