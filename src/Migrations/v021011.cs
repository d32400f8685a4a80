/*
 * Installs the SQL Server stored procedures used to query, insert and update rows of
 * [prod].[Product]. It also redefines a slow-moving-stock report and a routine that recalculates a
 * product's cost, quantity and last-movement figures from stock and invoice data. Up sends each
 * script as its own Sql batch, in the order written. The first six scripts drop any existing
 * procedure of that name and create it again. The last two alter procedures that must already
 * exist. Down runs no SQL. The designer half of this partial class gives the migration its Id and
 * reads its Target model from embedded resources, with a null Source.
 */
namespace Z.Data.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class v021011 : DbMigration
    {
        /// <summary>
        /// Every script removes a procedure before creating it, or uses ALTER, so running them
        /// again leaves the same definitions. The two ALTER scripts raise an error if
        /// SP_RPT_LazyProducts or Update_Product_AverageCost_LastCost_Quantity_StockTotal is not
        /// already in the database, and that failure stops the remaining calls. The select,
        /// first-row and count procedures take an identical optional parameter list. Callers can
        /// therefore pass the same set of filter values to each of them.
        /// </summary>
        public override void Up()
        {
            // CREATE PROCEDURE has to be the first statement in its batch, so it is run through
            // sp_executesql after the IF/DROP check. Inside the N'...' literal, each doubled quote
            // becomes a single quote, so ''%'' is the wildcard '%'. Every parameter defaults to
            // NULL, and a NULL parameter turns its predicate off through the "OR @x IS NULL"
            // branch. Text parameters match any substring by LIKE, date parameters come as
            // inclusive _From/_To bounds, and all other parameters use equality. For example,
            // @Name = 'pen' with @IsActive = 1 returns active rows whose Name contains "pen". When
            // a filter is given, rows whose column is NULL never match it.
            Sql(@"IF OBJECT_ID ( 'SP_Product_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_Product_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Select
	@Id bigint = NULL,
	@Name nvarchar(200) = NULL,
	@Code nvarchar(50) = NULL,
	@ProductOptionId int = NULL,
	@ProductCategoryId int = NULL,
	@PricingMethod int = NULL,
	@SerialCount int = NULL,
	@EnterDate_From datetime = NULL,
	@EnterDate_To datetime = NULL,
	@ModifiedDate_From datetime = NULL,
	@ModifiedDate_To datetime = NULL,
	@Description nvarchar(200) = NULL,
	@DetaiForPurchase nvarchar(Max) = NULL,
	@DetailForSale nvarchar(50) = NULL,
	@IsActive bit = NULL,
	@ReOrderLimitAlarm bit = NULL,
	@ReOrderLimit float = NULL,
	@ReOrderQuantity float = NULL,
	@IsWarrenty bit = NULL,
	@WarrentyperiodInDays int = NULL,
	@ExpirationDaysAlert int = NULL,
	@NoSalesAlert bit = NULL,
	@NoSalesDaysAlert float = NULL,
	@AccountIDStock int = NULL,
	@AccountIDSales int = NULL,
	@AccountIDSalesCost int = NULL,
	@IsDiscountable bit = NULL,
	@IsDiscountPercent bit = NULL,
	@DiscountSale float = NULL,
	@IsTaxable bit = NULL,
	@IsTaxPercent bit = NULL,
	@TaxSale float = NULL,
	@LastInQuantity float = NULL,
	@LastInPrice float = NULL,
	@LastInUnitId int = NULL,
	@LastInDate_From datetime = NULL,
	@LastInDate_To datetime = NULL,
	@LastOutUnitId int = NULL,
	@LastOutQuantity float = NULL,
	@LastOutPrice float = NULL,
	@LastOutDate_From datetime = NULL,
	@LastOutDate_To datetime = NULL,
	@ExtraMoney float = NULL,
	@Weight float = NULL,
	@Length float = NULL,
	@Level1CalculationTypeId int = NULL,
	@Level1Value float = NULL,
	@Level2CalculationTypeId int = NULL,
	@Level2Value float = NULL,
	@Level3CalculationTypeId int = NULL,
	@Level3Value float = NULL,
	@Level4CalculationTypeId int = NULL,
	@Level4Value float = NULL,
	@Level5CalculationTypeId int = NULL,
	@Level5Value float = NULL,
	@ProductAverageCost_SmallestUnit float = NULL,
	@ProductAvailableQuantity_SmallestUnit float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [prod].[Product] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Name] LIKE ''%''+ @Name +''%'' OR @Name IS NULL )
	 AND ([Code] LIKE ''%''+ @Code +''%'' OR @Code IS NULL )
	 AND ([ProductOptionId] = @ProductOptionId OR @ProductOptionId IS NULL )
	 AND ([ProductCategoryId] = @ProductCategoryId OR @ProductCategoryId IS NULL )
	 AND ([PricingMethod] = @PricingMethod OR @PricingMethod IS NULL )
	 AND ([SerialCount] = @SerialCount OR @SerialCount IS NULL )
	 AND ([EnterDate] >= @EnterDate_From OR @EnterDate_From IS NULL )
	 AND ([EnterDate] <= @EnterDate_To OR @EnterDate_To IS NULL )
	 AND ([ModifiedDate] >= @ModifiedDate_From OR @ModifiedDate_From IS NULL )
	 AND ([ModifiedDate] <= @ModifiedDate_To OR @ModifiedDate_To IS NULL )
	 AND ([Description] LIKE ''%''+ @Description +''%'' OR @Description IS NULL )
	 AND ([DetaiForPurchase] LIKE ''%''+ @DetaiForPurchase +''%'' OR @DetaiForPurchase IS NULL )
	 AND ([DetailForSale] LIKE ''%''+ @DetailForSale +''%'' OR @DetailForSale IS NULL )
	 AND ([IsActive] = @IsActive OR @IsActive IS NULL )
	 AND ([ReOrderLimitAlarm] = @ReOrderLimitAlarm OR @ReOrderLimitAlarm IS NULL )
	 AND ([ReOrderLimit] = @ReOrderLimit OR @ReOrderLimit IS NULL )
	 AND ([ReOrderQuantity] = @ReOrderQuantity OR @ReOrderQuantity IS NULL )
	 AND ([IsWarrenty] = @IsWarrenty OR @IsWarrenty IS NULL )
	 AND ([WarrentyperiodInDays] = @WarrentyperiodInDays OR @WarrentyperiodInDays IS NULL )
	 AND ([ExpirationDaysAlert] = @ExpirationDaysAlert OR @ExpirationDaysAlert IS NULL )
	 AND ([NoSalesAlert] = @NoSalesAlert OR @NoSalesAlert IS NULL )
	 AND ([NoSalesDaysAlert] = @NoSalesDaysAlert OR @NoSalesDaysAlert IS NULL )
	 AND ([AccountIDStock] = @AccountIDStock OR @AccountIDStock IS NULL )
	 AND ([AccountIDSales] = @AccountIDSales OR @AccountIDSales IS NULL )
	 AND ([AccountIDSalesCost] = @AccountIDSalesCost OR @AccountIDSalesCost IS NULL )
	 AND ([IsDiscountable] = @IsDiscountable OR @IsDiscountable IS NULL )
	 AND ([IsDiscountPercent] = @IsDiscountPercent OR @IsDiscountPercent IS NULL )
	 AND ([DiscountSale] = @DiscountSale OR @DiscountSale IS NULL )
	 AND ([IsTaxable] = @IsTaxable OR @IsTaxable IS NULL )
	 AND ([IsTaxPercent] = @IsTaxPercent OR @IsTaxPercent IS NULL )
	 AND ([TaxSale] = @TaxSale OR @TaxSale IS NULL )
	 AND ([LastInQuantity] = @LastInQuantity OR @LastInQuantity IS NULL )
	 AND ([LastInPrice] = @LastInPrice OR @LastInPrice IS NULL )
	 AND ([LastInUnitId] = @LastInUnitId OR @LastInUnitId IS NULL )
	 AND ([LastInDate] >= @LastInDate_From OR @LastInDate_From IS NULL )
	 AND ([LastInDate] <= @LastInDate_To OR @LastInDate_To IS NULL )
	 AND ([LastOutUnitId] = @LastOutUnitId OR @LastOutUnitId IS NULL )
	 AND ([LastOutQuantity] = @LastOutQuantity OR @LastOutQuantity IS NULL )
	 AND ([LastOutPrice] = @LastOutPrice OR @LastOutPrice IS NULL )
	 AND ([LastOutDate] >= @LastOutDate_From OR @LastOutDate_From IS NULL )
	 AND ([LastOutDate] <= @LastOutDate_To OR @LastOutDate_To IS NULL )
	 AND ([ExtraMoney] = @ExtraMoney OR @ExtraMoney IS NULL )
	 AND ([Weight] = @Weight OR @Weight IS NULL )
	 AND ([Length] = @Length OR @Length IS NULL )
	 AND ([Level1CalculationTypeId] = @Level1CalculationTypeId OR @Level1CalculationTypeId IS NULL )
	 AND ([Level1Value] = @Level1Value OR @Level1Value IS NULL )
	 AND ([Level2CalculationTypeId] = @Level2CalculationTypeId OR @Level2CalculationTypeId IS NULL )
	 AND ([Level2Value] = @Level2Value OR @Level2Value IS NULL )
	 AND ([Level3CalculationTypeId] = @Level3CalculationTypeId OR @Level3CalculationTypeId IS NULL )
	 AND ([Level3Value] = @Level3Value OR @Level3Value IS NULL )
	 AND ([Level4CalculationTypeId] = @Level4CalculationTypeId OR @Level4CalculationTypeId IS NULL )
	 AND ([Level4Value] = @Level4Value OR @Level4Value IS NULL )
	 AND ([Level5CalculationTypeId] = @Level5CalculationTypeId OR @Level5CalculationTypeId IS NULL )
	 AND ([Level5Value] = @Level5Value OR @Level5Value IS NULL )
	 AND ([ProductAverageCost_SmallestUnit] = @ProductAverageCost_SmallestUnit OR @ProductAverageCost_SmallestUnit IS NULL )
	 AND ([ProductAvailableQuantity_SmallestUnit] = @ProductAvailableQuantity_SmallestUnit OR @ProductAvailableQuantity_SmallestUnit IS NULL )
END'
");
            
            // Uses the same filters as SP_Product_Select but returns at most one row through TOP
            // 1. There is no ORDER BY, so when several rows match, SQL Server decides which row is
            // returned. Callers that need a particular row should filter down to one match, for
            // example by @Id. The WITH(NOLOCK) hint lets the read skip shared locks, so it can see
            // changes that are not yet committed.
            Sql(@"IF OBJECT_ID ( 'SP_Product_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_Product_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_FirstOrDefault
	@Id bigint = NULL,
	@Name nvarchar(200) = NULL,
	@Code nvarchar(50) = NULL,
	@ProductOptionId int = NULL,
	@ProductCategoryId int = NULL,
	@PricingMethod int = NULL,
	@SerialCount int = NULL,
	@EnterDate_From datetime = NULL,
	@EnterDate_To datetime = NULL,
	@ModifiedDate_From datetime = NULL,
	@ModifiedDate_To datetime = NULL,
	@Description nvarchar(200) = NULL,
	@DetaiForPurchase nvarchar(Max) = NULL,
	@DetailForSale nvarchar(50) = NULL,
	@IsActive bit = NULL,
	@ReOrderLimitAlarm bit = NULL,
	@ReOrderLimit float = NULL,
	@ReOrderQuantity float = NULL,
	@IsWarrenty bit = NULL,
	@WarrentyperiodInDays int = NULL,
	@ExpirationDaysAlert int = NULL,
	@NoSalesAlert bit = NULL,
	@NoSalesDaysAlert float = NULL,
	@AccountIDStock int = NULL,
	@AccountIDSales int = NULL,
	@AccountIDSalesCost int = NULL,
	@IsDiscountable bit = NULL,
	@IsDiscountPercent bit = NULL,
	@DiscountSale float = NULL,
	@IsTaxable bit = NULL,
	@IsTaxPercent bit = NULL,
	@TaxSale float = NULL,
	@LastInQuantity float = NULL,
	@LastInPrice float = NULL,
	@LastInUnitId int = NULL,
	@LastInDate_From datetime = NULL,
	@LastInDate_To datetime = NULL,
	@LastOutUnitId int = NULL,
	@LastOutQuantity float = NULL,
	@LastOutPrice float = NULL,
	@LastOutDate_From datetime = NULL,
	@LastOutDate_To datetime = NULL,
	@ExtraMoney float = NULL,
	@Weight float = NULL,
	@Length float = NULL,
	@Level1CalculationTypeId int = NULL,
	@Level1Value float = NULL,
	@Level2CalculationTypeId int = NULL,
	@Level2Value float = NULL,
	@Level3CalculationTypeId int = NULL,
	@Level3Value float = NULL,
	@Level4CalculationTypeId int = NULL,
	@Level4Value float = NULL,
	@Level5CalculationTypeId int = NULL,
	@Level5Value float = NULL,
	@ProductAverageCost_SmallestUnit float = NULL,
	@ProductAvailableQuantity_SmallestUnit float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [prod].[Product] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Name] LIKE ''%''+ @Name +''%'' OR @Name IS NULL )
	 AND ([Code] LIKE ''%''+ @Code +''%'' OR @Code IS NULL )
	 AND ([ProductOptionId] = @ProductOptionId OR @ProductOptionId IS NULL )
	 AND ([ProductCategoryId] = @ProductCategoryId OR @ProductCategoryId IS NULL )
	 AND ([PricingMethod] = @PricingMethod OR @PricingMethod IS NULL )
	 AND ([SerialCount] = @SerialCount OR @SerialCount IS NULL )
	 AND ([EnterDate] >= @EnterDate_From OR @EnterDate_From IS NULL )
	 AND ([EnterDate] <= @EnterDate_To OR @EnterDate_To IS NULL )
	 AND ([ModifiedDate] >= @ModifiedDate_From OR @ModifiedDate_From IS NULL )
	 AND ([ModifiedDate] <= @ModifiedDate_To OR @ModifiedDate_To IS NULL )
	 AND ([Description] LIKE ''%''+ @Description +''%'' OR @Description IS NULL )
	 AND ([DetaiForPurchase] LIKE ''%''+ @DetaiForPurchase +''%'' OR @DetaiForPurchase IS NULL )
	 AND ([DetailForSale] LIKE ''%''+ @DetailForSale +''%'' OR @DetailForSale IS NULL )
	 AND ([IsActive] = @IsActive OR @IsActive IS NULL )
	 AND ([ReOrderLimitAlarm] = @ReOrderLimitAlarm OR @ReOrderLimitAlarm IS NULL )
	 AND ([ReOrderLimit] = @ReOrderLimit OR @ReOrderLimit IS NULL )
	 AND ([ReOrderQuantity] = @ReOrderQuantity OR @ReOrderQuantity IS NULL )
	 AND ([IsWarrenty] = @IsWarrenty OR @IsWarrenty IS NULL )
	 AND ([WarrentyperiodInDays] = @WarrentyperiodInDays OR @WarrentyperiodInDays IS NULL )
	 AND ([ExpirationDaysAlert] = @ExpirationDaysAlert OR @ExpirationDaysAlert IS NULL )
	 AND ([NoSalesAlert] = @NoSalesAlert OR @NoSalesAlert IS NULL )
	 AND ([NoSalesDaysAlert] = @NoSalesDaysAlert OR @NoSalesDaysAlert IS NULL )
	 AND ([AccountIDStock] = @AccountIDStock OR @AccountIDStock IS NULL )
	 AND ([AccountIDSales] = @AccountIDSales OR @AccountIDSales IS NULL )
	 AND ([AccountIDSalesCost] = @AccountIDSalesCost OR @AccountIDSalesCost IS NULL )
	 AND ([IsDiscountable] = @IsDiscountable OR @IsDiscountable IS NULL )
	 AND ([IsDiscountPercent] = @IsDiscountPercent OR @IsDiscountPercent IS NULL )
	 AND ([DiscountSale] = @DiscountSale OR @DiscountSale IS NULL )
	 AND ([IsTaxable] = @IsTaxable OR @IsTaxable IS NULL )
	 AND ([IsTaxPercent] = @IsTaxPercent OR @IsTaxPercent IS NULL )
	 AND ([TaxSale] = @TaxSale OR @TaxSale IS NULL )
	 AND ([LastInQuantity] = @LastInQuantity OR @LastInQuantity IS NULL )
	 AND ([LastInPrice] = @LastInPrice OR @LastInPrice IS NULL )
	 AND ([LastInUnitId] = @LastInUnitId OR @LastInUnitId IS NULL )
	 AND ([LastInDate] >= @LastInDate_From OR @LastInDate_From IS NULL )
	 AND ([LastInDate] <= @LastInDate_To OR @LastInDate_To IS NULL )
	 AND ([LastOutUnitId] = @LastOutUnitId OR @LastOutUnitId IS NULL )
	 AND ([LastOutQuantity] = @LastOutQuantity OR @LastOutQuantity IS NULL )
	 AND ([LastOutPrice] = @LastOutPrice OR @LastOutPrice IS NULL )
	 AND ([LastOutDate] >= @LastOutDate_From OR @LastOutDate_From IS NULL )
	 AND ([LastOutDate] <= @LastOutDate_To OR @LastOutDate_To IS NULL )
	 AND ([ExtraMoney] = @ExtraMoney OR @ExtraMoney IS NULL )
	 AND ([Weight] = @Weight OR @Weight IS NULL )
	 AND ([Length] = @Length OR @Length IS NULL )
	 AND ([Level1CalculationTypeId] = @Level1CalculationTypeId OR @Level1CalculationTypeId IS NULL )
	 AND ([Level1Value] = @Level1Value OR @Level1Value IS NULL )
	 AND ([Level2CalculationTypeId] = @Level2CalculationTypeId OR @Level2CalculationTypeId IS NULL )
	 AND ([Level2Value] = @Level2Value OR @Level2Value IS NULL )
	 AND ([Level3CalculationTypeId] = @Level3CalculationTypeId OR @Level3CalculationTypeId IS NULL )
	 AND ([Level3Value] = @Level3Value OR @Level3Value IS NULL )
	 AND ([Level4CalculationTypeId] = @Level4CalculationTypeId OR @Level4CalculationTypeId IS NULL )
	 AND ([Level4Value] = @Level4Value OR @Level4Value IS NULL )
	 AND ([Level5CalculationTypeId] = @Level5CalculationTypeId OR @Level5CalculationTypeId IS NULL )
	 AND ([Level5Value] = @Level5Value OR @Level5Value IS NULL )
	 AND ([ProductAverageCost_SmallestUnit] = @ProductAverageCost_SmallestUnit OR @ProductAverageCost_SmallestUnit IS NULL )
	 AND ([ProductAvailableQuantity_SmallestUnit] = @ProductAvailableQuantity_SmallestUnit OR @ProductAvailableQuantity_SmallestUnit IS NULL )

