/*
 * Lists one unit a product can be counted in, in prod.ProductUnit. Each row gives its value in the
 * smallest unit and whether it is the smallest unit or the master unit for buying or selling.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ProductUnit", Schema = "prod")]
    public class ProductUnit
    {
        [Key]
        public int Id { get; set; }
        public long ProductId { get; set; }
        public int UnitId { get; set; }
        public bool IsSmallest { get; set; }
        public double ValueOfSmallest { get; set; }
        public bool IsMasterBuy { get; set; }
        public bool IsMasterSale { get; set; }
        public virtual Product Product { get; set; }
        public virtual Unit Unit { get; set; }
    }
}
