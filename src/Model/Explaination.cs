/*
 * Maps dom-schema rows that attach a required, unbounded Description to a pair of required
 * strings, FRM_Name and ConrtolId, each limited to 50 characters.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Explaination", Schema = "dom")]
    public class Explaination
    {
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(50)]
        public string FRM_Name { get; set; }

        [Required]
        [StringLength(50)]
        public string ConrtolId { get; set; }

        [Required]
        public string Description { get; set; }
    }
}
