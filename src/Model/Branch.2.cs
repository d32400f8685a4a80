/*
 * Maps com.Branch, a branch of one Company with its contact details, active flag, entry date and
 * two account-chart ids, plus the headers of the documents recorded against it. The constructor
 * fills each collection with an empty HashSet, so a new Branch can take documents at once and
 * callers can enumerate them without null checks. On a queried Branch the collections stay empty
 * unless the query includes them, because these navigation properties are not virtual and the
 * context disables lazy loading.
 */
namespace Z.Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    
    [Table("Branch", Schema = "com")]
    public partial class Branch
    {
        public Branch()
        {
            JournalEntryHeaders = new HashSet<JournalEntryHeader>();
            SalesInvoiceHeaders = new HashSet<SalesInvoiceHeader>();
            PurchaseHeaders = new HashSet<PurchaseHeader>();
            SalesInvoiceReturnHeaders = new HashSet<SalesInvoiceReturnHeader>();
            SalesInvoiceOrdersHeaders = new HashSet<SalesInvoiceOrdersHeader>();
            PurchaseOrderHeaders = new HashSet<PurchaseOrderHeader>();
            PurchaseReturnHeaders = new HashSet<PurchaseReturnHeader>();
            ReceiptInHeaders = new HashSet<ReceiptInHeader>();
            ReceiptOutHeaders = new HashSet<ReceiptOutHeader>();
            Computers = new HashSet<Computer>();
            Stores = new HashSet<Store>();
        }

        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Required and at most 50 characters; a longer or empty value fails validation on save.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Number { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// The three phone fields are optional, with up to 20 characters each.
        /// </summary>
        [StringLength(20)]
        public string Telephone1 { get; set; }

        [StringLength(20)]
        public string Telephone2 { get; set; }

        [StringLength(20)]
        public string Telephone3 { get; set; }

        [StringLength(100)]
        public string Address { get; set; }

        public bool IsActive { get; set; }

        /// <summary>
        /// Foreign key for the Company navigation by EF naming convention, navigation name plus Id.
        /// </summary>
        public int CompanyId { get; set; }

        /// <summary>
        /// Date-only column, so the time part is not kept.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime DateEntered { get; set; }
        
        /// <summary>
        /// No navigation property in this class pairs with these two ids, so code reads and sets
        /// them as raw values.
        /// </summary>
        public int ParentCash_AccountChartId { get; set; }

        public int MainCash_AccountChartId { get; set; }

        /// <summary>
        /// Inverse of Company.Branches; null on a queried Branch unless included.
        /// </summary>
        public Company Company { get; set; }

        public ICollection<JournalEntryHeader> JournalEntryHeaders { get; set; }

        public ICollection<SalesInvoiceHeader> SalesInvoiceHeaders { get; set; }

        public ICollection<PurchaseHeader> PurchaseHeaders { get; set; }

        public ICollection<SalesInvoiceOrdersHeader> SalesInvoiceOrdersHeaders { get; set; }

        public ICollection<SalesInvoiceReturnHeader> SalesInvoiceReturnHeaders { get; set; }

        public ICollection<PurchaseOrderHeader> PurchaseOrderHeaders { get; set; }

        public ICollection<PurchaseReturnHeader> PurchaseReturnHeaders { get; set; }

        public ICollection<ReceiptInHeader> ReceiptInHeaders { get; set; }

        public ICollection<ReceiptOutHeader> ReceiptOutHeaders { get; set; }

        public ICollection<Computer> Computers { get; set; }

        public ICollection<Store> Stores { get; set; }
    }
}
