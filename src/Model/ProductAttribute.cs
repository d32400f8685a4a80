using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Links a product to one AttributeValue, in the "prod" schema. Attribute.ProductAttributes
    /// reaches these rows through the nullable Attribute_Id column (see the context's
    /// OnModelCreating); AttributeId is a plain column.
    /// </summary>
    [Table("ProductAttribute", Schema = "prod")]
    public class ProductAttribute
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Filled from the stored procedures only. The table as the migrations create it has no
        /// ProductId column (the product link there is the nullable bigint Product_Id), so EF does
        /// not map this property.
        /// </summary>
        [NotMapped]
        public int ProductId { get; set; }
        public int AttributeValueId { get; set; }
        public int AttributeId { get; set; }

        public AttributeValue AttributeValue { get; set; }
    }
}
