/*
 * Store record in the com schema with contact details, area, start date, and links to a Branch and
 * an AccountChart entry. Stores are referenced by opening balances, serials, stock totals, stock
 * movements, and purchase and purchase order lines, and the constructor starts each of these as an
 * empty set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Store", Schema = "com")]
    public class Store
    {
        public Store()
        {
            // Every collection starts empty so a new store can be linked before it is saved; the
            // OpeningBalanceProductDetails collection holds OpeningBalanceProduct entities.
            this.OpeningBalanceProductDetails = new HashSet<OpeningBalanceProduct>();
            this.ProductSerials = new HashSet<ProductSerial>();
            this.StockTotals = new HashSet<StockTotal>();
            this.PurchaseDetails = new HashSet<PurchaseDetail>();
            this.PurchaseOrderDetails = new HashSet<PurchaseOrderDetail>();
            this.Stocks = new HashSet<Stock>();
        }

        [Key]
        public int Id { get; set; }
        [Required]
        [StringLength(50)]
        public string Number { get; set; }
        [Required]
        [StringLength(50)]
        public string Name { get; set; }
        /// <summary>
        /// All three telephone columns are required, so a store with fewer numbers needs empty
        /// strings rather than null in the unused ones.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string Telephone1 { get; set; }
        [Required]
        [StringLength(20)]
        public string Telephone2 { get; set; }
        [Required]
        [StringLength(20)]
        public string Telephone3 { get; set; }
        [Required]
        [StringLength(100)]
        public string Address { get; set; }
        /// <summary>
        /// False on a new instance, which leaves a new store not marked inactive.
        /// </summary>
        public bool IsInActive { get; set; }
        public double Area { get; set; }
        [Column(TypeName = "date")]
        public System.DateTime DateStart { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int AccountChartId { get; set; }

        public AccountChart AccountChart { get; set; }
        public Branch Branch { get; set; }
        public ICollection<OpeningBalanceProduct> OpeningBalanceProductDetails { get; set; }
        public ICollection<ProductSerial> ProductSerials { get; set; }
        public ICollection<StockTotal> StockTotals { get; set; }
        public ICollection<PurchaseDetail> PurchaseDetails { get; set; }
        public ICollection<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
        public ICollection<Stock> Stocks { get; set; }
    }
}
