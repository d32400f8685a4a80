/*
 * Entity Framework schema migration with paired steps. Up adds nullable expiry-date columns to
 * purchase, sales, return and stock tables, a required PricingMethod column on products, and a
 * nullable link from a stock row to a parent stock row. It then redefines View_Product so the view
 * exposes PricingMethod. Down undoes the same steps in reverse: it restores the view without
 * PricingMethod first, then removes the foreign keys, indexes and columns. The other half of this
 * partial class implements IMigrationMetadata, giving the migration's id, a null Source and a
 * Target model read from the class's resources. Up and Down must stay mirror images, so a
 * downgrade returns the schema to its state before Up.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class v0210 : DbMigration
    {
        /// <summary>
        /// The calls run in order, and ALTER VIEW comes last because its SELECT names
        /// prod.Product.PricingMethod, which must already exist when the view is compiled.
        /// </summary>
        public override void Up()
        {
            // ExpireDate is a nullable DateTime with no default, so existing purchase lines simply
            // hold NULL and no backfill is needed.
            AddColumn("ven.PurchaseDetail", "ExpireDate", c => c.DateTime());
            // The column is not nullable, so existing rows need a default: every product already
            // in the table receives 2, and later inserts that omit the column also get 2.
            AddColumn("prod.Product", "PricingMethod", c => c.Int(nullable: false, defaultValue: 2));
            // Sales invoice lines get the same nullable expiry column as purchase lines; rows
            // written before this migration hold NULL.
            AddColumn("cus.SalesInvoiceDetail", "ExpireDate", c => c.DateTime());
            // Sales return lines gain the same nullable column, so returns can carry an expiry
            // date alongside the invoice lines.
            AddColumn("cus.SalesInvoiceReturnDetail", "ExpireDate", c => c.DateTime());
            // Stock rows get their own nullable expiry column, so stock recorded before this
            // migration has no expiry date.
            AddColumn("prod.Stock", "ExpireDate", c => c.DateTime());
            // The new column is nullable, and NULL means the stock row has no parent. Its type has
            // to be compatible with Stock.Id, because the foreign key below points at that column.
            AddColumn("prod.Stock", "StockParentId", c => c.Long());
            // Purchase return lines are the fifth table to gain ExpireDate, and their existing
            // rows also start as NULL.
            AddColumn("ven.PurchaseReturnDetail", "ExpireDate", c => c.DateTime());
            // UnitId already exists on prod.Stock, since Up never adds it. It is indexed here so
            // that the foreign key added below has an index for joins and for the check made when
            // a unit row is deleted.
            CreateIndex("prod.Stock", "UnitId");
            // This index lets lookups of child stock rows by their parent, and the reference check
            // made when a stock row is deleted, avoid scanning the whole table.
            CreateIndex("prod.Stock", "StockParentId");
            // The self-referencing key leaves cascade delete off, which is AddForeignKey's
            // default. Any non-null StockParentId must name an existing Stock.Id. A stock row that
            // is still some row's parent cannot be deleted until those children are removed or
            // cleared.
            AddForeignKey("prod.Stock", "StockParentId", "prod.Stock", "Id");
            // Adding this constraint checks the existing data. If any Stock row holds a UnitId
            // that has no match in prod.Unit, the statement fails and the migration stops there.
            AddForeignKey("prod.Stock", "UnitId", "prod.Unit", "Id");
            // The view is redefined with the same joins and columns as before, plus
            // prod.Product.PricingMethod placed after ProductCategoryName. Because every join is
            // INNER, a StockTotal row appears only if its product, store, unit, option, category
            // and the ProductUnit row pairing that product with that unit all exist. The five
            // level prices are computed per row by dbo.FN_CalculateLevelPrice from that level's
            // type and value, the product's average cost per smallest unit and the unit's
            // ValueOfSmallest.
            Sql(@"ALTER VIEW [dbo].[View_Product]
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
                ");
        }
        
        /// <summary>
        /// Down reverses Up in the opposite order, so each object is removed only after whatever
        /// depends on it is gone. Data stored in the dropped columns is not kept anywhere.
        /// </summary>
        public override void Down()
        {
            // The view is restored to a definition that matches Up's except that PricingMethod is
            // absent. This runs before prod.Product.PricingMethod is dropped below, so the view
            // never refers to a missing column.
            Sql(@"ALTER VIEW [dbo].[View_Product]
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
                ");
            // Foreign keys are removed before the columns they use, because SQL Server refuses to
            // drop a column that a constraint still references. Only the constraint on UnitId goes
            // away; the column itself stays.
            DropForeignKey("prod.Stock", "UnitId", "prod.Unit");
            // Removing the self-reference is what allows StockParentId to be dropped further down.
            // Any parent links recorded since Up are lost on downgrade.
            DropForeignKey("prod.Stock", "StockParentId", "prod.Stock");
            // Indexes are dropped before their columns, because SQL Server will not drop a column
            // that an index still includes.
            DropIndex("prod.Stock", new[] { "StockParentId" });
            // UnitId's index is dropped but the column is kept, because Up only indexed UnitId and
            // never created it.
            DropIndex("prod.Stock", new[] { "UnitId" });
            // Dropping each ExpireDate column discards every expiry date recorded since Up ran.
            // Running Up again brings the columns back empty.
            DropColumn("ven.PurchaseReturnDetail", "ExpireDate");
            // The foreign key and index on StockParentId were removed above, so nothing blocks
            // dropping the column here.
            DropColumn("prod.Stock", "StockParentId");
            // Stock expiry dates are lost in the same way as those on the detail tables.
            DropColumn("prod.Stock", "ExpireDate");
            DropColumn("cus.SalesInvoiceReturnDetail", "ExpireDate");
            DropColumn("cus.SalesInvoiceDetail", "ExpireDate");
            // The restored view no longer reads PricingMethod, so the column can be dropped. The
            // value stored for each product is discarded, and a later Up resets every product to
            // 2.
            DropColumn("prod.Product", "PricingMethod");
            // This is the last step and mirrors the first AddColumn in Up, leaving the tables as
            // they were before this migration.
            DropColumn("ven.PurchaseDetail", "ExpireDate");
        }
    }
}
