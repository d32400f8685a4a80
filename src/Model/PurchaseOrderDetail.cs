/*
 * Maps one line of a purchase order in ven.PurchaseOrderDetail, with product, store, unit, price,
 * count and discount but no stored total.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("PurchaseOrderDetail", Schema = "ven")]
    public class PurchaseOrderDetail
    {
        [Key]
        public int Id { get; set; }
        public long ProductId { get; set; }
        public double Price { get; set; }
        /// <summary>
        /// This is an int, unlike PurchaseDetail's long header id, and matches
        /// PurchaseOrderHeader.Id.
        /// </summary>
        public int PurchaseOrderHeaderId { get; set; }
        public double Count { get; set; }
        public double Discount { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public virtual Store Store { get; set; }
        public virtual Product Product { get; set; }
        public virtual PurchaseOrderHeader PurchaseOrderHeader { get; set; }
    }
}
