/*
 * Maps com.Company, the top-level record holding contact data, a logo, a currency, and the
 * branches, financial years, configuration values and document headers filed under it. The
 * constructor starts every collection as an empty HashSet, so a new company can be built up in
 * memory before saving. On a queried Company these collections and the Currency reference are
 * filled only by Include or explicit loading, since the context disables lazy loading and these
 * properties are not virtual.
 */
namespace Z.Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("Company", Schema = "com")]


    public partial class Company
    {
        public Company()
        {
            CompanyConfigurations = new HashSet<CompanyConfiguration>();
            FinancialYears = new HashSet<FinancialYear>();
            JournalEntryHeaders = new HashSet<JournalEntryHeader>();
            SalesInvoiceHeaders = new HashSet<SalesInvoiceHeader>();
            PurchaseHeaders = new HashSet<PurchaseHeader>();
            SalesInvoiceReturnHeaders = new HashSet<SalesInvoiceReturnHeader>();
            SalesInvoiceOrdersHeaders = new HashSet<SalesInvoiceOrdersHeader>();
            PurchaseOrderHeaders = new HashSet<PurchaseOrderHeader>();
            PurchaseReturnHeaders = new HashSet<PurchaseReturnHeader>();
            ReceiptInHeaders = new HashSet<ReceiptInHeader>();
            ReceiptOutHeaders = new HashSet<ReceiptOutHeader>();
            Branches = new HashSet<Branch>();
        }

        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Required and up to 300 characters, the longest name limit among these entities.
        /// </summary>
        [Required]
        [StringLength(300)]
        public string Name { get; set; }

        [StringLength(500)]
        public string Address { get; set; }

        [StringLength(20)]
        public string Telephone1 { get; set; }

        [StringLength(20)]
        public string Telephone2 { get; set; }

        [StringLength(50)]
        public string Fax { get; set; }

        [StringLength(50)]
        public string Mail { get; set; }

        [StringLength(50)]
        public string FaceBook { get; set; }

        [StringLength(50)]
        public string Twitter { get; set; }

        [StringLength(50)]
        public string Field { get; set; }

        /// <summary>
        /// Has no StringLength, so EF maps it to the provider's maximum-length string column.
        /// </summary>
        public string Licence { get; set; }

        /// <summary>
        /// Foreign key for Currency by naming convention; Currency.Companies is the other side of
        /// this relationship.
        /// </summary>
        public int CurrencyId { get; set; }

        /// <summary>
        /// Raw image bytes, read with every Company query because EF always loads scalar columns,
        /// so a large logo adds to each load.
        /// </summary>
        public byte[] Logo { get; set; }

        [StringLength(50)]
        public string Country { get; set; }

        /// <summary>
        /// Date-only column; any time of day is dropped.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime BeginDate { get; set; }

        [StringLength(50)]
        public string Website { get; set; }

        public Currency Currency { get; set; }

        /// <summary>
        /// One row per configuration entry set for this company, each carrying its own value.
        /// </summary>
        public ICollection<CompanyConfiguration> CompanyConfigurations { get; set; }

        public ICollection<FinancialYear> FinancialYears { get; set; }

        public ICollection<JournalEntryHeader> JournalEntryHeaders { get; set; }

        public ICollection<SalesInvoiceHeader> SalesInvoiceHeaders { get; set; }

        public ICollection<PurchaseHeader> PurchaseHeaders { get; set; }

        public ICollection<SalesInvoiceOrdersHeader> SalesInvoiceOrdersHeaders { get; set; }

        public ICollection<SalesInvoiceReturnHeader> SalesInvoiceReturnHeaders { get; set; }

        public ICollection<PurchaseOrderHeader> PurchaseOrderHeaders { get; set; }

        public ICollection<PurchaseReturnHeader> PurchaseReturnHeaders { get; set; }

        public ICollection<ReceiptInHeader> ReceiptInHeaders { get; set; }

        public ICollection<ReceiptOutHeader> ReceiptOutHeaders { get; set; }

        /// <summary>
        /// Other side of Branch.Company, matched through Branch.CompanyId.
        /// </summary>
        public ICollection<Branch> Branches { get; set; }
    }
}
