/*
 * Unit row in the prod schema with a name and an active flag, referenced by opening balances,
 * barcodes, serials, product units and stock totals.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Unit", Schema = "prod")]
    public class Unit
    {
        /// <summary>
        /// Every reference collection starts empty so a new unit can be linked before it is saved.
        /// </summary>
        public Unit()
        {
            this.OpeningBalanceProductDetails = new HashSet<OpeningBalanceProduct>();
            this.ProductBarcodes = new HashSet<ProductBarcode>();
            this.ProductSerials = new HashSet<ProductSerial>();
            this.ProductUnits = new HashSet<ProductUnit>();
            this.StockTotals = new HashSet<StockTotal>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// False on a new instance, so a unit created in code is inactive until this is set.
        /// </summary>
        public bool IsActive { get; set; }

        public ICollection<OpeningBalanceProduct> OpeningBalanceProductDetails { get; set; }
        public ICollection<ProductBarcode> ProductBarcodes { get; set; }
        public ICollection<ProductSerial> ProductSerials { get; set; }
        public ICollection<ProductUnit> ProductUnits { get; set; }
        public ICollection<StockTotal> StockTotals { get; set; }
    }
}