END'
");
            
            // Returns one row holding a single unnamed count column. Because the parameter list
            // and WHERE clause are the same as SP_Product_Select, a paging caller can use this to
            // get the total that the select would return for the same filters. When nothing
            // matches, the result is a row containing 0, not an empty result set.
            Sql(@"IF OBJECT_ID ( 'SP_Product_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_Product_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Count
	@Id bigint = NULL,
	@Name nvarchar(200) = NULL,
	@Code nvarchar(50) = NULL,
	@ProductOptionId int = NULL,
	@ProductCategoryId int = NULL,
	@PricingMethod int = NULL,
	@SerialCount int = NULL,
	@EnterDate_From datetime = NULL,
	@EnterDate_To datetime = NULL,
	@ModifiedDate_From datetime = NULL,
	@ModifiedDate_To datetime = NULL,
	@Description nvarchar(200) = NULL,
	@DetaiForPurchase nvarchar(Max) = NULL,
	@DetailForSale nvarchar(50) = NULL,
	@IsActive bit = NULL,
	@ReOrderLimitAlarm bit = NULL,
	@ReOrderLimit float = NULL,
	@ReOrderQuantity float = NULL,
	@IsWarrenty bit = NULL,
	@WarrentyperiodInDays int = NULL,
	@ExpirationDaysAlert int = NULL,
	@NoSalesAlert bit = NULL,
	@NoSalesDaysAlert float = NULL,
	@AccountIDStock int = NULL,
	@AccountIDSales int = NULL,
	@AccountIDSalesCost int = NULL,
	@IsDiscountable bit = NULL,
	@IsDiscountPercent bit = NULL,
	@DiscountSale float = NULL,
	@IsTaxable bit = NULL,
	@IsTaxPercent bit = NULL,
	@TaxSale float = NULL,
	@LastInQuantity float = NULL,
	@LastInPrice float = NULL,
	@LastInUnitId int = NULL,
	@LastInDate_From datetime = NULL,
	@LastInDate_To datetime = NULL,
	@LastOutUnitId int = NULL,
	@LastOutQuantity float = NULL,
	@LastOutPrice float = NULL,
	@LastOutDate_From datetime = NULL,
	@LastOutDate_To datetime = NULL,
	@ExtraMoney float = NULL,
	@Weight float = NULL,
	@Length float = NULL,
	@Level1CalculationTypeId int = NULL,
	@Level1Value float = NULL,
	@Level2CalculationTypeId int = NULL,
	@Level2Value float = NULL,
	@Level3CalculationTypeId int = NULL,
	@Level3Value float = NULL,
	@Level4CalculationTypeId int = NULL,
	@Level4Value float = NULL,
	@Level5CalculationTypeId int = NULL,
	@Level5Value float = NULL,
	@ProductAverageCost_SmallestUnit float = NULL,
	@ProductAvailableQuantity_SmallestUnit float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [prod].[Product] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Name] LIKE ''%''+ @Name +''%'' OR @Name IS NULL )
	 AND ([Code] LIKE ''%''+ @Code +''%'' OR @Code IS NULL )
	 AND ([ProductOptionId] = @ProductOptionId OR @ProductOptionId IS NULL )
	 AND ([ProductCategoryId] = @ProductCategoryId OR @ProductCategoryId IS NULL )
	 AND ([PricingMethod] = @PricingMethod OR @PricingMethod IS NULL )
	 AND ([SerialCount] = @SerialCount OR @SerialCount IS NULL )
	 AND ([EnterDate] >= @EnterDate_From OR @EnterDate_From IS NULL )
	 AND ([EnterDate] <= @EnterDate_To OR @EnterDate_To IS NULL )
	 AND ([ModifiedDate] >= @ModifiedDate_From OR @ModifiedDate_From IS NULL )
	 AND ([ModifiedDate] <= @ModifiedDate_To OR @ModifiedDate_To IS NULL )
	 AND ([Description] LIKE ''%''+ @Description +''%'' OR @Description IS NULL )
	 AND ([DetaiForPurchase] LIKE ''%''+ @DetaiForPurchase +''%'' OR @DetaiForPurchase IS NULL )
	 AND ([DetailForSale] LIKE ''%''+ @DetailForSale +''%'' OR @DetailForSale IS NULL )
	 AND ([IsActive] = @IsActive OR @IsActive IS NULL )
	 AND ([ReOrderLimitAlarm] = @ReOrderLimitAlarm OR @ReOrderLimitAlarm IS NULL )
	 AND ([ReOrderLimit] = @ReOrderLimit OR @ReOrderLimit IS NULL )
	 AND ([ReOrderQuantity] = @ReOrderQuantity OR @ReOrderQuantity IS NULL )
	 AND ([IsWarrenty] = @IsWarrenty OR @IsWarrenty IS NULL )
	 AND ([WarrentyperiodInDays] = @WarrentyperiodInDays OR @WarrentyperiodInDays IS NULL )
	 AND ([ExpirationDaysAlert] = @ExpirationDaysAlert OR @ExpirationDaysAlert IS NULL )
	 AND ([NoSalesAlert] = @NoSalesAlert OR @NoSalesAlert IS NULL )
	 AND ([NoSalesDaysAlert] = @NoSalesDaysAlert OR @NoSalesDaysAlert IS NULL )
	 AND ([AccountIDStock] = @AccountIDStock OR @AccountIDStock IS NULL )
	 AND ([AccountIDSales] = @AccountIDSales OR @AccountIDSales IS NULL )
	 AND ([AccountIDSalesCost] = @AccountIDSalesCost OR @AccountIDSalesCost IS NULL )
	 AND ([IsDiscountable] = @IsDiscountable OR @IsDiscountable IS NULL )
	 AND ([IsDiscountPercent] = @IsDiscountPercent OR @IsDiscountPercent IS NULL )
	 AND ([DiscountSale] = @DiscountSale OR @DiscountSale IS NULL )
	 AND ([IsTaxable] = @IsTaxable OR @IsTaxable IS NULL )
	 AND ([IsTaxPercent] = @IsTaxPercent OR @IsTaxPercent IS NULL )
	 AND ([TaxSale] = @TaxSale OR @TaxSale IS NULL )
	 AND ([LastInQuantity] = @LastInQuantity OR @LastInQuantity IS NULL )
	 AND ([LastInPrice] = @LastInPrice OR @LastInPrice IS NULL )
	 AND ([LastInUnitId] = @LastInUnitId OR @LastInUnitId IS NULL )
	 AND ([LastInDate] >= @LastInDate_From OR @LastInDate_From IS NULL )
	 AND ([LastInDate] <= @LastInDate_To OR @LastInDate_To IS NULL )
	 AND ([LastOutUnitId] = @LastOutUnitId OR @LastOutUnitId IS NULL )
	 AND ([LastOutQuantity] = @LastOutQuantity OR @LastOutQuantity IS NULL )
	 AND ([LastOutPrice] = @LastOutPrice OR @LastOutPrice IS NULL )
	 AND ([LastOutDate] >= @LastOutDate_From OR @LastOutDate_From IS NULL )
	 AND ([LastOutDate] <= @LastOutDate_To OR @LastOutDate_To IS NULL )
	 AND ([ExtraMoney] = @ExtraMoney OR @ExtraMoney IS NULL )
	 AND ([Weight] = @Weight OR @Weight IS NULL )
	 AND ([Length] = @Length OR @Length IS NULL )
	 AND ([Level1CalculationTypeId] = @Level1CalculationTypeId OR @Level1CalculationTypeId IS NULL )
	 AND ([Level1Value] = @Level1Value OR @Level1Value IS NULL )
	 AND ([Level2CalculationTypeId] = @Level2CalculationTypeId OR @Level2CalculationTypeId IS NULL )
	 AND ([Level2Value] = @Level2Value OR @Level2Value IS NULL )
	 AND ([Level3CalculationTypeId] = @Level3CalculationTypeId OR @Level3CalculationTypeId IS NULL )
	 AND ([Level3Value] = @Level3Value OR @Level3Value IS NULL )
	 AND ([Level4CalculationTypeId] = @Level4CalculationTypeId OR @Level4CalculationTypeId IS NULL )
	 AND ([Level4Value] = @Level4Value OR @Level4Value IS NULL )
	 AND ([Level5CalculationTypeId] = @Level5CalculationTypeId OR @Level5CalculationTypeId IS NULL )
	 AND ([Level5Value] = @Level5Value OR @Level5Value IS NULL )
	 AND ([ProductAverageCost_SmallestUnit] = @ProductAverageCost_SmallestUnit OR @ProductAverageCost_SmallestUnit IS NULL )
	 AND ([ProductAvailableQuantity_SmallestUnit] = @ProductAvailableQuantity_SmallestUnit OR @ProductAvailableQuantity_SmallestUnit IS NULL )

