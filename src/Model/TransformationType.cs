using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Kind of money transfer in the "acc" schema, used by Transformations.
    /// </summary>
    [Table("TransformationType", Schema = "acc")]
    public class TransformationType
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public TransformationType()
        {
            this.Transformations = new HashSet<Transformation>();
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }

        public ICollection<Transformation> Transformations { get; set; }
    }
}
