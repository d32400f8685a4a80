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
        /// <summary>
        /// Note, ControlType, DataType and Order keep their names here and in the procedures; the
        /// table as v218 creates it names their columns Description, InputType, ValuesType and
        /// SortOrder.
        /// </summary>
        [Column("Description")]
        public string Note { get; set; }
        /// <summary>
        /// ControlType and DataType carry the same display name here.
        /// </summary>
        [DisplayName("رقم السجل")]
        [Column("InputType")]
        public EnumControlType ControlType { get; set; }
        [DisplayName("رقم السجل")]
        [Column("ValuesType")]
        public EnumDataType DataType { get; set; }
        /// <summary>
        /// Order is a plain integer; the model does not require it to be unique.
        /// </summary>
        [Column("SortOrder")]
        public int Order { get; set; }
        /// <summary>
        /// IsActive, IsUseInSearch and the two IsApplyToAll flags are filled from the stored
        /// procedures only: the table as v218 creates it has no such columns, so EF does not map
        /// them. It has IsDeleted, IsDuplicate, ForProducts and ForMaterials instead, below.
        /// </summary>
        [NotMapped]
        public bool IsActive { get; set; }
        public bool IsRequired { get; set; }
        [NotMapped]
        public bool IsUseInSearch { get; set; }
        /// <summary>
        /// The two IsApplyToAll flags are stored alongside the explicit link rows in
        /// AttributeProductOptions and AttributeProductCategories.
        /// </summary>
        [NotMapped]
        public bool IsApplyToAllProductTypes { get; set; }
        [NotMapped]
        public bool IsApplyToAllProductCategories { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsDuplicate { get; set; }
        public bool ForProducts { get; set; }
        public bool ForMaterials { get; set; }
        public ICollection<AttributeValue> AttributeValues { get; set; }
        public ICollection<ProductAttribute> ProductAttributes { get; set; }
        public ICollection<AttributeProductOption> AttributeProductOptions { get; set; }
        public ICollection<AttributeProductCategory> AttributeProductCategories { get; set; }
    }
}
