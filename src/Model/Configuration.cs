/*
 * Maps com.Configuration, which holds one named setting per row with its default kept as text of
 * up to 50 characters. Per-company rows hang off it through CompanyConfigurations.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("Configuration", Schema = "com")]
    public class Configuration
    {
        /// <summary>
        /// Starting with an empty set lets code add to a new instance without a null check.
        /// </summary>
        public Configuration()
        {
            CompanyConfigurations = new HashSet<CompanyConfiguration>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        [StringLength(50)]
        public string DefaultValue { get; set; }
        [StringLength(50)]
        public string Type { get; set; }
        [StringLength(300)]
        public string Description { get; set; }
        public ICollection<CompanyConfiguration> CompanyConfigurations { get; set; }
    }
}
