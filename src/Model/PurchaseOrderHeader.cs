/*
 * Maps the head of a purchase order in ven.PurchaseOrderHeader. It mostly matches PurchaseHeader's
 * fields but is keyed by an int, and it carries a UserId with a User navigation and an IsFinished
 * flag instead of payment fields. Its lines sit in PurchaseOrderDetails, which starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("PurchaseOrderHeader", Schema = "ven")]
    public class PurchaseOrderHeader
    {
        public PurchaseOrderHeader()
        {
            PurchaseOrderDetails = new HashSet<PurchaseOrderDetail>();
        }

        [Key]
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int VendorId { get; set; }
        [StringLength(50)]
        public string Number { get; set; }
        /// <summary>
        /// Stored as SQL date, so any time of day is dropped.
        /// </summary>
        [Column(TypeName = "date")]
        public DateTime Date { get; set; }
        /// <summary>
        /// As on PurchaseHeader, the totals are stored and not derived here from the detail lines.
        /// </summary>
        public double TotalBefore { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalAfter { get; set; }
        public string Note { get; set; }
        public int UserId { get; set; }
        public bool IsFinished { get; set; }
        public Branch Branch { get; set; }
        public Company Company { get; set; }
        public User User { get; set; }
        public ICollection<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
        public Vendor Vendor { get; set; }
    }
}
