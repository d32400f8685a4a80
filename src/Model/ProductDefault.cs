/*
 * Holds one ProductDefault row as settable properties. It is the row type that the Procedures
 * wrappers pass to DbClass for queries, inserts, updates and deletes.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using Z.Core.Db;

namespace Z.Data.Model
{
    public class ProductDefault
    {
        [Key]
        public int Id { get; set; }
        /// <summary>
        /// Every property after Id is a nullable type or a string, so a row can hold null for any
        /// column that comes back empty.
        /// </summary>
        public int? ProductOptionId { get; set; }
        public int? SerialCount { get; set; }
        public int? MainUnitId { get; set; }
        [StringLength(500)]
        public string MainUnitName { get; set; }
        public bool? IsInActive { get; set; }
        public bool? ReOrderLimitAlarm { get; set; }
        public bool? IsWarrenty { get; set; }
        public bool? NoSalesAlert { get; set; }
        public int? AccountIDStock { get; set; }
        public int? AccountIDSales { get; set; }
        public int? AccountIDSalesCost { get; set; }
        public bool? IsDiscountable { get; set; }
        public bool? IsTaxable { get; set; }
        public double? ExtraMoney { get; set; }
        public double? Weight { get; set; }
        public double? Length { get; set; }
        public int? BranchId { get; set; }
    }
}
