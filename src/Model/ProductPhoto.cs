/*
 * Stores one required image as bytes in prod.ProductPhoto for the product given by ProductId. By
 * default EF6 maps byte[] to varbinary(max).
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("ProductPhoto", Schema = "prod")]
    public class ProductPhoto
    {
        [Key]
        public int Id { get; set; }
        [Required]
        public byte[] Photo { get; set; }
        public long ProductId { get; set; }
        public virtual Product Product { get; set; }
    }
}
