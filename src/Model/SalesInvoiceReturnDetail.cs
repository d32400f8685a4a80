/*
 * One returned product line in the cus schema under a SalesInvoiceReturnHeader. It has the same
 * quantity and price columns as an invoice line, but no percent discount column.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceReturnDetail", Schema = "cus")]
    public class SalesInvoiceReturnDetail
    {
        [Key]
        public long Id { get; set; }
        public long SalesInvoiceReturnHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        /// <summary>
        /// Null when the returned line has no expiry date.
        /// </summary>
        public Nullable<System.DateTime> ExpireDate { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public string Serial { get; set; }
        public double Bonus { get; set; }
        public double Total { get; set; }
        /// <summary>
        /// MainBonus and MainCount are stored as separate columns beside Bonus and Count; nothing
        /// here derives one from the other.
        /// </summary>
        public double MainBonus { get; set; }
        public double MainCount { get; set; }
    
        public virtual Product Product { get; set; }
        public virtual SalesInvoiceReturnHeader SalesInvoiceReturnHeader { get; set; }
    }
}
