using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Journal entry category in the "acc" schema, with an Arabic and an English name.
    /// JournalEntryHeader refers to it by JournalEntryCategoryId only, without a foreign key.
    /// </summary>
    [Table("JournalEntryCategory", Schema = "acc")]
    public class JournalEntryCategory
    {
        [Key]
        public int Id { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
    }
}