END'
");
            
            // Only the LastIn* and LastOut* parameters have defaults. Calling the procedure
            // without any other parameter raises an error before anything is inserted. Id is not
            // in the column list, so its value comes from the table. The OUTPUT clause stores the
            // new Id in the @key table variable. The following SELECT then reads the full stored
            // row back by that Id, so the caller receives the generated Id along with every saved
            // column.
            Sql(@"IF OBJECT_ID ( 'SP_Product_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_Product_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Insert
	@Name nvarchar(200),
	@Code nvarchar(50),
	@ProductOptionId int,
	@ProductCategoryId int,
	@PricingMethod int,
	@SerialCount int,
	@EnterDate datetime,
	@ModifiedDate datetime,
	@Description nvarchar(200),
	@DetaiForPurchase nvarchar(Max),
	@DetailForSale nvarchar(50),
	@IsActive bit,
	@ReOrderLimitAlarm bit,
	@ReOrderLimit float,
	@ReOrderQuantity float,
	@IsWarrenty bit,
	@WarrentyperiodInDays int,
	@ExpirationDaysAlert int,
	@NoSalesAlert bit,
	@NoSalesDaysAlert float,
	@AccountIDStock int,
	@AccountIDSales int,
	@AccountIDSalesCost int,
	@IsDiscountable bit,
	@IsDiscountPercent bit,
	@DiscountSale float,
	@IsTaxable bit,
	@IsTaxPercent bit,
	@TaxSale float,
	@LastInQuantity float = NULL,
	@LastInPrice float = NULL,
	@LastInUnitId int = NULL,
	@LastInDate datetime = NULL,
	@LastOutUnitId int = NULL,
	@LastOutQuantity float = NULL,
	@LastOutPrice float = NULL,
	@LastOutDate datetime = NULL,
	@ExtraMoney float,
	@Weight float,
	@Length float,
	@Level1CalculationTypeId int,
	@Level1Value float,
	@Level2CalculationTypeId int,
	@Level2Value float,
	@Level3CalculationTypeId int,
	@Level3Value float,
	@Level4CalculationTypeId int,
	@Level4Value float,
	@Level5CalculationTypeId int,
	@Level5Value float,
	@ProductAverageCost_SmallestUnit float,
	@ProductAvailableQuantity_SmallestUnit float
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID bigint) ;
INSERT INTO [prod].[Product]
(	[Name],
	[Code],
	[ProductOptionId],
	[ProductCategoryId],
	[PricingMethod],
	[SerialCount],
	[EnterDate],
	[ModifiedDate],
	[Description],
	[DetaiForPurchase],
	[DetailForSale],
	[IsActive],
	[ReOrderLimitAlarm],
	[ReOrderLimit],
	[ReOrderQuantity],
	[IsWarrenty],
	[WarrentyperiodInDays],
	[ExpirationDaysAlert],
	[NoSalesAlert],
	[NoSalesDaysAlert],
	[AccountIDStock],
	[AccountIDSales],
	[AccountIDSalesCost],
	[IsDiscountable],
	[IsDiscountPercent],
	[DiscountSale],
	[IsTaxable],
	[IsTaxPercent],
	[TaxSale],
	[LastInQuantity],
	[LastInPrice],
	[LastInUnitId],
	[LastInDate],
	[LastOutUnitId],
	[LastOutQuantity],
	[LastOutPrice],
	[LastOutDate],
	[ExtraMoney],
	[Weight],
	[Length],
	[Level1CalculationTypeId],
	[Level1Value],
	[Level2CalculationTypeId],
	[Level2Value],
	[Level3CalculationTypeId],
	[Level3Value],
	[Level4CalculationTypeId],
	[Level4Value],
	[Level5CalculationTypeId],
	[Level5Value],
	[ProductAverageCost_SmallestUnit],
	[ProductAvailableQuantity_SmallestUnit] )
 output inserted.[Id] into @key
