/*
 * Holds a set of product settings with a BranchId in prod.ProductDefault. It mirrors many Product
 * fields, such as serial count, alarms, accounts, discount, tax and measures, and adds a main
 * unit.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("ProductDefault", Schema = "prod")]
    public class ProductDefault
    {
        [Key]
        public int Id { get; set; }
        public int ProductOptionId { get; set; }
        public int SerialCount { get; set; }
        /// <summary>
        /// MainUnitName is stored next to MainUnitId with no navigation, so nothing here refreshes
        /// it when the unit changes.
        /// </summary>
        public int MainUnitId { get; set; }
        [Required]
        [StringLength(50)]
        public string MainUnitName { get; set; }
        /// <summary>
        /// This is named IsInActive, while Product uses IsActive, so check which sense applies when
        /// copying between them.
        /// </summary>
        public bool IsInActive { get; set; }
        public bool ReOrderLimitAlarm { get; set; }
        public bool IsWarrenty { get; set; }
        public bool NoSalesAlert { get; set; }
        public int AccountIDStock { get; set; }
        public int AccountIDSales { get; set; }
        public int AccountIDSalesCost { get; set; }
        public bool IsDiscountable { get; set; }
        public bool IsTaxable { get; set; }
        public double ExtraMoney { get; set; }
        public double Weight { get; set; }
        public double Length { get; set; }
        public int BranchId { get; set; }
    }
}
