using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// One allowed value of an Attribute, in the "prod" schema. Products pick values through
    /// ProductAttribute rows.
    /// </summary>
    [Table("AttributeValue", Schema = "prod")]
    public class AttributeValue
    {
        [Key]
        public int Id { get; set; }
        public int AttributeId { get; set; }
        public string Value { get; set; }

        public Attribute Attribute { get; set; }
    }
}
