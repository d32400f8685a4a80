/*
 * Schema migration that adds two non-null columns (a unit on purchase order lines and a discount
 * percent on sales invoice lines), makes the purchase order header IsFinished flag non-nullable,
 * and redefines the SP_SalesInvoice_Select_ForEdit stored procedure so that it also returns each
 * invoice line's discount percent. Down undoes these steps in reverse order. The partial class
 * joins with the generated metadata half, which supplies the migration Id and reads the model
 * snapshot from the "Target" resource. Entity Framework uses these to decide whether this
 * migration has already been applied.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class v021010 : DbMigration
    {
        /// <summary>
        /// Order matters here. SQL Server checks column names when it compiles ALTER PROCEDURE
        /// against an existing table, so SalesInvoiceDetail.DiscountPercent must already exist
        /// before the Sql step runs. If the AddColumn calls were moved after it, the procedure
        /// change would fail.
        /// </summary>
        public override void Up()
        {
            // Non-null int with no explicit default. On a table that already has rows, EF6's SQL
            // Server generator supplies the type's default, so existing purchase order lines get
            // UnitId 0 rather than making the ALTER fail.
            AddColumn("ven.PurchaseOrderDetail", "UnitId", c => c.Int(nullable: false));
            // Per-line discount percent, separate from the header-level DiscountPercent. As a
            // non-null double added to existing invoice lines, it reads 0 for every line saved
            // before this migration.
            AddColumn("cus.SalesInvoiceDetail", "DiscountPercent", c => c.Double(nullable: false));
            // Changes IsFinished from nullable to non-nullable. Down at the end of the class
            // restores the nullable form with c.Boolean().
            AlterColumn("ven.PurchaseOrderHeader", "IsFinished", c => c.Boolean(nullable: false));
            // ALTER PROCEDURE must be alone in its batch, hence the GO after each SET. The
            // procedure finds the accounting transaction whose ActionID is the invoice Id and
            // whose ActionType is 'Sa'. If there is none, @TransactionID is NULL, the Stock join
            // matches nothing, and no rows come back. Available quantities add this line's Count
            // back, so an edit sees stock as if the line were unsold: 40 smallest units + 3 × 12
            // per unit gives 76. Line DiscountPercent is aliased ProductDiscountPercent because
            // the CTE already has a header DiscountPercent column. Grouping sums one line's stock
            // rows: prices 10×1 and 12×2 give TotalCost 34, and Cost is 34 / Count 3.
            Sql(@"
                /****** Object:  StoredProcedure [dbo].[SP_SalesInvoice_Select_ForEdit]    Script Date: 25/05/2018 9:23:09 AM ******/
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
					                                  ,cus.SalesInvoiceDetail.[DiscountPercent] as [ProductDiscountPercent]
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
                                                      , [ProductDiscountPercent]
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
                                                      , [ProductDiscountPercent]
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
        /// Reverses Up in the opposite order. The stored procedure is restored to its earlier
        /// form, which does not read SalesInvoiceDetail.DiscountPercent, before that column is
        /// dropped.
        /// </summary>
        public override void Down()
        {
            // Restores the procedure body that omits ProductDiscountPercent from both the select
            // list and the GROUP BY; every other column, join and cost calculation is unchanged.
            // After Down, any caller that reads ProductDiscountPercent from this result set will
            // no longer find that column. This step has to run before the DropColumn below,
            // because the newer procedure body still refers to SalesInvoiceDetail.DiscountPercent.
            Sql(@"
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
            // Returns IsFinished to a nullable bit, the reverse of the AlterColumn in Up. Rows
            // keep their current true or false values.
            AlterColumn("ven.PurchaseOrderHeader", "IsFinished", c => c.Boolean());
            // Dropping the column discards every stored per-line discount percent. Running Up
            // again recreates the column, but existing lines will read 0 rather than their earlier
            // values.
            DropColumn("cus.SalesInvoiceDetail", "DiscountPercent");
            // Reverses the first Up step, so it runs last. Any UnitId values recorded on purchase
            // order lines are lost when the column is dropped.
            DropColumn("ven.PurchaseOrderDetail", "UnitId");
        }
    }
}
