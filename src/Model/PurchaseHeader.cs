/*
 * Maps the head of a purchase in ven.PurchaseHeader, with vendor, company, branch, date, totals
 * and payment state. Its lines, related receipt-out details and purchase returns hang off three
 * collections that the constructor starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("PurchaseHeader", Schema = "ven")]
    public class PurchaseHeader
    {
        public PurchaseHeader()
        {
            ReceiptOutDetails = new HashSet<ReceiptOutDetail>();
            PurchaseDetails = new HashSet<PurchaseDetail>();
            PurchaseReturnHeaders = new HashSet<PurchaseReturnHeader>();
        }

        [Key]
        public long Id { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int VendorId { get; set; }
        /// <summary>
        /// Number is text of up to 50 characters here, while JournalEntryHeader uses a long.
        /// </summary>
        [StringLength(50)]
        public string Number { get; set; }
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        /// <summary>
        /// The total and discount figures are stored columns. Nothing here computes TotalDiscount
        /// or TotalAfter from the others or from PurchaseDetails.
        /// </summary>
        public double TotalBefore { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalAfter { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Paid and IsFullPaid are separate columns, so whoever writes them keeps them consistent.
        /// </summary>
        public double Paid { get; set; }
        public bool IsFullPaid { get; set; }
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public ICollection<ReceiptOutDetail> ReceiptOutDetails { get; set; }
        public ICollection<PurchaseDetail> PurchaseDetails { get; set; }
        public Vendor Vendor { get; set; }
        public ICollection<PurchaseReturnHeader> PurchaseReturnHeaders { get; set; }
    }
}
