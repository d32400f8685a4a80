/*
 * Entity for a purchase return header row in the ven schema. It owns a set of PurchaseReturnDetail
 * lines and points back to the PurchaseHeader it returns against through PurchaseHeaderId.
 * Company, Branch and Vendor ids sit beside navigation properties of the same names, which EF
 * pairs by naming convention.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("PurchaseReturnHeader", Schema = "ven")]
    public class PurchaseReturnHeader
    {
        /// <summary>
        /// Starting with an empty set lets callers add detail lines to a new header before it is
        /// saved, without a null check.
        /// </summary>
        public PurchaseReturnHeader()
        {
            this.PurchaseReturnDetails = new HashSet<PurchaseReturnDetail>();
        }

        [Key]
        public long Id { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int VendorId { get; set; }

        /// <summary>
        /// Filled by code for display only; NotMapped keeps it out of the table, so it is null
        /// after a load unless something sets it.
        /// </summary>
        [NotMapped]
        public string VendorName { get; set; }

        [Required]
        [StringLength(50)]
        public string Number { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime Date { get; set; }
        public double TotalBefore { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalAfter { get; set; }
        [Required]
        public string Note { get; set; }
        public double Paid { get; set; }
        public bool IsFullPaid { get; set; }
        public long PurchaseHeaderId { get; set; }

        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public PurchaseHeader PurchaseHeader { get; set; }
        public ICollection<PurchaseReturnDetail> PurchaseReturnDetails { get; set; }
        public Vendor Vendor { get; set; }
    }
}
