/*
 * Links one Attribute to one ProductOption by their ids. Each row has its own Id key, and
 * Attribute.AttributeProductOptions lists these rows from the attribute side.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("AttributeProductOption", Schema = "prod")]
    public class AttributeProductOption
    {
        [Key]
        public int Id { get; set; }
        public int ProductOptionId { get; set; }
        public int AttributeId { get; set; }
        public ProductOption ProductOption { get; set; }
        public Attribute Attribute { get; set; }
    }
}
