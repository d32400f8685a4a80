/*
 * Lookup row in the emp schema with a required name of up to 20 characters, referenced by many
 * Employee rows; the constructor starts that set empty.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SocialState", Schema = "emp")]
    public class SocialState
    {
        public SocialState()
        {
            this.Employees = new HashSet<Employee>();
        }
    
        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(20)]
        public string Name { get; set; }
    
        public ICollection<Employee> Employees { get; set; }
    }
}
