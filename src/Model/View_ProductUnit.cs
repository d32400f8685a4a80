/*
 * Maps dbo.View_ProductUnit rows, each pairing a product with one of its units, that unit's flags
 * and its size relative to the smallest unit; by EF naming convention, Id serves as the key.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("View_ProductUnit", Schema = "dbo")]
    public class View_ProductUnit
    {
        public int Id { get; set; }
        public long ProductId { get; set; }
        public int UnitId { get; set; }
        public bool IsSmallest { get; set; }
        public double ValueOfSmallest { get; set; }
        public bool IsMasterBuy { get; set; }
        public bool IsMasterSale { get; set; }
        public string ProductName { get; set; }
        public string UnitName { get; set; }
    }
}
