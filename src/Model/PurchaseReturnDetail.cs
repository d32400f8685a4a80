/*
 * Maps one returned line in ven.PurchaseReturnDetail, tied to a PurchaseReturnHeader by a long id.
 * It holds product, store and unit ids, count, price, discount, serial, bonus and total.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("PurchaseReturnDetail", Schema = "ven")]
    public class PurchaseReturnDetail
    {
        [Key]
        public int Id { get; set; }
        public long PurchaseReturnHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public DateTime? ExpireDate { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        /// <summary>
        /// Unlike PurchaseDetail.Serial, this is required. RequiredAttribute rejects null and, by
        /// default, empty strings, so a line without a serial fails EF validation on save.
        /// </summary>
        [Required]
        public string Serial { get; set; }
        public double Bonus { get; set; }
        public double Total { get; set; }
        public virtual Product Product { get; set; }
        public virtual PurchaseReturnHeader PurchaseReturnHeader { get; set; }
    }
}
