/*
 * Links one product to one vendor. ProductId and VendorId act as foreign keys by naming
 * convention, and the virtual navigations let EF6 lazy-load either side.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;

namespace Z.Data.Model
{
    [Table("VendorProduct", Schema = "ven")]
    public class VendorProduct
    {
        [Key]
        public long Id { get; set; }

        public long ProductId { get; set; }

        public int VendorId { get; set; }

        public virtual Product Product { get; set; }

        public virtual Vendor Vendor { get; set; }
    }
}
