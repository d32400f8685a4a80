/*
 * Maps rep.Problem, a named entry of up to 200 characters keyed by the inherited long Id.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;


    [Table("Problem", Schema = "rep")]
    public partial class Problem : BaseEntity
    {
        [Required]
        [StringLength(200)]
        public string Name { get; set; }
    }
}
