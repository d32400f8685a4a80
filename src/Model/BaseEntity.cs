/*
 * Abstract base that gives derived entities such as Order and Problem a long key named Id.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public abstract partial class BaseEntity
    {
        [Key]
        public long Id { get; set; }
    }
}
