/*
 * Records one serial of a product in prod.ProductSerial, with its store, unit and state, all
 * linked through virtual navigations.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("ProductSerial", Schema = "prod")]
    public class ProductSerial
    {
        [Key]
        public int Id { get; set; }
        public int StoreId { get; set; }
        /// <summary>
        /// This is required and capped at 150 characters. RequiredAttribute also rejects an empty
        /// string by default.
        /// </summary>
        [Required]
        [StringLength(150)]
        public string Serial { get; set; }
        public int ProductStateId { get; set; }
        public long ProductId { get; set; }
        public int UnitId { get; set; }
        public virtual Store Store { get; set; }
        public virtual Product Product { get; set; }
        public virtual ProductState ProductState { get; set; }
        public virtual Unit Unit { get; set; }
    }
}
