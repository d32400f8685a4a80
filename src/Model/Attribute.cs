using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;
using Z.Data.Domains;

namespace Z.Data.Model
{
    /// <summary>
    /// Product attribute definition; the link tables decide which product options and categories it
    /// applies to.
    /// </summary>
    [Table("Attribute", Schema = "prod")]
    public class Attribute
    {
        public Attribute()
        {
            // All four collections start empty so a new attribute can be filled in without null
            // checks.
            AttributeProductOptions = new HashSet<AttributeProductOption>();
            AttributeProductCategories = new HashSet<AttributeProductCategory>();
            AttributeValues = new HashSet<AttributeValue>();
            ProductAttributes = new HashSet<ProductAttribute>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(200)]
        public string Name { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// ControlType and DataType carry the same display name here.
        /// </summary>
        [DisplayName("رقم السجل")]
        public EnumControlType ControlType { get; set; }
        [DisplayName("رقم السجل")]
        public EnumDataType DataType { get; set; }
        /// <summary>
        /// Order is a plain integer; the model does not require it to be unique.
        /// </summary>
        public int Order { get; set; }
        public bool IsActive { get; set; }
        public bool IsRequired { get; set; }
        public bool IsUseInSearch { get; set; }
        /// <summary>
        /// The two IsApplyToAll flags are stored alongside the explicit link rows in
        /// AttributeProductOptions and AttributeProductCategories.
        /// </summary>
        public bool IsApplyToAllProductTypes { get; set; }
        public bool IsApplyToAllProductCategories { get; set; }
        public ICollection<AttributeValue> AttributeValues { get; set; }
        public ICollection<ProductAttribute> ProductAttributes { get; set; }
        public ICollection<AttributeProductOption> AttributeProductOptions { get; set; }
        public ICollection<AttributeProductCategory> AttributeProductCategories { get; set; }
    }
}
