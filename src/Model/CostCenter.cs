/*
 * Maps acc.CostCenter, a named cost center referenced by journal entry details; the constructor
 * starts that collection empty.
 */
namespace Z.Data.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("CostCenter", Schema = "acc")]
    public partial class CostCenter
    {
        public CostCenter()
        {
            JournalEntryDetails = new HashSet<JournalEntryDetail>();
        }

        [Key]
        public int Id { get; set; }

        [StringLength(50)]
        public string Name { get; set; }

        /// <summary>
        /// Stored as a 64-bit integer rather than a bool, so callers compare it with numbers.
        /// </summary>
        public long IsActive { get; set; }

        public ICollection<JournalEntryDetail> JournalEntryDetails { get; set; }
    }
}
