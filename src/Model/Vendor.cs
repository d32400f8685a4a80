/*
 * Defines the vendor entity that Entity Framework 6 maps to the ven.Vendor table. It holds
 * contact, bank, correspondence and shipping details, an opening balance, and a required link to
 * an account chart. Related records hang off the vendor as collections: bank outs, receipts,
 * payables, opening balances, purchases, purchase orders, returns and vendor products. The
 * attributes on the properties set column sizes and nullability, and EF validation checks them
 * before SaveChanges writes a row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity;

namespace Z.Data.Model
{
    [Table("Vendor", Schema = "ven")]
    public class Vendor
    {
        /// <summary>
        /// Starts every collection empty, so related records can be added to a new vendor before it
        /// is saved without null checks; EF fills these same collections when related rows are
        /// loaded.
        /// </summary>
        public Vendor()
        {
            this.BankOuts = new HashSet<BankOut>();
            this.ReceiptOutHeaders = new HashSet<ReceiptOutHeader>();
            this.AccountsPayableDetails = new HashSet<AccountsPayableDetail>();
            this.OpeningBalanceVendors = new HashSet<OpeningBalanceVendor>();
            this.PurchaseHeaders = new HashSet<PurchaseHeader>();
            this.PurchaseOrderHeaders = new HashSet<PurchaseOrderHeader>();
            this.PurchaseReturnHeaders = new HashSet<PurchaseReturnHeader>();
            this.VendorProducts = new HashSet<VendorProduct>();
        }

        [Key]
        public int Id { get; set; }


        /// <summary>
        /// Required rejects null and, by default, empty text. Together with StringLength this maps
        /// to a non-null column of at most 500 characters, and a longer name fails validation at
        /// SaveChanges.
        /// </summary>
        [Required, StringLength(500)]
        public string Name { get; set; }

        /// <summary>
        /// With no length attribute, this maps to an unbounded, nullable text column.
        /// </summary>
        public string Address { get; set; }

        public double OpeningBalance { get; set; }
        /// <summary>
        /// Stored in a date-only column, so any time of day on the value is dropped when the row is
        /// saved.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        [StringLength(50)]
        public string Mobile1 { get; set; }
        [StringLength(50)]
        public string Mobile2 { get; set; }
        [StringLength(500)]
        public string Mail { get; set; }

        [StringLength(500)]
        public string BankName { get; set; }
        [StringLength(50)]
        public string BankAccountNumber { get; set; }

        [StringLength(50)]
        public string Telephone1 { get; set; }
        [StringLength(50)]
        public string Telephone2 { get; set; }
        [StringLength(50)]
        public string Country { get; set; }
        [StringLength(50)]
        public string City { get; set; }
        [StringLength(50)]
        public string Area { get; set; }
        [StringLength(50)]
        public string CorrespondenceCountry1 { get; set; }
        [StringLength(50)]
        public string CorrespondenceCity1 { get; set; }
        [StringLength(50)]
        public string CorrespondenceArea1 { get; set; }
        [StringLength(50)]
        public string CorrespondenceStreet1 { get; set; }
        /// <summary>
        /// Limited to five characters; a six-character code fails validation rather than being cut
        /// short.
        /// </summary>
        [StringLength(5)]
        public string ZipCode1 { get; set; }
        [StringLength(50)]
        public string CorrespondenceCountry2 { get; set; }
        [StringLength(50)]
        public string CorrespondenceCity2 { get; set; }
        [StringLength(50)]
        public string CorrespondenceArea2 { get; set; }
        [StringLength(50)]
        public string CorrespondenceStreet2 { get; set; }
        [StringLength(5)]
        public string ZipCode2 { get; set; }
        public bool IsActive { get; set; }
        [StringLength(100)]
        public string CompanyName { get; set; }
        /// <summary>
        /// A plain non-nullable int with no navigation property here, so a value never set is saved
        /// as 0.
        /// </summary>
        public int PaymentTypeId { get; set; }

        [StringLength(50)]
        public string ShippingCountry { get; set; }
        [StringLength(50)]
        public string ShippingCity { get; set; }
        [StringLength(50)]
        public string ShippingArea { get; set; }
        [StringLength(50)]
        public string ShippingStreet { get; set; }
        [StringLength(5)]
        public string ShippingZipCode { get; set; }
        [StringLength(50)]
        public string ShippingMobile { get; set; }
        [StringLength(50)]
        public string ShippingTelephone { get; set; }
        [StringLength(50)]
        public string ShippingMail { get; set; }
        [StringLength(50)]
        public string ShippingCountry1 { get; set; }
        [StringLength(50)]
        public string ShippingCity1 { get; set; }
        [StringLength(50)]
        public string ShippingArea1 { get; set; }
        [StringLength(50)]
        public string ShippingStreet1 { get; set; }
        [StringLength(5)]
        public string ShippingZipCode1 { get; set; }
        [StringLength(50)]
        public string ShippingMobile1 { get; set; }
        [StringLength(50)]
        public string ShippingTelephone1 { get; set; }
        [StringLength(50)]
        public string ShippingMail1 { get; set; }
        public int DueLimitInDays { get; set; }
        /// <summary>
        /// By naming convention this pairs with AccountChart as a foreign key. Because it is
        /// non-nullable, every vendor must point at an existing account chart row.
        /// </summary>
        public int AccountChartId { get; set; }
        public AccountChart AccountChart { get; set; }

        /// <summary>
        /// These navigation collections are not virtual, so EF6 does not lazy-load them; they hold
        /// only rows brought in with Include or already tracked by the same context.
        /// </summary>
        public ICollection<BankOut> BankOuts { get; set; }
        public ICollection<ReceiptOutHeader> ReceiptOutHeaders { get; set; }
        public ICollection<AccountsPayableDetail> AccountsPayableDetails { get; set; }
        public ICollection<OpeningBalanceVendor> OpeningBalanceVendors { get; set; }
        public ICollection<PurchaseHeader> PurchaseHeaders { get; set; }
        public ICollection<PurchaseOrderHeader> PurchaseOrderHeaders { get; set; }
        public ICollection<PurchaseReturnHeader> PurchaseReturnHeaders { get; set; }
        
		public ICollection<VendorProduct> VendorProducts { get; set; }





	}


}
