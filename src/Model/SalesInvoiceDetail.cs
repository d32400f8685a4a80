/*
 * One product line of a sales invoice in the cus schema. It records product, store, unit, count,
 * price, both a fixed and a percent discount, bonus and the line total.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceDetail", Schema = "cus")]
    public class SalesInvoiceDetail
    {
        [Key]
        public int Id { get; set; }
        public long SalesInvoiceHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        /// <summary>
        /// Null when the line carries no expiry date.
        /// </summary>
        public Nullable<System.DateTime> ExpireDate { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public double DiscountPercent { get; set; }
        public string Serial { get; set; }
        public double Bonus { get; set; }
        public double Total { get; set; }
    
        public virtual Product Product { get; set; }
        public virtual SalesInvoiceHeader SalesInvoiceHeader { get; set; }
    }
}
