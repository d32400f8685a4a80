using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    /// <summary>
    /// Financial year of a company in the "acc" schema. WorkContext picks the one whose
    /// StartDate..EndDate range holds today.
    /// </summary>
    [Table("FinancialYear", Schema = "acc")]
    public class FinancialYear
    {
        [Key]
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool IsOpened { get; set; }
        public int CompanyId { get; set; }
        public bool IsActive { get; set; }

        public Company Company { get; set; }
    }
}