Values
(	@Name,
	@Code,
	@ProductOptionId,
	@ProductCategoryId,
	@PricingMethod,
	@SerialCount,
	@EnterDate,
	@ModifiedDate,
	@Description,
	@DetaiForPurchase,
	@DetailForSale,
	@IsActive,
	@ReOrderLimitAlarm,
	@ReOrderLimit,
	@ReOrderQuantity,
	@IsWarrenty,
	@WarrentyperiodInDays,
	@ExpirationDaysAlert,
	@NoSalesAlert,
	@NoSalesDaysAlert,
	@AccountIDStock,
	@AccountIDSales,
	@AccountIDSalesCost,
	@IsDiscountable,
	@IsDiscountPercent,
	@DiscountSale,
	@IsTaxable,
	@IsTaxPercent,
	@TaxSale,
	@LastInQuantity,
	@LastInPrice,
	@LastInUnitId,
	@LastInDate,
	@LastOutUnitId,
	@LastOutQuantity,
	@LastOutPrice,
	@LastOutDate,
	@ExtraMoney,
	@Weight,
	@Length,
	@Level1CalculationTypeId,
	@Level1Value,
	@Level2CalculationTypeId,
	@Level2Value,
	@Level3CalculationTypeId,
	@Level3Value,
	@Level4CalculationTypeId,
	@Level4Value,
	@Level5CalculationTypeId,
	@Level5Value,
	@ProductAverageCost_SmallestUnit,
	@ProductAvailableQuantity_SmallestUnit )

