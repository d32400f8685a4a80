using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Kind of owner deposit or withdrawal in the "acc" schema, used by DepositswithdrawalsOwners.
    /// </summary>
    [Table("DepositswithdrawalsOwnerType", Schema = "acc")]
    public class DepositswithdrawalsOwnerType
    {
        /// <summary>
        /// Collections start empty, not null, so callers can add to them at once.
        /// </summary>
        public DepositswithdrawalsOwnerType()
        {
            this.DepositswithdrawalsOwners = new HashSet<DepositswithdrawalsOwner>();
        }

        [Key]
        public int Id { get; set; }
        public string Name { get; set; }

        public ICollection<DepositswithdrawalsOwner> DepositswithdrawalsOwners { get; set; }
    }
}
