/*
 * Redefines the product stock view and three report procedures. View_Product flattens stock into
 * one row per prod.StockTotal record. Each row is joined to its product, store, unit, product-unit
 * conversion, option and category, and carries five level prices. SP_RPT_LazyProducts reads that
 * view, so every view column it names must keep existing under the same name. Up alters the view
 * before that procedure. SP_RPT_Purchases and SP_RPT_Sales are parallel date-range listings over
 * purchase headers and sales invoice headers.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class v02105 : DbMigration
    {
        /// <summary>
        /// Each script puts GO between its SET options and its ALTER, because SQL Server requires
        /// ALTER VIEW and ALTER PROCEDURE to be the first statement of their batch. SQL Server also
        /// stores the ANSI_NULLS and QUOTED_IDENTIFIER values in force at that moment with the
        /// altered object, so those SET lines fix how the object behaves later, whatever the
        /// caller's session settings are.
        /// </summary>
        public override void Up()
        {
            // Every join is INNER, so a stock row drops out when its product lacks an option, a
            // category, or a ProductUnit entry for that row's unit. Product-level columns repeat
            // on each of a product's rows. Example: a product held in two stores in two units each
            // appears in four rows with the same ProductAvailableQuantity_SmallestUnit, so summing
            // that column across rows overcounts. Each level price comes from
            // dbo.FN_CalculateLevelPrice, fed that level's calculation type and value, the average
            // smallest-unit cost, and the row unit's ValueOfSmallest, so one product's prices vary
            // by unit.
            Sql(@"
                /****** Object:  View [dbo].[View_Product]    Script Date: 05/11/2017 10:39:54 م ******/
                SET ANSI_NULLS ON
                GO

                SET QUOTED_IDENTIFIER ON
                GO

                ALTER VIEW [dbo].[View_Product]
                                AS
                                    SELECT  prod.Unit.Id as UnitId ,
                                            prod.Unit.Name AS UnitName ,

                                            com.Store.Id as StoreId ,
                                            com.Store.CompanyId as CompanyId ,
                                            com.Store.BranchId ,
                                            com.Store.Name AS StoreName ,
                                            com.Store.Number AS StoreNumber ,

                                            prod.Product.Id as ProductId ,
                                            prod.Product.Name AS ProductName ,
                                            prod.Product.Code AS ProductCode ,
                                            prod.Product.ProductCategoryId ,
                                            prod.ProductCategory.Name AS ProductCategoryName ,
                                            prod.Product.PricingMethod,
                                            prod.Product.ProductOptionId ,
                                            prod.ProductOption.Name AS ProductOptionName ,
                                            prod.Product.SerialCount ,
                                            prod.Product.EnterDate ,
                                            prod.Product.ModifiedDate ,
                                            prod.Product.Description ,
                                            prod.Product.DetaiForPurchase ,
                                            prod.Product.DetailForSale ,
                                            prod.Product.ReOrderLimitAlarm ,
                                            prod.Product.ReOrderLimit ,
                                            prod.Product.ReOrderQuantity ,
                                            prod.Product.IsWarrenty ,
                                            prod.Product.WarrentyperiodInDays ,
                                            prod.Product.ExpirationDaysAlert ,
                                            prod.Product.NoSalesAlert ,
                                            prod.Product.NoSalesDaysAlert ,
                                            prod.Product.AccountIDStock ,
                                            prod.Product.AccountIDSales ,
                                            prod.Product.AccountIDSalesCost ,
                                            prod.Product.IsDiscountable ,
                                            prod.Product.IsDiscountPercent ,
                                            prod.Product.DiscountSale ,
                                            prod.Product.IsTaxable ,
                                            prod.Product.IsTaxPercent ,
                                            prod.Product.TaxSale ,
                                            prod.Product.LastInQuantity ,
                                            prod.Product.LastInPrice ,
                                            prod.Product.LastInDate ,
                                            prod.Product.LastOutQuantity ,
                                            prod.Product.LastOutPrice ,
                                            prod.Product.LastOutDate ,
                                            prod.Product.ExtraMoney ,
                                            prod.Product.Weight ,
                                            prod.Product.Length ,
                                            prod.Product.IsActive AS ProductIsActive ,

                                            prod.StockTotal.Id as StockTotalId ,
                                            prod.StockTotal.LastOutDate AS StockTotalLastOutDate ,
                                            prod.StockTotal.LastOutPrice AS StockTotalLastOutPrice ,
                                            prod.StockTotal.LastOutQuantity AS StockTotalLastOutQuantity ,
                                            prod.StockTotal.LastInDate AS StockTotalLastInDate ,
                                            prod.StockTotal.LastInPrice AS StockTotalLastInPrice ,
                                            prod.StockTotal.LastInQuantity AS StockTotalLastInQuantity ,

                                            prod.ProductCategory.IsActive AS ProductCategoryIsActive ,

                                            prod.Unit.IsActive AS UnitIsActive ,

                                            prod.ProductUnit.IsSmallest ,
                                            prod.ProductUnit.IsMasterBuy ,
                                            prod.ProductUnit.IsMasterSale ,
                                            prod.ProductUnit.ValueOfSmallest AS Unit_ValueOfSmallest ,

                                            dbo.FN_CalculateLevelPrice(prod.Product.Level1CalculationTypeId,
                                                                       prod.Product.Level1Value,
                                                                       prod.Product.ProductAverageCost_SmallestUnit,
                                                                       prod.ProductUnit.ValueOfSmallest) AS Level1Price ,
                                            dbo.FN_CalculateLevelPrice(prod.Product.Level2CalculationTypeId,
                                                                       prod.Product.Level2Value,
                                                                       prod.Product.ProductAverageCost_SmallestUnit,
                                                                       prod.ProductUnit.ValueOfSmallest) AS Level2Price ,
                                            dbo.FN_CalculateLevelPrice(prod.Product.Level3CalculationTypeId,
                                                                       prod.Product.Level3Value,
                                                                       prod.Product.ProductAverageCost_SmallestUnit,
                                                                       prod.ProductUnit.ValueOfSmallest) AS Level3Price ,
                                            dbo.FN_CalculateLevelPrice(prod.Product.Level4CalculationTypeId,
                                                                       prod.Product.Level4Value,
                                                                       prod.Product.ProductAverageCost_SmallestUnit,
                                                                       prod.ProductUnit.ValueOfSmallest) AS Level4Price ,
                                            dbo.FN_CalculateLevelPrice(prod.Product.Level5CalculationTypeId,
                                                                       prod.Product.Level5Value,
                                                                       prod.Product.ProductAverageCost_SmallestUnit,
                                                                       prod.ProductUnit.ValueOfSmallest) AS Level5Price ,

			                                -- متوسط السعر حسب الوحدة الصغرى - لا يوضع المخزن أو الوحدة فى الاعتبار عند البحث والتجميع
                                            prod.Product.ProductAverageCost_SmallestUnit ,

			                                -- الكمية المتاحة حسب الوحدة الصغرى - لا يوضع المخزن أو الوحدة فى الاعتبار عند البحث والتجميع
                                            prod.Product.ProductAvailableQuantity_SmallestUnit ,

			                                -- الكمية المتاحة - لكل وحدة و مخزن و منتج
                                            prod.StockTotal.AvailableQuantity AS StoreAvailableQuantity,

			                                -- الكمية المتاحة - لكل مخزن و منتج - لا توضع الوحدة فى الاعتبار عند البحث والتجميع
                                            prod.StockTotal.AvailableQuantity_SmallestUnit AS StoreAvailableQuantity_SmallestUnit

                                    FROM    prod.StockTotal
                                            INNER JOIN prod.Product ON prod.StockTotal.ProductId = prod.Product.Id
                                            INNER JOIN com.Store ON prod.StockTotal.StoreId = com.Store.Id
                                            INNER JOIN prod.Unit ON prod.StockTotal.UnitId = prod.Unit.Id
                                            INNER JOIN prod.ProductUnit ON prod.Product.Id = prod.ProductUnit.ProductId AND prod.ProductUnit.UnitId = prod.Unit.Id
                                            INNER JOIN prod.ProductOption ON prod.Product.ProductOptionId = prod.ProductOption.Id
                                            INNER JOIN prod.ProductCategory ON prod.Product.ProductCategoryId = prod.ProductCategory.Id
                GO
                ");
            // Lists purchase headers together with the vendor name. Both date bounds are optional
            // and inclusive, and a NULL bound removes that side of the range. Calling with neither
            // bound returns every purchase; calling with only @DateTo returns all purchases up to
            // that date. Because the join is INNER, a header whose VendorId matches no vendor row
            // is left out of the report.
            Sql(@"
                SET ANSI_NULLS ON
                GO
                SET QUOTED_IDENTIFIER ON
                GO
                ALTER PROCEDURE[dbo].[SP_RPT_Purchases]
                                @DateFrom date = NULL,
                                @DateTo date = NULL
                                AS
                                BEGIN
                                    SET NOCOUNT ON;
                            SELECT
                                    ven.PurchaseHeader.Id as [PurchaseHeaderID],
	                                ven.Vendor.Name,
                                    [Number],
	                                ven.PurchaseHeader.[Date],
	                                [TotalBefore],
	                                [TotalDiscount],
	                                [TotalAfter]
                        From
                                    ven.PurchaseHeader
                                    INNER JOIN ven.Vendor ON ven.PurchaseHeader.VendorId = ven.Vendor.Id
                                    WHERE
	                                (@DateFrom IS NULL OR ven.PurchaseHeader.Date >= @DateFrom)
                                    AND(@DateTo IS NULL OR ven.PurchaseHeader.Date <= @DateTo)
                                END
            ");
            // Mirrors SP_RPT_Purchases for cus.SalesInvoiceHeader and the customer name. It has
            // the same optional, inclusive date bounds, where NULL means unbounded. Because of the
            // INNER JOIN, sales headers whose CustomerId matches no customer are omitted. Both
            // reports return the same column shape apart from the ID column name and the party
            // name's source.
            Sql(@"
                SET ANSI_NULLS ON
                GO
                SET QUOTED_IDENTIFIER ON
                GO
                ALTER PROCEDURE[dbo].[SP_RPT_Sales]
                                @DateFrom date = NULL,
                                @DateTo date = NULL
                                AS
                                BEGIN
                                    SET NOCOUNT ON;
                            SELECT
                                    cus.SalesInvoiceHeader.Id as [SalesInvoiceHeaderID],
	                                cus.Customer.Name,
                                    [Number],
	                                cus.SalesInvoiceHeader.[Date],
	                                [TotalBefore],
	                                [TotalDiscount],
	                                [TotalAfter]
                        From
                                    cus.SalesInvoiceHeader
                                    INNER JOIN cus.Customer ON cus.SalesInvoiceHeader.CustomerId = cus.Customer.Id
                                    WHERE
					                (@DateFrom IS NULL OR cus.SalesInvoiceHeader.Date >= @DateFrom)
                                    AND(@DateTo IS NULL OR cus.SalesInvoiceHeader.Date <= @DateTo)
                                END
            ");
            // Lists products with NoSalesAlert set whose no-sales window has run out. The window
            // starts at the last sale, or at the last receipt if the product never sold, and lasts
            // NoSalesDaysAlert days. If both dates or the day count are NULL, DATEADD yields NULL
            // and the row is dropped. RemainingDays is zero or negative: a last sale 40 days ago
            // with NoSalesDaysAlert 30 gives -10. LastOutDate, LastInDate and the quantity test
            // use product-level view columns, not the per-store StockTotal ones. A NULL filter
            // parameter disables its filter. A product can appear once per matching store and
            // unit.
            Sql(@"
                SET ANSI_NULLS ON
                GO
                SET QUOTED_IDENTIFIER ON
                GO
                ALTER PROCEDURE [dbo].[SP_RPT_LazyProducts]
                                @CompanyID int = NULL ,
                                @BranchID int = NULL ,
                                @StoreID int = NULL ,
                                @CategoryID int = NULL 
                                AS
                                BEGIN
	                                SET NOCOUNT ON;
	                                SELECT 
	                                ProductID,
	                                ProductCode,
	                                ProductName,
	                                ProductAvailableQuantity_SmallestUnit,
	                                LastOutPrice,
	                                LastOutQuantity,
	                                LastOutDate,
	                                datediff(day,GETDATE(),DATEADD(day, NoSalesDaysAlert , ISNULL(LastOutDate ,LastInDate))) AS RemainingDays
	                                from View_Product
	                                where 
					                NoSalesAlert = 1
	                                AND DATEADD(day, NoSalesDaysAlert , ISNULL(LastOutDate ,LastInDate)) < GETDATE()
	                                --AND DATEADD(day, NoSalesDaysAlert + (NoSalesDaysAlert * 20 /100) , ISNULL(LastOutDate ,LastInDate)) < GETDATE()
                                    AND (CompanyId = @CompanyID OR @CompanyID IS NULL)
	                                AND ( BranchId = @BranchID OR @BranchID IS NULL)
	                                AND (StoreID = @StoreID OR @StoreID IS NULL)
	                                AND (ProductCategoryId = @CategoryID OR @CategoryID IS NULL)
	                                And ProductAvailableQuantity_SmallestUnit > 0
                                END
                ");
        }
        
        /// <summary>
        /// Leaves the view and the procedures as Up altered them, so rolling back does not restore
        /// their earlier definitions.
        /// </summary>
        public override void Down()
        {
        }
    }
}
