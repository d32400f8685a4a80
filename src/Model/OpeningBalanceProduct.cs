/*
 * Records an opening stock line in prod.OpeningBalanceProduct: a product in a store and unit, with
 * quantity, price, total, unit value and an optional serial.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("OpeningBalanceProduct", Schema = "prod")]
    public class OpeningBalanceProduct
    {
        [Key]
        public int Id { get; set; }
        public int UnitId { get; set; }
        public int StoreId { get; set; }
        /// <summary>
        /// This is a long to match Product.Id. Unlike Store and Unit, it has no navigation in this
        /// class.
        /// </summary>
        public long ProductId { get; set; }
        public string Serial { get; set; }
        public double Quantity { get; set; }
        public double Price { get; set; }
        public double Total { get; set; }
        public double UnitValue { get; set; }
        public virtual Store Store { get; set; }
        public virtual Unit Unit { get; set; }
    }
}
