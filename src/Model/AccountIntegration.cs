/*
 * Maps acc.AccountIntegration rows, each pairing a required AccountName of at most 50 characters
 * with an AccountChartId.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model {

    [Table("AccountIntegration", Schema = "acc")]
    public class AccountIntegration {
        [Key]
        public int Id { get; set; }

        [Required]
        [StringLength(50)]
        public string AccountName { get; set; }

        public int AccountChartId { get; set; }
    }
}
