using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// State of a product serial in the "prod" schema, used by ProductSerials.
    /// </summary>
    [Table("ProductState", Schema = "prod")]
    public class ProductState
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public ProductState()
        {
            this.ProductSerials = new HashSet<ProductSerial>();
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }

        public ICollection<ProductSerial> ProductSerials { get; set; }
    }
}
