/*
 * Maps prod.ProductCategory, a named group with an active flag. Products, started empty by the
 * constructor, holds the products whose ProductCategoryId points here.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("ProductCategory", Schema = "prod")]
    public class ProductCategory
    {
        public ProductCategory()
        {
            Products = new HashSet<Product>();
        }

        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Name allows up to 400 characters, twice the limit on Product.Name.
        /// </summary>
        [Required]
        [StringLength(400)]
        public string Name { get; set; }
        [StringLength(100)]
        public string Detail { get; set; }
        public bool IsActive { get; set; }
        public ICollection<Product> Products { get; set; }
    }
}
