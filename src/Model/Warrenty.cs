/*
 * Records one warranty case for a product serial in prod.Warrenty. It tracks receipt of the item
 * from a customer, sending it to and getting it back from a vendor, flagged by IsSendToVendor and
 * IsReciptFromVendor, and returning it to the customer, with the dates and costs of each step.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Z.Data.Model
{
    [Table("Warrenty", Schema = "prod")]
    public class Warrenty
    {
        [Key]
        public long Id { get; set; }

        
        public long ProductId { get; set; }
        [Required, StringLength(500)]
        public string Serial { get; set; }


       
        public int CustomerId { get; set; }
        /// <summary>
        /// Every date here is a non-nullable date column, so a step not yet reached still saves a
        /// value. An unset DateTime saves as 0001-01-01, which the date type accepts.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime WarrentyReciptDateFromCustomer { get; set; }
        [Required, StringLength(50)]
        public string AvaliableDurationInWarrentyForCustomer { get; set; }
        [Column(TypeName = "date")]
        public DateTime ExpectedDeliveryDateForCustomer { get; set; }
        [Column(TypeName = "date")]
        public DateTime WarrentyExpireDateForCustomer { get; set; }
        public double ShippingCostForCustomer { get; set; }
        /// <summary>
        /// Nullable, so the Employee link is optional, unlike CustomerId and ProductId, which every
        /// record must have.
        /// </summary>
        public int? EmployeeId { get; set; }
        public bool IsSendToVendor { get; set; }
        [Column(TypeName = "date")]
        public DateTime WarrentySendDateToVendor { get; set; }
        public double WarrentySendCostToVendor { get; set; }
        [Column(TypeName = "date")]
        public DateTime ExpectedReciptDateFromVendor { get; set; }
        public bool IsReciptFromVendor { get; set; }
        [Column(TypeName = "date")]
        public DateTime WarrentyReciptDateFromVendor { get; set; }
        public double WarrentySendCostsFromVendorToCompany { get; set; }
        public double AdditinalMaintenanceCostsToVendor { get; set; }
        /// <summary>
        /// Required with no length limit, so this maps to unbounded non-null text, and an empty
        /// string fails validation.
        /// </summary>
        [Required]
        public string WarrentyDetailsToVendor { get; set; }
        [Column(TypeName = "date")]
        public DateTime WarrentyReciptDateToCustomer { get; set; }
        public double AdditionalMaintenanceCostFromCustomer { get; set; }
        public bool IsReciptToCustomer { get; set; }

        public virtual Customer Customer { get; set; }
        public virtual Employee Employee { get; set; }
        public virtual Product Product { get; set; }
    }
}
