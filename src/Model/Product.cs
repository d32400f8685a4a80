/*
 * Maps prod.Product, the central item record. It holds the name and code, category and option,
 * alarm and warranty settings, account ids, discount and tax, last in and out movements, five
 * level pairs, and stored cost and quantity figures. Its collections reach the detail rows that
 * name the product in sales, purchases, returns, stock, serials, units, barcodes, photos,
 * warranties and attributes. The constructor starts each collection empty. None of these
 * navigations is virtual, so EF loads them only through Include or an explicit load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity.Spatial;

namespace Z.Data.Model
{
    [Table("Product", Schema = "prod")]
    public class Product
    {
        /// <summary>
        /// Every collection is created here so code can add to a new product without null checks.
        /// Any collection left out of this list would start as null.
        /// </summary>
        public Product()
        {
            SalesInvoiceDetails = new HashSet<SalesInvoiceDetail>();
            SalesInvoiceReturnDetails = new HashSet<SalesInvoiceReturnDetail>();
            ProductBarcodes = new HashSet<ProductBarcode>();
            ProductPhotoes = new HashSet<ProductPhoto>();
            ProductSerials = new HashSet<ProductSerial>();
            StockTotals = new HashSet<StockTotal>();
            ProductUnits = new HashSet<ProductUnit>();
            PurchaseDetails = new HashSet<PurchaseDetail>();
            PurchaseOrderDetails = new HashSet<PurchaseOrderDetail>();
            PurchaseReturnDetails = new HashSet<PurchaseReturnDetail>();
            Stocks = new HashSet<Stock>();
            VendorProducts = new HashSet<VendorProduct>();
            Warrenties = new HashSet<Warrenty>();
            OpeningBalanceProducts = new HashSet<OpeningBalanceProduct>();
            ProductAttributes = new HashSet<ProductAttribute>();
        }

        [Key]
        public long Id { get; set; }
        [Required]
        [StringLength(200)]
        public string Name { get; set; }
        /// <summary>
        /// This is computed on read and not stored, so EF cannot translate it inside a LINQ to
        /// Entities query; filter on Name and AttributesName instead. For Name "Shirt" and
        /// AttributesName "Red" it yields "Shirt - Red". When AttributesName is null or empty it
        /// yields just "Shirt".
        /// </summary>
        [NotMapped]
        public string NameWithAttr => Name + (string.IsNullOrEmpty(AttributesName) ? "" : " - " + AttributesName);
        /// <summary>
        /// Code is required and capped at 50 characters. EF checks this before save, as it does
        /// Name's 200 limit.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string Code { get; set; }
        /// <summary>
        /// This is stored text. Nothing here builds it or AttributesIds from ProductAttributes, so
        /// the code that writes them must keep them in step.
        /// </summary>
        public string AttributesName { get; set; }
        public string AttributesIds { get; set; }
        public int ProductOptionId { get; set; }
        public int ProductCategoryId { get; set; }
        public int PricingMethod { get; set; }
        public int SerialCount { get; set; }
        public DateTime EnterDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        [StringLength(200)]
        public string Description { get; set; }
        public string DetaiForPurchase { get; set; }
        [StringLength(50)]
        public string DetailForSale { get; set; }
        public bool IsActive { get; set; }
        public bool ReOrderLimitAlarm { get; set; }
        public double ReOrderLimit { get; set; }
        public double ReOrderQuantity { get; set; }
        public bool IsWarrenty { get; set; }
        public int WarrentyperiodInDays { get; set; }
        public int ExpirationDaysAlert { get; set; }
        public bool NoSalesAlert { get; set; }
        public double NoSalesDaysAlert { get; set; }
        /// <summary>
        /// The three account ids are plain ints with no navigation, so EF enforces no link for
        /// them.
        /// </summary>
        public int AccountIDStock { get; set; }
        public int AccountIDSales { get; set; }
        public int AccountIDSalesCost { get; set; }
        public bool IsDiscountable { get; set; }
        public bool IsDiscountPercent { get; set; }
        public double DiscountSale { get; set; }
        public bool IsTaxable { get; set; }
        public bool IsTaxPercent { get; set; }
        public double TaxSale { get; set; }
        /// <summary>
        /// The last in and last out fields are nullable and stay null until written. Nothing in
        /// this class fills them.
        /// </summary>
        public double? LastInQuantity { get; set; }
        public double? LastInPrice { get; set; }
        public int? LastInUnitId { get; set; }
        public DateTime? LastInDate { get; set; }
        public int? LastOutUnitId { get; set; }
        public double? LastOutQuantity { get; set; }
        public double? LastOutPrice { get; set; }
        public DateTime? LastOutDate { get; set; }
        public double ExtraMoney { get; set; }
        public double Weight { get; set; }
        public double Length { get; set; }
        /// <summary>
        /// There are five CalculationTypeId and Value pairs, kept as plain columns with no
        /// navigation.
        /// </summary>
        public int Level1CalculationTypeId { get; set; }
        public double Level1Value { get; set; }
        public int Level2CalculationTypeId { get; set; }
        public double Level2Value { get; set; }
        public int Level3CalculationTypeId { get; set; }
        public double Level3Value { get; set; }
        public int Level4CalculationTypeId { get; set; }
        public double Level4Value { get; set; }
        public int Level5CalculationTypeId { get; set; }
        public double Level5Value { get; set; }
        /// <summary>
        /// These are stored figures, not computed here. Nothing in this class keeps them in step
        /// with Stocks, StockTotals or ProductUnits.
        /// </summary>
        public double ProductAverageCost_SmallestUnit { get; set; }
        public double ProductAvailableQuantity_SmallestUnit { get; set; }
        public ProductCategory ProductCategory { get; set; }
        public ProductOption ProductOption { get; set; }
        public ICollection<SalesInvoiceDetail> SalesInvoiceDetails { get; set; }
        public ICollection<SalesInvoiceReturnDetail> SalesInvoiceReturnDetails { get; set; }
        public ICollection<ProductBarcode> ProductBarcodes { get; set; }
        public ICollection<ProductPhoto> ProductPhotoes { get; set; }
        public ICollection<ProductSerial> ProductSerials { get; set; }
        public ICollection<StockTotal> StockTotals { get; set; }
        public ICollection<ProductUnit> ProductUnits { get; set; }
        public ICollection<PurchaseDetail> PurchaseDetails { get; set; }
        public ICollection<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
        public ICollection<PurchaseReturnDetail> PurchaseReturnDetails { get; set; }
        public ICollection<VendorProduct> VendorProducts { get; set; }
        public ICollection<Stock> Stocks { get; set; }
        public ICollection<Warrenty> Warrenties { get; set; }
        public ICollection<OpeningBalanceProduct> OpeningBalanceProducts { get; set; }
        /// <summary>
        /// Reaches its rows through ProductAttribute's nullable bigint Product_Id column.
        /// </summary>
        public ICollection<ProductAttribute> ProductAttributes { get; set; }
    }
}
