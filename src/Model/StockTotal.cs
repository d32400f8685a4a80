/*
 * Balance row in the prod schema for a product, store and unit. It holds the available quantity
 * both plain and in the smallest unit, plus the last incoming and outgoing quantity, price and
 * date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("StockTotal", Schema = "prod")]
    public class StockTotal
    {
        [Key]
        public long Id { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double AvailableQuantity_SmallestUnit { get; set; }
        public double AvailableQuantity { get; set; }
        /// <summary>
        /// All six last-in and last-out values are nullable, so a row can exist before any movement
        /// in that direction has been recorded.
        /// </summary>
        public Nullable<double> LastInQuantity { get; set; }
        public Nullable<double> LastInPrice { get; set; }
        public Nullable<System.DateTime> LastInDate { get; set; }
        public Nullable<double> LastOutQuantity { get; set; }
        public Nullable<double> LastOutPrice { get; set; }
        public Nullable<System.DateTime> LastOutDate { get; set; }
    
        public virtual Store Store { get; set; }
        public virtual Product Product { get; set; }
        public virtual Unit Unit { get; set; }
    }
}
