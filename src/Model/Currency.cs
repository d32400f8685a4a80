/*
 * Maps acc.Currency, a named currency with a short symbol that companies reference through
 * CurrencyId.
 */
namespace Z.Data.Model
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    [Table("Currency", Schema = "acc")]

    public partial class Currency
    {
        public Currency()
        {
            Companies = new HashSet<Company>();
        }

        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(20)]
        public string Name { get; set; }

        /// <summary>
        /// At most five characters, and stored as non-Unicode by the context's model setup.
        /// </summary>
        [Required]
        [StringLength(5)]
        public string Symbol { get; set; }

        public bool IsActive { get; set; }

        public ICollection<Company> Companies { get; set; }
    }
}
