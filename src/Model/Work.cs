/*
 * Defines a work entry in emp.Work with a required name of up to 50 characters and a collection of
 * linked employees, which starts empty on a new instance.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Work", Schema = "emp")]
    public class Work
    {
        public Work()
        {

            this.Employees = new HashSet<Employee>();
        }

        [Key]
        public int Id { get; set; }

        [Required, StringLength(50)]
        public string Name { get; set; }

        
        public ICollection<Employee> Employees { get; set; }

    }

}
