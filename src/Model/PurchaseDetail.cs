/*
 * Maps one line of a purchase in ven.PurchaseDetail: product, store, unit, price, count, discount,
 * bonus, optional expiry date, serial and the stored line total.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("PurchaseDetail", Schema = "ven")]
    public class PurchaseDetail
    {
        [Key]
        public long Id { get; set; }
        /// <summary>
        /// This is a long, matching PurchaseHeader.Id.
        /// </summary>
        public long PurchaseHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public DateTime? ExpireDate { get; set; }
        public double Price { get; set; }
        public double Count { get; set; }
        public double Discount { get; set; }
        public double DiscountPercent { get; set; }
        public string Serial { get; set; }
        public double Bonus { get; set; }
        /// <summary>
        /// The total is stored as given. No code here works it out from Price, Count, Discount or
        /// Bonus.
        /// </summary>
        public double Total { get; set; }
        public virtual Store Store { get; set; }
        public virtual Product Product { get; set; }
        public virtual PurchaseHeader PurchaseHeader { get; set; }
    }
}