SELECT
	[Id],
	[Name],
	[Code],
	[ProductOptionId],
	[ProductCategoryId],
	[PricingMethod],
	[SerialCount],
	[EnterDate],
	[ModifiedDate],
	[Description],
	[DetaiForPurchase],
	[DetailForSale],
	[IsActive],
	[ReOrderLimitAlarm],
	[ReOrderLimit],
	[ReOrderQuantity],
	[IsWarrenty],
	[WarrentyperiodInDays],
	[ExpirationDaysAlert],
	[NoSalesAlert],
	[NoSalesDaysAlert],
	[AccountIDStock],
	[AccountIDSales],
	[AccountIDSalesCost],
	[IsDiscountable],
	[IsDiscountPercent],
	[DiscountSale],
	[IsTaxable],
	[IsTaxPercent],
	[TaxSale],
	[LastInQuantity],
	[LastInPrice],
	[LastInUnitId],
	[LastInDate],
	[LastOutUnitId],
	[LastOutQuantity],
	[LastOutPrice],
	[LastOutDate],
	[ExtraMoney],
	[Weight],
	[Length],
	[Level1CalculationTypeId],
	[Level1Value],
	[Level2CalculationTypeId],
	[Level2Value],
	[Level3CalculationTypeId],
	[Level3Value],
	[Level4CalculationTypeId],
	[Level4Value],
	[Level5CalculationTypeId],
	[Level5Value],
	[ProductAverageCost_SmallestUnit],
	[ProductAvailableQuantity_SmallestUnit]
