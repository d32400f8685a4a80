/*
 * Dated record in the acc schema holding an amount in Money, a required note and a number of up to
 * 200 characters. It is classified by a TransformationType, which EF can lazy-load through the
 * virtual navigation.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Transformation", Schema = "acc")]
    public class Transformation
    {
        [Key]
        public int Id { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime Date { get; set; }
        public double Money { get; set; }
        public int TransformationTypeId { get; set; }
        [Required]
        public string Note { get; set; }
        [Required]
        [StringLength(200)]
        public string Number { get; set; }

        public virtual TransformationType TransformationType { get; set; }
    }
}
