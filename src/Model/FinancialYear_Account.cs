/*
 * Maps an opening balance for one account chart row, keyed by a long Id, with a virtual
 * AccountChart reference resolved through AccountChartId.
 */
namespace Z.Data.Model
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("FinancialYear_Account", Schema = "acc")]
    public class FinancialYear_Account
    {
        [Key]
        public long Id { get; set; }

        public int AccountChartId { get; set; }

        public double OpeningBalance { get; set; }

        public virtual AccountChart AccountChart { get; set; }
    }
}
