/*
 * Links a Company to a Configuration entry and holds that company's value for it: up to 50
 * characters, or null.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("CompanyConfiguration", Schema = "com")]


    public partial class CompanyConfiguration
    {
        [Key]
        public int Id { get; set; }

        /// <summary>
        /// Foreign keys for the Company and Configuration navigations by naming convention.
        /// </summary>
        public int CompanyId { get; set; }

        public int ConfigurationId { get; set; }

        [StringLength(50)]
        public string Value { get; set; }

        public Company Company { get; set; }

        public Configuration Configuration { get; set; }
    }
}
