/*
 * Maps a com-schema setting row of name, value, type and description strings. No field is
 * Required, so each may be null, and a value is limited to 500 characters.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Setting", Schema = "com")]
    public class Setting
    {
        [Key]
        public int Id { get; set; }

        [StringLength(200)]
        public string Name { get; set; }

        [StringLength(500)]
        public string Value { get; set; }

        [StringLength(50)]
        public string Type { get; set; }

        [StringLength(1000)]
        public string Description { get; set; }
    }
}
