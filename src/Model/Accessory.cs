/*
 * Accessory entity stored in the rep.Accessory table, keyed by the long Id it inherits from
 * BaseEntity.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Accessory", Schema = "rep")]
    public partial class Accessory : BaseEntity
    {
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public int CategoryId { get; set; }
    }
}
