/*
 * Ties a required Location string of up to 50 characters to a product and unit in
 * prod.ProductBarcode. It also carries a UserId that has no navigation here.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("ProductBarcode", Schema = "prod")]
    public class ProductBarcode
    {
        [Key]
        public int Id { get; set; }
        public long ProductId { get; set; }
        [Required]
        [StringLength(50)]
        public string Location { get; set; }
        public int UnitId { get; set; }
        public int UserId { get; set; }
        public virtual Product Product { get; set; }
        public virtual Unit Unit { get; set; }
    }
}
