/*
 * An Entity Framework 6 schema migration for the accounting and role tables and for the
 * sales-invoice edit procedure, paired through this partial class with the metadata half that
 * supplies its migration Id and target model. Up relaxes several description columns to nullable,
 * indexes and constrains JournalEntryDetail.CostCenterId against acc.CostCenter, and then rewrites
 * SP_SalesInvoice_Select_ForEdit so each invoice detail comes back as one row with an aggregated
 * stock cost. Down undoes these steps in reverse order: it restores the per-stock-row procedure,
 * removes the key and index, and makes the columns required again.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class v0211 : DbMigration
    {
        /// <summary>
        /// Runs when the database moves forward to this migration; the column changes, the index
        /// and key, and the procedure rewrite all run as one migration step.
        /// </summary>
        public override void Up()
        {
            // Passing no nullable argument makes the column nullable, while maxLength keeps the
            // existing 500-character limit; Down re-adds nullable: false with the same length.
            AlterColumn("acc.AccountChart", "Description", c => c.String(maxLength: 500));
            // Becomes an unbounded nullable string, so rows with no description can be saved; Down
            // requires values again, which only succeeds if no NULLs exist by then.
            AlterColumn("acc.JournalEntryDetail", "Description", c => c.String());
            AlterColumn("acc.JournalEntryHeader", "Description", c => c.String());
            // Both Role description columns become optional here and are both made required again
            // in Down.
            AlterColumn("com.Role", "DescriptionEn", c => c.String());
            AlterColumn("com.Role", "DescriptionAr", c => c.String());
            // The index is created before the foreign key that uses the same column, and Down
            // drops them in the opposite order.
            CreateIndex("acc.JournalEntryDetail", "CostCenterId");
            // Links each journal entry detail's CostCenterId to acc.CostCenter.Id; existing rows
            // whose CostCenterId matches no cost center would make this step fail.
            AddForeignKey("acc.JournalEntryDetail", "CostCenterId", "acc.CostCenter", "Id");

            // Replaces the procedure body. The @TransactionID lookup must return at most one row;
            // if no 'Sa' transaction exists for the invoice, the variable is NULL, the stock join
            // matches nothing, and the result is empty. The CTE builds one row per matching stock
            // row and costs it as Stock.Price * Stock.Credit. The outer query groups on every
            // detail-level column, so the stock rows of one detail collapse into a single row,
            // with TotalCost as their sum and Cost as that sum divided by the detail's Count.
            // Example: a detail with Count 5 matching stock rows (Price 10, Credit 3) and (Price
            // 12, Credit 2) gives TotalCost 30 + 24 = 54 and Cost 54 / 5. Available quantities add
            // the detail's Count back, in smallest units for the product total, so the edit screen
            // sees stock as if this invoice's quantity were not yet taken.
            Sql(
                $@"
                /****** Object:  StoredProcedure [dbo].[SP_SalesInvoice_Select_ForEdit]    Script Date: 07/08/2017 10:53:04 م ******/
                SET ANSI_NULLS ON
                GO
                SET QUOTED_IDENTIFIER ON
                GO
                ALTER PROCEDURE [dbo].[SP_SalesInvoice_Select_ForEdit]
	                                @SalesInvoiceHeaderID bigint
                                AS
                                BEGIN

	                                SET NOCOUNT ON;

	                                declare @TransactionID bigint = (select Id
									                                 from acc.[Transaction]
									                                 where ActionID = @SalesInvoiceHeaderID AND ActionType = 'Sa'
									                                );

	                 with cte as (     SELECT 
	                                   -- header
	                                   cus.SalesInvoiceHeader.Id as [SalesInvoiceHeaderID]
                                      ,cus.SalesInvoiceHeader.[CustomerId]
                                      ,cus.SalesInvoiceHeader.[Number]
                                      ,cus.SalesInvoiceHeader.[Date]
                                      ,cus.SalesInvoiceHeader.[TotalBefore]
                                      ,cus.SalesInvoiceHeader.[DiscountFixed]
                                      ,cus.SalesInvoiceHeader.[DiscountPercent]
                                      ,cus.SalesInvoiceHeader.[TotalDiscount]
                                      ,cus.SalesInvoiceHeader.[TotalAfter]
                                      ,cus.SalesInvoiceHeader.[Note]
                                      ,cus.SalesInvoiceHeader.[Paid]
                                      ,cus.SalesInvoiceHeader.[IsFullPaid]

	                                  -- details
	                                  ,cus.SalesInvoiceDetail.Id as [SalesInvoiceDetailID]
                                      ,cus.SalesInvoiceDetail.[ProductId]
                                      ,cus.SalesInvoiceDetail.[StoreId]
                                      ,cus.SalesInvoiceDetail.[UnitId]
                                      ,cus.SalesInvoiceDetail.[Count]
                                      ,cus.SalesInvoiceDetail.[Price]
                                      ,cus.SalesInvoiceDetail.[Discount]
                                      ,cus.SalesInvoiceDetail.[Serial]
                                      ,cus.SalesInvoiceDetail.[Bonus]
                                      ,cus.SalesInvoiceDetail.[Total]

	                                  -- Product
	                                  ,View_Product.ProductCode
	                                  ,View_Product.ProductAvailableQuantity_SmallestUnit  + (cus.SalesInvoiceDetail.[Count] * View_Product.Unit_ValueOfSmallest)  as ProductAvailableQuantity_SmallestUnit
	                                  ,View_Product.LastOutPrice
	                                  ,View_Product.StoreAvailableQuantity + cus.SalesInvoiceDetail.[Count] as StoreAvailableQuantity

	                                  -- Stock
	                                  , prod.Stock.Price * prod.Stock.Credit as TotalCost
	                                from cus.SalesInvoiceHeader
	                                inner join cus.SalesInvoiceDetail on cus.SalesInvoiceDetail.SalesInvoiceHeaderId = cus.SalesInvoiceHeader.Id 
	                                inner join View_Product on View_Product.ProductID = cus.SalesInvoiceDetail.ProductId and View_Product.UnitID = cus.SalesInvoiceDetail.UnitId
	                                inner join prod.Stock on prod.Stock.ProductId = cus.SalesInvoiceDetail.ProductId and prod.Stock.UnitId = cus.SalesInvoiceDetail.UnitId 
							                                and prod.Stock.StoreId = cus.SalesInvoiceDetail.StoreId and prod.Stock.TransactionId = @TransactionID
	                                where cus.SalesInvoiceHeader.Id = @SalesInvoiceHeaderID 
					                )

					                select 
						                [SalesInvoiceHeaderID]
                                      , [CustomerId]
                                      , [Number]
                                      , [Date]
                                      , [TotalBefore]
                                      , [DiscountFixed]
                                      , [DiscountPercent]
                                      , [TotalDiscount]
                                      , [TotalAfter]
                                      , [Note]
                                      , [Paid]
                                      , [IsFullPaid]
	                                  , [SalesInvoiceDetailID]
                                      , [ProductId]
                                      , [StoreId]
                                      , [UnitId]
                                      , [Count]
                                      , [Price]
                                      , [Discount]
                                      , [Serial]
                                      , [Bonus]
                                      , [Total]
	                                  , ProductCode
	                                  , ProductAvailableQuantity_SmallestUnit
	                                  , LastOutPrice
	                                  , StoreAvailableQuantity
	                                  , Sum(TotalCost) / [Count] as Cost
	                                  , Sum(TotalCost) as TotalCost
					                from cte
					                group by
						                [SalesInvoiceHeaderID]
                                      , [CustomerId]
                                      , [Number]
                                      , [Date]
                                      , [TotalBefore]
                                      , [DiscountFixed]
                                      , [DiscountPercent]
                                      , [TotalDiscount]
                                      , [TotalAfter]
                                      , [Note]
                                      , [Paid]
                                      , [IsFullPaid]
	                                  , [SalesInvoiceDetailID]
                                      , [ProductId]
                                      , [StoreId]
                                      , [UnitId]
                                      , [Count]
                                      , [Price]
                                      , [Discount]
                                      , [Serial]
                                      , [Bonus]
                                      , [Total]
	                                  , ProductCode
	                                  , ProductAvailableQuantity_SmallestUnit
	                                  , LastOutPrice
	                                  , StoreAvailableQuantity

                END");


        }
        
        /// <summary>
        /// Runs when the database is rolled back below this migration, restoring the earlier
        /// procedure first and then the earlier schema.
        /// </summary>
        public override void Down()
        {
            // Restores the earlier procedure, which has no CTE or grouping: each matching stock
            // row is returned as its own row, with Cost taken directly from Stock.Price and
            // TotalCost computed as Stock.Price times the detail's Count, not times the stock
            // row's Credit. A detail that matches two stock rows therefore appears twice, each
            // copy priced from a single stock row. As in Up, a missing or NULL @TransactionID
            // empties the result through the inner join on prod.Stock, and available quantities
            // add the detail's Count back in the same way.
            Sql(
                $@"
                /****** Object:  StoredProcedure [dbo].[SP_SalesInvoice_Select_ForEdit]    Script Date: 07/08/2017 10:53:04 م ******/
                SET ANSI_NULLS ON
                GO
                SET QUOTED_IDENTIFIER ON
                GO
                ALTER PROCEDURE [dbo].[SP_SalesInvoice_Select_ForEdit]
	                                @SalesInvoiceHeaderID bigint
                                AS
                                BEGIN

	                                SET NOCOUNT ON;

	                                declare @TransactionID bigint = (select Id
						                                                 from acc.[Transaction]
						                                                 where ActionID = @SalesInvoiceHeaderID AND ActionType = 'Sa'
						                                                );

	                                SELECT 
	                                   -- header
	                                   cus.SalesInvoiceHeader.Id as [SalesInvoiceHeaderID]
                                      ,cus.SalesInvoiceHeader.[CustomerId]
                                      ,cus.SalesInvoiceHeader.[Number]
                                      ,cus.SalesInvoiceHeader.[Date]
                                      ,cus.SalesInvoiceHeader.[TotalBefore]
                                      ,cus.SalesInvoiceHeader.[DiscountFixed]
                                      ,cus.SalesInvoiceHeader.[DiscountPercent]
                                      ,cus.SalesInvoiceHeader.[TotalDiscount]
                                      ,cus.SalesInvoiceHeader.[TotalAfter]
                                      ,cus.SalesInvoiceHeader.[Note]
                                      ,cus.SalesInvoiceHeader.[Paid]
                                      ,cus.SalesInvoiceHeader.[IsFullPaid]

	                                  -- details
	                                  ,cus.SalesInvoiceDetail.Id as [SalesInvoiceDetailID]
                                      ,cus.SalesInvoiceDetail.[ProductId]
                                      ,cus.SalesInvoiceDetail.[StoreId]
                                      ,cus.SalesInvoiceDetail.[UnitId]
                                      ,cus.SalesInvoiceDetail.[Count]
                                      ,cus.SalesInvoiceDetail.[Price]
                                      ,cus.SalesInvoiceDetail.[Discount]
                                      ,cus.SalesInvoiceDetail.[Serial]
                                      ,cus.SalesInvoiceDetail.[Bonus]
                                      ,cus.SalesInvoiceDetail.[Total]

	                                  -- Product
	                                  ,View_Product.ProductCode
	                                  ,View_Product.ProductAvailableQuantity_SmallestUnit  + (cus.SalesInvoiceDetail.[Count] * View_Product.Unit_ValueOfSmallest)  as ProductAvailableQuantity_SmallestUnit
	                                  ,View_Product.LastOutPrice
	                                  ,View_Product.StoreAvailableQuantity + cus.SalesInvoiceDetail.[Count] as StoreAvailableQuantity

	                                  -- Stock
	                                  , prod.Stock.Price as Cost
	                                  , prod.Stock.Price * cus.SalesInvoiceDetail.[Count] as TotalCost
	                                from cus.SalesInvoiceHeader
	                                inner join cus.SalesInvoiceDetail on cus.SalesInvoiceDetail.SalesInvoiceHeaderId = cus.SalesInvoiceHeader.Id 
	                                inner join View_Product on View_Product.ProductID = cus.SalesInvoiceDetail.ProductId and View_Product.UnitID = cus.SalesInvoiceDetail.UnitId
	                                inner join prod.Stock on prod.Stock.ProductId = cus.SalesInvoiceDetail.ProductId and prod.Stock.UnitId = cus.SalesInvoiceDetail.UnitId 
			                                                and prod.Stock.StoreId = cus.SalesInvoiceDetail.StoreId and prod.Stock.TransactionId = @TransactionID
	                                where cus.SalesInvoiceHeader.Id = @SalesInvoiceHeaderID
                END");
            // The foreign key is dropped before the index, which reverses the order in which Up
            // created them.
            DropForeignKey("acc.JournalEntryDetail", "CostCenterId", "acc.CostCenter");
            // DropIndex takes the column list as an array, matching the single column indexed in
            // Up.
            DropIndex("acc.JournalEntryDetail", new[] { "CostCenterId" });
            // Making DescriptionAr required again fails if any Role row stored a NULL while this
            // migration was applied.
            AlterColumn("com.Role", "DescriptionAr", c => c.String(nullable: false));
            // The same NULL condition applies to DescriptionEn, which is restored to required
            // after DescriptionAr.
            AlterColumn("com.Role", "DescriptionEn", c => c.String(nullable: false));
            // Journal entry headers with a NULL Description would block this step until they are
            // given values.
            AlterColumn("acc.JournalEntryHeader", "Description", c => c.String(nullable: false));
            // Journal entry details are subject to the same rule: any NULL Description must be
            // filled before the column can be required again.
            AlterColumn("acc.JournalEntryDetail", "Description", c => c.String(nullable: false));
            // Restored last, keeping the 500-character limit while making the account chart
            // description required again.
            AlterColumn("acc.AccountChart", "Description", c => c.String(nullable: false, maxLength: 500));
        }
    }
}