FROM [prod].[Product]
WHERE
[Id] in ( select * from @key )
END'
");
            
            Sql(@"IF OBJECT_ID ( 'SP_Product_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_Product_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Update
	@Id bigint,
	@Name nvarchar(200),
	@Code nvarchar(50),
	@ProductOptionId int,
	@ProductCategoryId int,
	@PricingMethod int,
	@SerialCount int,
	@EnterDate datetime,
	@ModifiedDate datetime,
	@Description nvarchar(200),
	@DetaiForPurchase nvarchar(Max),
	@DetailForSale nvarchar(50),
	@IsActive bit,
	@ReOrderLimitAlarm bit,
	@ReOrderLimit float,
	@ReOrderQuantity float,
	@IsWarrenty bit,
	@WarrentyperiodInDays int,
	@ExpirationDaysAlert int,
	@NoSalesAlert bit,
	@NoSalesDaysAlert float,
	@AccountIDStock int,
	@AccountIDSales int,
	@AccountIDSalesCost int,
	@IsDiscountable bit,
	@IsDiscountPercent bit,
	@DiscountSale float,
	@IsTaxable bit,
	@IsTaxPercent bit,
	@TaxSale float,
	@LastInQuantity float = NULL,
	@LastInPrice float = NULL,
	@LastInUnitId int = NULL,
	@LastInDate datetime = NULL,
	@LastOutUnitId int = NULL,
	@LastOutQuantity float = NULL,
	@LastOutPrice float = NULL,
	@LastOutDate datetime = NULL,
	@ExtraMoney float,
	@Weight float,
	@Length float,
	@Level1CalculationTypeId int,
	@Level1Value float,
	@Level2CalculationTypeId int,
	@Level2Value float,
	@Level3CalculationTypeId int,
	@Level3Value float,
	@Level4CalculationTypeId int,
	@Level4Value float,
	@Level5CalculationTypeId int,
	@Level5Value float,
	@ProductAverageCost_SmallestUnit float,
	@ProductAvailableQuantity_SmallestUnit float
AS
BEGIN
SET NOCOUNT ON;
UPDATE [prod].[Product]
SET
	[Name] = @Name,
	[Code] = @Code,
	[ProductOptionId] = @ProductOptionId,
	[ProductCategoryId] = @ProductCategoryId,
	[PricingMethod] = @PricingMethod,
	[SerialCount] = @SerialCount,
	[EnterDate] = @EnterDate,
	[ModifiedDate] = @ModifiedDate,
	[Description] = @Description,
	[DetaiForPurchase] = @DetaiForPurchase,
	[DetailForSale] = @DetailForSale,
	[IsActive] = @IsActive,
	[ReOrderLimitAlarm] = @ReOrderLimitAlarm,
	[ReOrderLimit] = @ReOrderLimit,
	[ReOrderQuantity] = @ReOrderQuantity,
	[IsWarrenty] = @IsWarrenty,
	[WarrentyperiodInDays] = @WarrentyperiodInDays,
	[ExpirationDaysAlert] = @ExpirationDaysAlert,
	[NoSalesAlert] = @NoSalesAlert,
	[NoSalesDaysAlert] = @NoSalesDaysAlert,
	[AccountIDStock] = @AccountIDStock,
	[AccountIDSales] = @AccountIDSales,
	[AccountIDSalesCost] = @AccountIDSalesCost,
	[IsDiscountable] = @IsDiscountable,
	[IsDiscountPercent] = @IsDiscountPercent,
	[DiscountSale] = @DiscountSale,
	[IsTaxable] = @IsTaxable,
	[IsTaxPercent] = @IsTaxPercent,
	[TaxSale] = @TaxSale,
	[LastInQuantity] = @LastInQuantity,
	[LastInPrice] = @LastInPrice,
	[LastInUnitId] = @LastInUnitId,
	[LastInDate] = @LastInDate,
	[LastOutUnitId] = @LastOutUnitId,
	[LastOutQuantity] = @LastOutQuantity,
	[LastOutPrice] = @LastOutPrice,
	[LastOutDate] = @LastOutDate,
	[ExtraMoney] = @ExtraMoney,
	[Weight] = @Weight,
	[Length] = @Length,
	[Level1CalculationTypeId] = @Level1CalculationTypeId,
	[Level1Value] = @Level1Value,
	[Level2CalculationTypeId] = @Level2CalculationTypeId,
	[Level2Value] = @Level2Value,
	[Level3CalculationTypeId] = @Level3CalculationTypeId,
	[Level3Value] = @Level3Value,
	[Level4CalculationTypeId] = @Level4CalculationTypeId,
	[Level4Value] = @Level4Value,
	[Level5CalculationTypeId] = @Level5CalculationTypeId,
	[Level5Value] = @Level5Value,
	[ProductAverageCost_SmallestUnit] = @ProductAverageCost_SmallestUnit,
	[ProductAvailableQuantity_SmallestUnit] = @ProductAvailableQuantity_SmallestUnit
WHERE
Id = @Id


SELECT
	[Id],
	[Name],
	[Code],
	[ProductOptionId],
	[ProductCategoryId],
	[PricingMethod],
	[SerialCount],
	[EnterDate],
	[ModifiedDate],
	[Description],
	[DetaiForPurchase],
	[DetailForSale],
	[IsActive],
	[ReOrderLimitAlarm],
	[ReOrderLimit],
	[ReOrderQuantity],
	[IsWarrenty],
	[WarrentyperiodInDays],
	[ExpirationDaysAlert],
	[NoSalesAlert],
	[NoSalesDaysAlert],
	[AccountIDStock],
	[AccountIDSales],
	[AccountIDSalesCost],
	[IsDiscountable],
	[IsDiscountPercent],
	[DiscountSale],
	[IsTaxable],
	[IsTaxPercent],
	[TaxSale],
	[LastInQuantity],
	[LastInPrice],
	[LastInUnitId],
	[LastInDate],
	[LastOutUnitId],
	[LastOutQuantity],
	[LastOutPrice],
	[LastOutDate],
	[ExtraMoney],
	[Weight],
	[Length],
	[Level1CalculationTypeId],
	[Level1Value],
	[Level2CalculationTypeId],
	[Level2Value],
	[Level3CalculationTypeId],
	[Level3Value],
	[Level4CalculationTypeId],
	[Level4Value],
	[Level5CalculationTypeId],
	[Level5Value],
	[ProductAverageCost_SmallestUnit],
	[ProductAvailableQuantity_SmallestUnit]
FROM [prod].[Product]
WHERE
[Id] = @Id

END'
");
            
            // @Id has no default, so it must be supplied. The procedure returns every column of
            // each row whose Id equals @Id, read under NOLOCK. When there is no match, it returns
            // an empty result set.
            Sql(@"IF OBJECT_ID ( 'SP_Product_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_Product_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Select_ByID
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [prod].[Product] WITH(NOLOCK)
Where
	([Id] = @Id)
END'
");
            
            // Lists products in stock that have had no sale within the allowed number of days. The
            // window starts at LastOutDate, or at LastInDate if there has been no sale. Its length
            // is @Period when given, or the product's own NoSalesDaysAlert otherwise. Passing
            // @Period also includes products whose NoSalesAlert is off. Example: a last sale 40
            // days ago with a 30-day limit gives a deadline 10 days ago, so the row appears with
            // RemainingDays = -10. If both dates are NULL, the deadline is NULL and the row is
            // excluded.
            Sql(@"ALTER PROCEDURE [dbo].[SP_RPT_LazyProducts]
                                @CompanyID int = NULL ,
                                @BranchID int = NULL ,
                                @StoreID int = NULL ,
								@Period int = NULL ,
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
	                                datediff(day,GETDATE(),DATEADD(day, ISNULL(@Period ,NoSalesDaysAlert) , ISNULL(LastOutDate ,LastInDate))) AS RemainingDays
	                                from View_Product
	                                where 
					                (@Period IS NOT NULL OR NoSalesAlert = 1)
	                                AND DATEADD(day, ISNULL(@Period ,NoSalesDaysAlert) , ISNULL(LastOutDate ,LastInDate)) < GETDATE()
	                                --AND DATEADD(day, NoSalesDaysAlert + (NoSalesDaysAlert * 20 /100) , ISNULL(LastOutDate ,LastInDate)) < GETDATE()
                                    AND (CompanyId = @CompanyID OR @CompanyID IS NULL)
	                                AND ( BranchId = @BranchID OR @BranchID IS NULL)
	                                AND (StoreID = @StoreID OR @StoreID IS NULL)
	                                AND (ProductCategoryId = @CategoryID OR @CategoryID IS NULL)
	                                And ProductAvailableQuantity_SmallestUnit > 0
                                END");
            
            // Recomputes cached figures for one product from [prod].[Stock] and the latest
            // purchase and sale. Average cost is the net stock value divided by the net quantity,
            // or 0 when the net quantity is 0. Example: 10 units in at 5 and 4 out at 5 gives
            // (50-20)/6 = 5. The INNER JOIN means a product with no Stock rows is left unchanged.
            // Last price and quantity are converted to the smallest unit using that unit's
            // Unit_ValueOfSmallest. For example, a box of 12 at 60 becomes 5, and 2 boxes become
            // 24. When there is no purchase or sale, OUTER APPLY yields NULLs and the matching
            // Last* columns are set to NULL.
            Sql(@"ALTER PROCEDURE [dbo].[Update_Product_AverageCost_LastCost_Quantity_StockTotal]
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
	                , LastInPrice = vPur.Price / vProdPur.Unit_ValueOfSmallest
	                , LastInDate = vPur.Date
	                , LastInQuantity = vPur.Count * vProdPur.Unit_ValueOfSmallest

				    , LastOutUnitId = vSale.UnitId
	                , LastOutPrice = vSale.Price / vProdSale.Unit_ValueOfSmallest
	                , LastOutDate = vSale.Date
	                , LastOutQuantity = vSale.Count * vProdSale.Unit_ValueOfSmallest
				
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
	                OUTER APPLY ( select top 1 * from View_Purchase where View_Purchase.ProductId = p.Id order by View_Purchase.Date desc , View_Purchase.PurchaseHeaderID desc) vPur
	                OUTER APPLY ( select top 1 * from View_SalesInvoice where View_SalesInvoice.ProductId = p.Id order by View_SalesInvoice.Date desc , View_SalesInvoice.SalesInvoiceHeaderID desc) vSale
	                OUTER APPLY ( select top 1 * from View_Product  where View_Product.ProductId = p.Id and View_Product.UnitId = vPur.UnitId ) vProdPur
		            OUTER APPLY ( select top 1 * from View_Product  where View_Product.ProductId = p.Id and View_Product.UnitId = vSale.UnitId ) vProdSale
	                WHERE p.Id = @ProductId



	                UPDATE st
	                SET 
	                  st.AvailableQuantity = stock.Quantity_Unit
	                , st.AvailableQuantity_SmallestUnit = stock_smallest.Quantity_Smallest
	                , st.LastInPrice = vPur.Price / vProdPur.Unit_ValueOfSmallest
	                , st.LastInDate = vPur.Date
	                , st.LastInQuantity = vPur.Count * vProdPur.Unit_ValueOfSmallest

					, st.LastOutPrice = vSale.Price / vProdSale.Unit_ValueOfSmallest
					, st.LastOutDate = vSale.Date
					, st.LastOutQuantity = vSale.Count * vProdSale.Unit_ValueOfSmallest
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

	                OUTER APPLY ( select top 1 * from View_Purchase where View_Purchase.ProductId = st.ProductId and View_Purchase.StoreId = st.StoreId order by View_Purchase.Date desc , View_Purchase.PurchaseHeaderID desc) vPur
	                OUTER APPLY ( select top 1 * from View_SalesInvoice where View_SalesInvoice.ProductId = st.ProductId and View_SalesInvoice.StoreId = st.StoreId order by View_SalesInvoice.Date desc , View_SalesInvoice.SalesInvoiceHeaderID desc) vSale
	                OUTER APPLY ( select top 1 * from View_Product  where View_Product.ProductId = st.ProductId and View_Product.UnitId = vPur.UnitId ) vProdPur
		            OUTER APPLY ( select top 1 * from View_Product  where View_Product.ProductId = st.ProductId and View_Product.UnitId = vSale.UnitId ) vProdSale
	                WHERE st.ProductId = @ProductId

                END
                ");
        }
        
        /// <summary>
        /// Rolling back this migration runs no SQL, so the procedures stay as Up left them.
        /// </summary>
        public override void Down()
        {
        }
    }
}
