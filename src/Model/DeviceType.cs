/*
 * Maps rep.DeviceType, a named type whose DeviceModel rows are listed in Models, the other side of
 * DeviceModel.DeviceType. The constructor starts Models empty.
 */
namespace Z.Data.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("DeviceType", Schema = "rep")]
    public partial class DeviceType : BaseEntity

    {
        public DeviceType()
        {
            Models = new HashSet<DeviceModel>();
        }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        public ICollection<DeviceModel> Models { get; set; }
    }
}
