/*
 * Maps customer rows in the cus schema, holding contact, correspondence and shipping address
 * fields, banking details and numeric balance values. The constructor sets every navigation
 * collection to an empty HashSet, so a new or loaded Customer never exposes a null list. Related
 * records such as invoices, receipts, incomes and warranties can therefore be added before saving.
 * AccountChartId and AccountChart together form one required reference to the chart of accounts.
 * The collections hold the customer's dependent documents.
 */
namespace Z.Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Customer", Schema = "cus")]
    public class Customer
    {
        /// <summary>
        /// Entity Framework also calls this parameterless constructor when it materializes rows, so
        /// a loaded customer starts with empty sets that loading then fills, rather than nulls.
        /// </summary>
        public Customer()
        {
            BankIns = new HashSet<BankIn>();
            Incomes = new HashSet<Income>();
            ReceiptInHeaders = new HashSet<ReceiptInHeader>();
            AccountsReceivableDetails = new HashSet<AccountsReceivableDetail>();
            OpeningBalanceCustomers = new HashSet<OpeningBalanceCustomer>();
            SalesInvoiceHeaders = new HashSet<SalesInvoiceHeader>();
            SalesInvoiceOrdersHeaders = new HashSet<SalesInvoiceOrdersHeader>();
            SalesInvoiceReturnHeaders = new HashSet<SalesInvoiceReturnHeader>();
            Warrenties = new HashSet<Warrenty>();
        }

        /// <summary>
        /// Entity Framework treats an int key named Id as database-generated by convention, so a
        /// new instance keeps 0 here until the insert assigns its value.
        /// </summary>
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Required together with StringLength(500) gives a non-null column of at most 500
        /// characters; validation that honours these attributes rejects a null or empty name.
        /// </summary>
        [Required]
        [StringLength(500)]
        public string Name { get; set; }

        [StringLength(500)]
        public string Mail { get; set; }

        public double OpeningBalance { get; set; }

        /// <summary>
        /// The date column type stores no time of day, so any time part set here is lost once the
        /// row is saved and read back.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }

        [StringLength(500)]
        public string BankName { get; set; }

        [StringLength(50)]
        public string BankAccountNumber { get; set; }

        public int SalePriceLevel { get; set; }

        [StringLength(50)]
        public string ShippingMail1 { get; set; }

        [StringLength(50)]
        public string Mobile1 { get; set; }

        [StringLength(50)]
        public string Mobile2 { get; set; }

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

        /// <summary>
        /// Address is the only text field in this class without a length limit, so it maps to an
        /// unbounded string column.
        /// </summary>
        public string Address { get; set; }

        [StringLength(50)]
        public string CorrespondenceCountry1 { get; set; }

        [StringLength(50)]
        public string CorrespondenceCity1 { get; set; }

        [StringLength(50)]
        public string CorrespondenceArea1 { get; set; }

        [StringLength(50)]
        public string CorrespondenceStreet1 { get; set; }

        /// <summary>
        /// Zip codes here and in the other address blocks allow at most five characters, and a
        /// longer value fails length validation.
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
        /// No navigation property matches PaymentTypeID in this class, so it is stored as a plain
        /// number with no relationship defined here.
        /// </summary>
        public int PaymentTypeID { get; set; }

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

        public int DueLimitInDays { get; set; }

        public double AdditionalDiscountPercent { get; set; }

        /// <summary>
        /// Non-nullable, so every customer must reference an account chart row through the
        /// AccountChart property below.
        /// </summary>
        public int AccountChartId { get; set; }

        public double Activity { get; set; }

        public double Balance { get; set; }

        /// <summary>
        /// This reference and the collections are not virtual, so lazy-loading proxies cannot fill
        /// them. They hold data only when it is loaded with the customer or is already tracked by
        /// the same context.
        /// </summary>
        public AccountChart AccountChart { get; set; }

        public ICollection<BankIn> BankIns { get; set; }

        public ICollection<Income> Incomes { get; set; }

        public ICollection<ReceiptInHeader> ReceiptInHeaders { get; set; }

        public ICollection<AccountsReceivableDetail> AccountsReceivableDetails { get; set; }

        public ICollection<OpeningBalanceCustomer> OpeningBalanceCustomers { get; set; }

        public ICollection<SalesInvoiceHeader> SalesInvoiceHeaders { get; set; }

        public ICollection<SalesInvoiceOrdersHeader> SalesInvoiceOrdersHeaders { get; set; }

        public ICollection<SalesInvoiceReturnHeader> SalesInvoiceReturnHeaders { get; set; }

        public ICollection<Warrenty> Warrenties { get; set; }
    }
}
