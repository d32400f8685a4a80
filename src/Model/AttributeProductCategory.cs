/*
 * Links one Attribute to one ProductCategory by their ids. Each row has its own Id key, and
 * Attribute.AttributeProductCategories lists these rows from the attribute side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("AttributeProductCategory", Schema = "prod")]
    public class AttributeProductCategory
    {
        [Key]
        public int Id { get; set; }
        public int ProductCategoryId { get; set; }
        public int AttributeId { get; set; }
        public ProductCategory ProductCategory { get; set; }
        public Attribute Attribute { get; set; }
    }
}
