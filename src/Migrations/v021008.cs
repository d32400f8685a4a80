/*
 * Schema migration that lets the Number and Note columns of the receipt in and receipt out headers
 * hold nulls, and adds two scalar SQL functions and a stored procedure. Entity Framework runs Up
 * when it migrates forward past this migration's identifier and Down when it rolls back across it.
 * Down undoes the column changes and drops the three database objects. The SQL objects are created
 * only as text sent through Sql, so the C# model does not know they exist.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class v021008 : DbMigration
    {
        /// <summary>
        /// Column changes come first and the three CREATE statements after them; each CREATE fails
        /// if an object of that name already exists.
        /// </summary>
        public override void Up()
        {
            // Leaving out nullable makes the column nullable while keeping the 50-character limit
            // that Down also restores.
            AlterColumn("acc.ReceiptInHeader", "Number", c => c.String(maxLength: 50));
            AlterColumn("acc.ReceiptInHeader", "Note", c => c.String());
            AlterColumn("acc.ReceiptOutHeader", "Number", c => c.String(maxLength: 50));
            AlterColumn("acc.ReceiptOutHeader", "Note", c => c.String());
            // Returns the next journal entry number for a financial year. If no category is given
            // it takes MAX(Number)+1 over the whole year; otherwise it takes MAX(CategoryNumber)+1
            // over that category only. ISNULL turns an empty match into 1, so if the year's
            // highest Number is 41 the result is 42, and a year with no entries gives 1.
            Sql(
                    @"CREATE FUNCTION [acc].[FN_Get_JournalEntryHeader_MaxNumber]
                (
	                @FinancialYearId int,
	                @JournalEntryCategoryId int = NULL
                )
                RETURNS int
                AS
                BEGIN
	                -- Declare the return variable here
	                DECLARE @ResultVar int;

	                -- Add the T-SQL statements to compute the return value here
                    SET @ResultVar = (	SELECT 
						                CASE 
							                WHEN @JournalEntryCategoryId IS NULL then ISNull(MAX([acc].[JournalEntryHeader].Number) + 1 , 1)
							                WHEN @JournalEntryCategoryId IS NOT NULL then ISNull(MAX([acc].[JournalEntryHeader].CategoryNumber) + 1 , 1)
						                END
						                FROM [acc].[JournalEntryHeader] WITH(NOLOCK)
						                Where
						                ([FinancialYearId] = @FinancialYearId )
						                AND ( @JournalEntryCategoryId IS NULL OR [JournalEntryCategoryId] = @JournalEntryCategoryId)
						                );

	                -- Return the result of the function
	                RETURN @ResultVar

                END
                "
                );
            // Looks up the first View_Product row for the product, unit and store and picks a cost
            // by PricingMethod. Method 1 uses the passed purchase price, divided by
            // Unit_ValueOfSmallest when @IsSmallest is 1. Method 2 starts from the stored average
            // cost per smallest unit. If no row matches, or the method is neither value, the
            // result is NULL.
            Sql(
                @"CREATE FUNCTION [dbo].[FN_GetCostOfProduct] 
                (
	                @ProductId bigint,
	                @UnitId bigint,
	                @StoreId bigint,
	                @PurchasePrice float,
	                @IsSmallest bit
	                )
                RETURNS float
                AS
                BEGIN
	                DECLARE @ResultVar float;

	                set @ResultVar = (  SELECT TOP 1 
						                CASE 
							                WHEN PricingMethod =  1 AND @IsSmallest = 0  THEN @PurchasePrice
							                WHEN PricingMethod =  2 AND @IsSmallest = 0  THEN ProductAverageCost_SmallestUnit * Unit_ValueOfSmallest 
							                WHEN PricingMethod =  1 AND @IsSmallest = 1 THEN @PurchasePrice  / Unit_ValueOfSmallest
							                WHEN PricingMethod =  2 AND @IsSmallest = 1 THEN ProductAverageCost_SmallestUnit * Unit_ValueOfSmallest / Unit_ValueOfSmallest
						                END 
						                FROM [dbo].[View_Product] 
						                WHERE 
						                ProductId = @ProductId
						                AND UnitId = @UnitId
						                AND StoreId = @StoreId);


	                RETURN @ResultVar
                END
                "
                );
            // Recomputes the stored figures for one product. The average cost is the net value of
            // Stock debits minus credits divided by the net quantity, with 0 returned when that
            // quantity is 0. Example: debits of 10 at 4 and 10 at 6 and a credit of 5 at 5 give
            // (40+60-25)/15 = 5. Last-in fields come from the newest View_Purchase row, with ties
            // broken by PurchaseHeaderID. Because CROSS APPLY and INNER JOIN drop unmatched rows,
            // products or store totals with no purchase or no stock rows are left unchanged.
            Sql(
                @"CREATE PROCEDURE [dbo].[Update_Product_AverageCost_LastCost_Quantity_StockTotal]
	                -- Add the parameters for the stored procedure here
	                @ProductId bigint 
                AS
                BEGIN
	                -- SET NOCOUNT ON added to prevent extra result sets from interfering with SELECT statements.
	                SET NOCOUNT ON;

                    -- Insert statements for procedure here
	                UPDATE p
	                SET 
	                ProductAverageCost_SmallestUnit = c.AverageCost_SmallestUnit
	                , ProductAvailableQuantity_SmallestUnit = c.Quantity_SmallestUnit
	                , LastInUnitId = vPur.UnitId
	                , LastInPrice = vPur.Price / vProd.Unit_ValueOfSmallest
	                , LastInDate = vPur.Date
	                , LastInQuantity = vPur.Count * vProd.Unit_ValueOfSmallest

	                FROM [prod].[Product] As p
	                INNER JOIN ( SELECT 
		                 s.ProductId
		                 , (	CASE SUM(s.Debit_SmallestUnit - s.Credit_SmallestUnit) 
			 		                WHEN 0 THEN 0
			 		                ELSE (SUM(s.Debit_SmallestUnit * Price_SmallestUnit) - 
				 	                SUM(s.Credit_SmallestUnit * s.Price_SmallestUnit)) / SUM(s.Debit_SmallestUnit - s.Credit_SmallestUnit)
			 		                END ) AS AverageCost_SmallestUnit,
		                 ISNULL( SUM(s.Debit_SmallestUnit - s.Credit_SmallestUnit) , 0 ) AS Quantity_SmallestUnit
		                 FROM [prod].[Stock] s 
		                 GROUP BY 
		                 s.ProductId
		                 ) c on c.ProductId = p.Id
	                CROSS APPLY ( select top 1 * from View_Purchase where View_Purchase.ProductId = p.Id order by View_Purchase.Date desc , View_Purchase.PurchaseHeaderID desc) vPur
	                CROSS APPLY ( select top 1 * from View_Product  where View_Product.ProductId = p.Id and View_Product.UnitId = vPur.UnitId ) vProd

	                WHERE p.Id = @ProductId



	                UPDATE st
	                SET 
	                  st.AvailableQuantity = stock.Quantity_Unit
	                , st.AvailableQuantity_SmallestUnit = stock_smallest.Quantity_Smallest
	                , st.LastInPrice = vPur.Price / vProd.Unit_ValueOfSmallest
	                , st.LastInDate = vPur.Date
	                , st.LastInQuantity = vPur.Count * vProd.Unit_ValueOfSmallest

	                FROM [prod].[StockTotal] As st
	                INNER JOIN ( SELECT 
		                 s.ProductId,
		                 s.StoreId,
		                 ISNULL( SUM(s.Debit_SmallestUnit - s.Credit_SmallestUnit) , 0 ) AS Quantity_Smallest
		                 FROM [prod].[Stock] s 
		                 GROUP BY  s.ProductId , s.StoreId
		                 ) stock_smallest on stock_smallest.ProductId = st.ProductId and stock_smallest.StoreId = st.StoreId	

	                INNER JOIN ( SELECT 
		                 s.ProductId,
		                 s.StoreId,
		                 s.UnitId,
		                 ISNULL( SUM(s.Debit - s.Credit) , 0 ) AS Quantity_Unit
		                 FROM [prod].[Stock] s 
		                 GROUP BY  s.ProductId , s.StoreId , s.UnitId
		                 ) stock on stock.ProductId = st.ProductId and stock.StoreId = st.StoreId and stock.UnitId = st.UnitId

	                CROSS APPLY ( select top 1 * from View_Purchase where View_Purchase.ProductId = st.ProductId and View_Purchase.StoreId = st.StoreId order by View_Purchase.Date desc , View_Purchase.PurchaseHeaderID desc) vPur
	                CROSS APPLY ( select top 1 * from View_Product  where View_Product.ProductId = st.ProductId and View_Product.UnitId = vPur.UnitId ) vProd
	
	                WHERE st.ProductId = @ProductId

                END
                "
                );
        }
        
        /// <summary>
        /// Runs the reverse steps in the opposite order to Up.
        /// </summary>
        public override void Down()
        {
            // Making these columns non-nullable again cannot succeed while any row still holds
            // NULL in them.
            AlterColumn("acc.ReceiptOutHeader", "Note", c => c.String(nullable: false));
            AlterColumn("acc.ReceiptOutHeader", "Number", c => c.String(nullable: false, maxLength: 50));
            AlterColumn("acc.ReceiptInHeader", "Note", c => c.String(nullable: false));
            AlterColumn("acc.ReceiptInHeader", "Number", c => c.String(nullable: false, maxLength: 50));
            // The OBJECT_ID check makes the drop a no-op when the procedure is absent, so Down can
            // run even if Up stopped partway.
            Sql(
                    @"IF OBJECT_ID ( '[dbo].[Update_Product_AverageCost_LastCost_Quantity_StockTotal]', 'P' ) IS NOT NULL
                DROP PROCEDURE [dbo].[Update_Product_AverageCost_LastCost_Quantity_StockTotal]
                "
                );
            // The 'FN' type code matches scalar functions, which is the kind of function Up
            // creates.
            Sql(
                    @"IF OBJECT_ID ('[dbo].[FN_GetCostOfProduct]', 'FN' ) IS NOT NULL
                DROP FUNCTION [dbo].[FN_GetCostOfProduct] 
                "
                );
            // This drop is guarded the same way, so an absent function does not raise an error.
            Sql(
                    @"IF OBJECT_ID ( '[acc].[FN_Get_JournalEntryHeader_MaxNumber]', 'FN' ) IS NOT NULL
                DROP FUNCTION [acc].[FN_Get_JournalEntryHeader_MaxNumber]
                "
                );
        }
    }
}
