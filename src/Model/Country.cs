/*
 * Maps com.Country, a lookup row holding only an int key and a required name of up to 50
 * characters.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("Country", Schema = "com")]


    public partial class Country
    {
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(50)]
        public string Name { get; set; }
    }
}
