/*
 * Maps rep.DeviceModel, a named model belonging to one DeviceType.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DeviceModel", Schema = "rep")]
    public partial class DeviceModel : BaseEntity

    {

        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// Long, matching DeviceType's inherited key; serves by naming convention as the foreign
        /// key for the DeviceType navigation.
        /// </summary>
        public long DeviceTypeId { get; set; }
        public DeviceType DeviceType { get; set; }
    }
}
