/*
 * Brings the database schema and seed data up to the shape the model expects by running three
 * steps in a fixed order. Seed first redefines the View_Product view, then replaces the stored
 * procedures that read and write products, the view and the cash receipt report, and last grants
 * the MenuStock role to user 1 if no user holds it yet. Each step opens and disposes its own
 * context, so no state passes between steps except what has already been written to the database.
 * The view step is async and is waited on before the procedure step starts, because the view
 * procedures filter on the view's columns.
 */
#region

using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using Z.Data.Model;

#endregion

namespace Z.Data.DataInitializer
{
    /// <summary>
    /// Implements IMigrationSeed through its single public method Seed; every other method is a
    /// private step that Seed calls.
    /// </summary>
    public class DataInitializer_v218 : IMigrationSeed
    {
        #region ============================================= PrivateMembers ==============================================

        /// <summary>
        /// Created whenever an instance is constructed. Each method below declares a local context
        /// with this same name inside a using block, so the work in those methods runs on
        /// short-lived contexts that are disposed when the block ends.
        /// </summary>
        private readonly AdvancedIAP_WinFormsEntities _context = new AdvancedIAP_WinFormsEntities();

        #endregion

        #region ==================================================== Seed =====================================================

        /// <summary>
        /// The order matters. The view procedures filter on columns such as StockTotalId and
        /// Level1Price. SQL Server checks column names against an existing view when it creates a
        /// procedure, so the view must be altered before those procedures are recreated. Each raw
        /// SQL call commits on its own, so an exception in a later step leaves the earlier changes
        /// in place. The exception then propagates to the caller, and nothing here retries it.
        /// </summary>
        public void Seed()
        {
            // Task.Run starts the async method on a thread-pool thread with no synchronization
            // context. Blocking on it therefore cannot deadlock against a captured UI context.
            // GetAwaiter().GetResult() waits for completion and rethrows the original exception
            // rather than wrapping it in an AggregateException.
            Task.Run(() => updateViews()).GetAwaiter().GetResult();
            // Runs only after the view change above has completed, because the blocking wait
            // returns only then.
            updateStoredProcedures();
            // Runs last and independently of the schema steps; it writes ordinary rows through the
            // entity model rather than raw SQL.
            addUserToRole();
        }

        /// <summary>
        /// Inserts one UserRole row, linked to a newly created Role named MenuStock, for the user
        /// with id 1. It does so only when no UserRole row anywhere references a role of that name.
        /// A second run finds the row and does nothing, so the method can be repeated. The test
        /// looks only at UserRole rows joined to their Role. A Role named MenuStock that has no
        /// UserRole rows does not stop another Role with the same name from being added.
        /// </summary>
        private void addUserToRole()
        {
            // This local shadows the class field, so the lookup and the insert share this one
            // context, which is disposed at the end of the block.
            using (var _context = new AdvancedIAP_WinFormsEntities())
            {
                // Any is translated into a single EXISTS query that joins UserRole to Role on the
                // navigation property and compares Name. No rows are loaded into memory. For
                // example, if user 4 already holds MenuStock, the check succeeds and user 1 is not
                // given the role.
                if (
                    !_context.Set<UserRole>().Any(c => c.Role.Name == "MenuStock")
                    )
                {
                    // Attaching a new Role object through the navigation property makes EF add
                    // both entities. EF inserts the Role first and then fills in the UserRole's
                    // role key from the key the database generates. Datatype is stored as the CLR
                    // type name produced by typeof(bool).ToString(), which is "System.Boolean".
                    // Value holds the text "true" rather than a bool, which matches that Datatype.
                    _context.Set<UserRole>().Add(new UserRole
                    {
                        Role = new Role()
                        {
                            Name = "MenuStock",
                            DescriptionAr = "MenuStock",
                            DescriptionEn = "MenuStock",
                            Datatype = typeof(bool).ToString()
                        },
                        UserId = 1,
                        Value = "true"
                    });
                    // Writes the Role and UserRole inserts together in one transaction, so either
                    // both rows are stored or neither is.
                    _context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Redefines View_Product so that each row describes one StockTotal record. Each row
        /// carries that record's product, store, unit and unit-conversion details, plus five
        /// computed level prices. ALTER VIEW requires the view to exist already. It keeps the
        /// view's identity and permissions and replaces only its definition.
        /// </summary>
        private async Task updateViews()
        {
            // Uses its own context for the same reason as the other steps; the connection is
            // released when the block ends.
            using (var _context = new AdvancedIAP_WinFormsEntities())
            {

                // All joins are inner joins, so a StockTotal row appears only if its product,
                // store and unit exist, and its product has an option and a category. A
                // ProductUnit row must also pair that same product with that same unit. For
                // example, stock of product 7 in unit 3 shows up only if a ProductUnit row for
                // product 7 and unit 3 exists. Two such rows would show it twice. Each level price
                // passes that level's calculation type and value, the product's average cost per
                // smallest unit, and the unit's ValueOfSmallest to FN_CalculateLevelPrice. As a
                // result, the same product can show different prices per unit.
                await _context.Database.ExecuteSqlCommandAsync(@"ALTER VIEW [dbo].[View_Product]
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
                                                            prod.Product.AttributesName AS ProductAttributesName ,
                                                            prod.Product.AttributesIds AS ProductAttributesIds ,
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
                                                            INNER JOIN prod.ProductCategory ON prod.Product.ProductCategoryId = prod.ProductCategory.Id");

                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// Sends three batches on three separate contexts. The cash receipt report procedure is
        /// altered in place. The procedures over the Product table are then dropped and recreated,
        /// and the procedures over View_Product last. CREATE PROCEDURE must be the first statement
        /// in a batch, and a single command string cannot contain GO. Each CREATE is therefore
        /// wrapped in sp_executesql, which runs it as its own batch. Inside those N'...' strings,
        /// doubled quotes such as ''%'' become single quotes when the inner statement runs.
        /// </summary>
        private void updateStoredProcedures()
        {
            // Inside the report procedure, if @BranchID is NULL, the scalar lookup for
            // @AccountChartId matches no Branch row and yields NULL. The first account comparison
            // then never holds, and only the per-branch subquery can match. @CompanyID has no
            // default, so a caller must pass it, but passing NULL turns the company filter off.
            // Rows are ordered by date alone, so rows with the same date come back in no fixed
            // order.
            using (var _context = new AdvancedIAP_WinFormsEntities())
            {

                // ALTER keeps the existing procedure and its permissions, so SP_RPT_ReceiptCash
                // must already exist. @UseCashier is fixed at 0, so the account is always the
                // branch's MainCash_AccountChartId; the commented-out lookup is not run. The
                // account is read only for @BranchID. When @BranchID is NULL, each row is matched
                // against the cash account of its own branch. Each optional filter is skipped
                // when its parameter is NULL; the date bounds are inclusive on both ends. Debit and
                // Credit are taken from the accounted amounts, and rows are returned oldest first.
                _context.Database.ExecuteSqlCommand(
                @"ALTER PROCEDURE [dbo].[SP_RPT_ReceiptCash]
                @CompanyID bigint ,
                @WorkFieldID bigint = NULL,
                @BranchID bigint = NULL,
                @DateFrom date = NULL,
                @DateTo date = NULL
                AS
	                SET NOCOUNT ON;

	                -- رقم الحساب المربوط بالنقدية
	                --declare @UseCashier bit = ( select com.CompanyConfiguration.Value 
						                                    --       from com.CompanyConfiguration
						                                    --       inner join com.Configuration on com.Configuration.Id = com.CompanyConfiguration.ConfigurationId
						                                    --       where com.Configuration.Name = 'UseCashier')

	                declare @UseCashier bit = 0 ;
	                declare @AccountChartId int = ( select 
							                                        case @UseCashier when 0 then com.Branch.MainCash_AccountChartId else com.Branch.ParentCash_AccountChartId end from com.Branch where Id = @BranchID )

	                SELECT
	                acc.JournalEntryDetail.Id,
	                acc.JournalEntryHeader.CompanyId,
	                acc.JournalEntryHeader.BranchId,
	                acc.JournalEntryHeader.WorkFieldId,
	                acc.JournalEntryDetail.CurrencyId,
	                acc.JournalEntryDetail.CurrencyValue,
	                acc.JournalEntryHeader.[Description],
	                acc.JournalEntryDetail.AccountedDebit as [Debit],
	                acc.JournalEntryDetail.AccountedCredit as [Credit],
	                acc.JournalEntryHeader.[Date]

	                From acc.JournalEntryDetail
	                inner join acc.JournalEntryHeader on acc.JournalEntryHeader.Id = acc.JournalEntryDetail.JournalEntryHeaderId
	                Where (acc.JournalEntryDetail.AccountChartId = @AccountChartId
	                       OR (@BranchID IS NULL AND acc.JournalEntryDetail.AccountChartId in ( select case @UseCashier when 0 then com.Branch.MainCash_AccountChartId else com.Branch.ParentCash_AccountChartId end from com.Branch where com.Branch.Id = acc.JournalEntryHeader.BranchId )))
	                AND (acc.JournalEntryHeader.[CompanyId] = @CompanyID OR @CompanyID IS NULL)
	                AND (acc.JournalEntryHeader.[BranchId] = @BranchID OR @BranchID IS NULL)
	                AND (acc.JournalEntryHeader.[WorkFieldId] = @WorkFieldID OR @WorkFieldID IS NULL)
	                AND (acc.JournalEntryHeader.[Date] >= @DateFrom OR @DateFrom IS NULL )
	                AND (acc.JournalEntryHeader.[Date] <= @DateTo OR @DateTo IS NULL )
	                order by  acc.JournalEntryHeader.Date ASC
                ");

            }

            // Second batch, on a fresh context, covering the procedures that work directly on the
            // prod.Product table.
            using (var _context = new AdvancedIAP_WinFormsEntities())
            {

                // Each procedure is dropped only if it already exists, then recreated, so the
                // batch works on both new and existing databases. Dropping a procedure loses any
                // permissions granted on it. The search procedures treat every NULL parameter as
                // "no filter". A NULL text parameter makes '%'+NULL+'%' NULL, so only the IS NULL
                // branch holds. Text filters are substring matches: 'ab' matches "Tab" and "abc",
                // and % or _ in the input act as wildcards. An empty string matches every non-NULL
                // value. Number filters need exact equality, and each From/To date pair is
                // inclusive at both ends.
                _context.Database.ExecuteSqlCommand(
                    @"
                IF OBJECT_ID ( 'SP_Product_SelectAll', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_Product_SelectAll

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_SelectAll
                AS
                BEGIN
                SET NOCOUNT ON;
                SELECT *
                FROM [prod].[Product] WITH(NOLOCK)
                END'


                IF OBJECT_ID ( 'SP_Product_Select', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_Product_Select

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Select
	                @Id bigint = NULL,
	                @Name nvarchar(200) = NULL,
	                @Code nvarchar(50) = NULL,
	                @AttributesName nvarchar(Max) = NULL,
	                @AttributesIds nvarchar(Max) = NULL,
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
	                 AND ([AttributesName] LIKE ''%''+ @AttributesName +''%'' OR @AttributesName IS NULL )
	                 AND ([AttributesIds] LIKE ''%''+ @AttributesIds +''%'' OR @AttributesIds IS NULL )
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


                IF OBJECT_ID ( 'SP_Product_FirstOrDefault', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_Product_FirstOrDefault

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_FirstOrDefault
	                @Id bigint = NULL,
	                @Name nvarchar(200) = NULL,
	                @Code nvarchar(50) = NULL,
	                @AttributesName nvarchar(Max) = NULL,
	                @AttributesIds nvarchar(Max) = NULL,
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
	                 AND ([AttributesName] LIKE ''%''+ @AttributesName +''%'' OR @AttributesName IS NULL )
	                 AND ([AttributesIds] LIKE ''%''+ @AttributesIds +''%'' OR @AttributesIds IS NULL )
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


                IF OBJECT_ID ( 'SP_Product_Count', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_Product_Count

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Count
	                @Id bigint = NULL,
	                @Name nvarchar(200) = NULL,
	                @Code nvarchar(50) = NULL,
	                @AttributesName nvarchar(Max) = NULL,
	                @AttributesIds nvarchar(Max) = NULL,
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
	                 AND ([AttributesName] LIKE ''%''+ @AttributesName +''%'' OR @AttributesName IS NULL )
	                 AND ([AttributesIds] LIKE ''%''+ @AttributesIds +''%'' OR @AttributesIds IS NULL )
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


                IF OBJECT_ID ( 'SP_Product_Select_ByID', 'P' ) IS NOT NULL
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


                IF OBJECT_ID ( 'SP_Product_Insert', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_Product_Insert

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Insert
	                @Name nvarchar(200),
	                @Code nvarchar(50),
	                @AttributesName nvarchar(Max),
	                @AttributesIds nvarchar(Max),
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
	                [AttributesName],
	                [AttributesIds],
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
	                @AttributesName,
	                @AttributesIds,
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
	                [AttributesName],
	                [AttributesIds],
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


                IF OBJECT_ID ( 'SP_Product_Update', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_Product_Update

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Update
	                @Id bigint,
	                @Name nvarchar(200),
	                @Code nvarchar(50),
	                @AttributesName nvarchar(Max),
	                @AttributesIds nvarchar(Max),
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
	                [AttributesName] = @AttributesName,
	                [AttributesIds] = @AttributesIds,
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
	                [AttributesName],
	                [AttributesIds],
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


                IF OBJECT_ID ( 'SP_Product_Delete', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_Product_Delete

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_Product_Delete
	                @Id bigint
                AS
                BEGIN
                SET NOCOUNT ON;
                DELETE FROM [prod].[Product]
                WHERE
                [Id] = @Id

                END'

                ");
            }

            // Third batch, on a fresh context, covering the procedures that read View_Product. It
            // must run after the view is altered, because these procedures name the view's
            // columns.
            using (var _context = new AdvancedIAP_WinFormsEntities())
            {

                // These procedures follow the same NULL-skips-filter and substring-match rules as
                // the Product procedures, but they read from View_Product, where each row is one
                // stock record rather than one product. Count therefore counts stock rows: a
                // product held in two stores, or in two units in one store, counts as two.
                // FirstOrDefault takes TOP 1 with no ORDER BY, so which matching row it returns is
                // not fixed. The level-price filters compare computed float values for exact
                // equality.
                _context.Database.ExecuteSqlCommand(
                    @"
                IF OBJECT_ID ( 'SP_View_Product_SelectAll', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_View_Product_SelectAll

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_Product_SelectAll
                AS
                BEGIN
                SET NOCOUNT ON;
                SELECT *
                FROM [dbo].[View_Product] WITH(NOLOCK)
                END'


                IF OBJECT_ID ( 'SP_View_Product_Select', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_View_Product_Select

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_Product_Select
	                @StockTotalId bigint = NULL,
	                @StoreId int = NULL,
	                @CompanyId int = NULL,
	                @BranchId int = NULL,
	                @UnitId int = NULL,
	                @ProductId bigint = NULL,
	                @UnitName nvarchar(Max) = NULL,
	                @StoreName nvarchar(Max) = NULL,
	                @StoreNumber nvarchar(Max) = NULL,
	                @ProductName nvarchar(Max) = NULL,
	                @ProductCode nvarchar(Max) = NULL,
	                @ProductAttributesName nvarchar(Max) = NULL,
	                @ProductAttributesIds nvarchar(Max) = NULL,
	                @ProductCategoryId int = NULL,
	                @ProductCategoryName nvarchar(Max) = NULL,
	                @ProductOptionId int = NULL,
	                @ProductOptionName nvarchar(Max) = NULL,
	                @SerialCount int = NULL,
	                @EnterDate_From datetime = NULL,
	                @EnterDate_To datetime = NULL,
	                @ModifiedDate_From datetime = NULL,
	                @ModifiedDate_To datetime = NULL,
	                @Description nvarchar(Max) = NULL,
	                @DetaiForPurchase nvarchar(Max) = NULL,
	                @DetailForSale nvarchar(Max) = NULL,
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
	                @LastInDate_From datetime = NULL,
	                @LastInDate_To datetime = NULL,
	                @LastOutQuantity float = NULL,
	                @LastOutPrice float = NULL,
	                @LastOutDate_From datetime = NULL,
	                @LastOutDate_To datetime = NULL,
	                @ExtraMoney float = NULL,
	                @Weight float = NULL,
	                @Length float = NULL,
	                @StockTotalLastOutDate_From datetime = NULL,
	                @StockTotalLastOutDate_To datetime = NULL,
	                @StockTotalLastOutPrice float = NULL,
	                @StockTotalLastOutQuantity float = NULL,
	                @StockTotalLastInDate_From datetime = NULL,
	                @StockTotalLastInDate_To datetime = NULL,
	                @StockTotalLastInPrice float = NULL,
	                @StockTotalLastInQuantity float = NULL,
	                @ProductIsActive bit = NULL,
	                @ProductCategoryIsActive bit = NULL,
	                @UnitIsActive bit = NULL,
	                @IsSmallest bit = NULL,
	                @IsMasterBuy bit = NULL,
	                @IsMasterSale bit = NULL,
	                @Unit_ValueOfSmallest float = NULL,
	                @Level1Price float = NULL,
	                @Level2Price float = NULL,
	                @Level3Price float = NULL,
	                @Level4Price float = NULL,
	                @Level5Price float = NULL,
	                @ProductAverageCost_SmallestUnit float = NULL,
	                @ProductAvailableQuantity_SmallestUnit float = NULL,
	                @StoreAvailableQuantity float = NULL,
	                @StoreAvailableQuantity_SmallestUnit float = NULL
                AS
                BEGIN
                SET NOCOUNT ON;
                SELECT *
                FROM [dbo].[View_Product] WITH(NOLOCK)
                Where
	                ([StockTotalId] = @StockTotalId OR @StockTotalId IS NULL )
	                 AND ([StoreId] = @StoreId OR @StoreId IS NULL )
	                 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	                 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	                 AND ([UnitId] = @UnitId OR @UnitId IS NULL )
	                 AND ([ProductId] = @ProductId OR @ProductId IS NULL )
	                 AND ([UnitName] LIKE ''%''+ @UnitName +''%'' OR @UnitName IS NULL )
	                 AND ([StoreName] LIKE ''%''+ @StoreName +''%'' OR @StoreName IS NULL )
	                 AND ([StoreNumber] LIKE ''%''+ @StoreNumber +''%'' OR @StoreNumber IS NULL )
	                 AND ([ProductName] LIKE ''%''+ @ProductName +''%'' OR @ProductName IS NULL )
	                 AND ([ProductCode] LIKE ''%''+ @ProductCode +''%'' OR @ProductCode IS NULL )
	                 AND ([ProductAttributesName] LIKE ''%''+ @ProductAttributesName +''%'' OR @ProductAttributesName IS NULL )
	                 AND ([ProductAttributesIds] LIKE ''%''+ @ProductAttributesIds +''%'' OR @ProductAttributesIds IS NULL )
	                 AND ([ProductCategoryId] = @ProductCategoryId OR @ProductCategoryId IS NULL )
	                 AND ([ProductCategoryName] LIKE ''%''+ @ProductCategoryName +''%'' OR @ProductCategoryName IS NULL )
	                 AND ([ProductOptionId] = @ProductOptionId OR @ProductOptionId IS NULL )
	                 AND ([ProductOptionName] LIKE ''%''+ @ProductOptionName +''%'' OR @ProductOptionName IS NULL )
	                 AND ([SerialCount] = @SerialCount OR @SerialCount IS NULL )
	                 AND ([EnterDate] >= @EnterDate_From OR @EnterDate_From IS NULL )
	                 AND ([EnterDate] <= @EnterDate_To OR @EnterDate_To IS NULL )
	                 AND ([ModifiedDate] >= @ModifiedDate_From OR @ModifiedDate_From IS NULL )
	                 AND ([ModifiedDate] <= @ModifiedDate_To OR @ModifiedDate_To IS NULL )
	                 AND ([Description] LIKE ''%''+ @Description +''%'' OR @Description IS NULL )
	                 AND ([DetaiForPurchase] LIKE ''%''+ @DetaiForPurchase +''%'' OR @DetaiForPurchase IS NULL )
	                 AND ([DetailForSale] LIKE ''%''+ @DetailForSale +''%'' OR @DetailForSale IS NULL )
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
	                 AND ([LastInDate] >= @LastInDate_From OR @LastInDate_From IS NULL )
	                 AND ([LastInDate] <= @LastInDate_To OR @LastInDate_To IS NULL )
	                 AND ([LastOutQuantity] = @LastOutQuantity OR @LastOutQuantity IS NULL )
	                 AND ([LastOutPrice] = @LastOutPrice OR @LastOutPrice IS NULL )
	                 AND ([LastOutDate] >= @LastOutDate_From OR @LastOutDate_From IS NULL )
	                 AND ([LastOutDate] <= @LastOutDate_To OR @LastOutDate_To IS NULL )
	                 AND ([ExtraMoney] = @ExtraMoney OR @ExtraMoney IS NULL )
	                 AND ([Weight] = @Weight OR @Weight IS NULL )
	                 AND ([Length] = @Length OR @Length IS NULL )
	                 AND ([StockTotalLastOutDate] >= @StockTotalLastOutDate_From OR @StockTotalLastOutDate_From IS NULL )
	                 AND ([StockTotalLastOutDate] <= @StockTotalLastOutDate_To OR @StockTotalLastOutDate_To IS NULL )
	                 AND ([StockTotalLastOutPrice] = @StockTotalLastOutPrice OR @StockTotalLastOutPrice IS NULL )
	                 AND ([StockTotalLastOutQuantity] = @StockTotalLastOutQuantity OR @StockTotalLastOutQuantity IS NULL )
	                 AND ([StockTotalLastInDate] >= @StockTotalLastInDate_From OR @StockTotalLastInDate_From IS NULL )
	                 AND ([StockTotalLastInDate] <= @StockTotalLastInDate_To OR @StockTotalLastInDate_To IS NULL )
	                 AND ([StockTotalLastInPrice] = @StockTotalLastInPrice OR @StockTotalLastInPrice IS NULL )
	                 AND ([StockTotalLastInQuantity] = @StockTotalLastInQuantity OR @StockTotalLastInQuantity IS NULL )
	                 AND ([ProductIsActive] = @ProductIsActive OR @ProductIsActive IS NULL )
	                 AND ([ProductCategoryIsActive] = @ProductCategoryIsActive OR @ProductCategoryIsActive IS NULL )
	                 AND ([UnitIsActive] = @UnitIsActive OR @UnitIsActive IS NULL )
	                 AND ([IsSmallest] = @IsSmallest OR @IsSmallest IS NULL )
	                 AND ([IsMasterBuy] = @IsMasterBuy OR @IsMasterBuy IS NULL )
	                 AND ([IsMasterSale] = @IsMasterSale OR @IsMasterSale IS NULL )
	                 AND ([Unit_ValueOfSmallest] = @Unit_ValueOfSmallest OR @Unit_ValueOfSmallest IS NULL )
	                 AND ([Level1Price] = @Level1Price OR @Level1Price IS NULL )
	                 AND ([Level2Price] = @Level2Price OR @Level2Price IS NULL )
	                 AND ([Level3Price] = @Level3Price OR @Level3Price IS NULL )
	                 AND ([Level4Price] = @Level4Price OR @Level4Price IS NULL )
	                 AND ([Level5Price] = @Level5Price OR @Level5Price IS NULL )
	                 AND ([ProductAverageCost_SmallestUnit] = @ProductAverageCost_SmallestUnit OR @ProductAverageCost_SmallestUnit IS NULL )
	                 AND ([ProductAvailableQuantity_SmallestUnit] = @ProductAvailableQuantity_SmallestUnit OR @ProductAvailableQuantity_SmallestUnit IS NULL )
	                 AND ([StoreAvailableQuantity] = @StoreAvailableQuantity OR @StoreAvailableQuantity IS NULL )
	                 AND ([StoreAvailableQuantity_SmallestUnit] = @StoreAvailableQuantity_SmallestUnit OR @StoreAvailableQuantity_SmallestUnit IS NULL )
                END'


                IF OBJECT_ID ( 'SP_View_Product_FirstOrDefault', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_View_Product_FirstOrDefault

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_Product_FirstOrDefault
	                @StockTotalId bigint = NULL,
	                @StoreId int = NULL,
	                @CompanyId int = NULL,
	                @BranchId int = NULL,
	                @UnitId int = NULL,
	                @ProductId bigint = NULL,
	                @UnitName nvarchar(Max) = NULL,
	                @StoreName nvarchar(Max) = NULL,
	                @StoreNumber nvarchar(Max) = NULL,
	                @ProductName nvarchar(Max) = NULL,
	                @ProductCode nvarchar(Max) = NULL,
	                @ProductAttributesName nvarchar(Max) = NULL,
	                @ProductAttributesIds nvarchar(Max) = NULL,
	                @ProductCategoryId int = NULL,
	                @ProductCategoryName nvarchar(Max) = NULL,
	                @ProductOptionId int = NULL,
	                @ProductOptionName nvarchar(Max) = NULL,
	                @SerialCount int = NULL,
	                @EnterDate_From datetime = NULL,
	                @EnterDate_To datetime = NULL,
	                @ModifiedDate_From datetime = NULL,
	                @ModifiedDate_To datetime = NULL,
	                @Description nvarchar(Max) = NULL,
	                @DetaiForPurchase nvarchar(Max) = NULL,
	                @DetailForSale nvarchar(Max) = NULL,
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
	                @LastInDate_From datetime = NULL,
	                @LastInDate_To datetime = NULL,
	                @LastOutQuantity float = NULL,
	                @LastOutPrice float = NULL,
	                @LastOutDate_From datetime = NULL,
	                @LastOutDate_To datetime = NULL,
	                @ExtraMoney float = NULL,
	                @Weight float = NULL,
	                @Length float = NULL,
	                @StockTotalLastOutDate_From datetime = NULL,
	                @StockTotalLastOutDate_To datetime = NULL,
	                @StockTotalLastOutPrice float = NULL,
	                @StockTotalLastOutQuantity float = NULL,
	                @StockTotalLastInDate_From datetime = NULL,
	                @StockTotalLastInDate_To datetime = NULL,
	                @StockTotalLastInPrice float = NULL,
	                @StockTotalLastInQuantity float = NULL,
	                @ProductIsActive bit = NULL,
	                @ProductCategoryIsActive bit = NULL,
	                @UnitIsActive bit = NULL,
	                @IsSmallest bit = NULL,
	                @IsMasterBuy bit = NULL,
	                @IsMasterSale bit = NULL,
	                @Unit_ValueOfSmallest float = NULL,
	                @Level1Price float = NULL,
	                @Level2Price float = NULL,
	                @Level3Price float = NULL,
	                @Level4Price float = NULL,
	                @Level5Price float = NULL,
	                @ProductAverageCost_SmallestUnit float = NULL,
	                @ProductAvailableQuantity_SmallestUnit float = NULL,
	                @StoreAvailableQuantity float = NULL,
	                @StoreAvailableQuantity_SmallestUnit float = NULL
                AS
                BEGIN
                SET NOCOUNT ON;
                SELECT Top 1 *
                FROM [dbo].[View_Product] WITH(NOLOCK)
                Where
	                ([StockTotalId] = @StockTotalId OR @StockTotalId IS NULL )
	                 AND ([StoreId] = @StoreId OR @StoreId IS NULL )
	                 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	                 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	                 AND ([UnitId] = @UnitId OR @UnitId IS NULL )
	                 AND ([ProductId] = @ProductId OR @ProductId IS NULL )
	                 AND ([UnitName] LIKE ''%''+ @UnitName +''%'' OR @UnitName IS NULL )
	                 AND ([StoreName] LIKE ''%''+ @StoreName +''%'' OR @StoreName IS NULL )
	                 AND ([StoreNumber] LIKE ''%''+ @StoreNumber +''%'' OR @StoreNumber IS NULL )
	                 AND ([ProductName] LIKE ''%''+ @ProductName +''%'' OR @ProductName IS NULL )
	                 AND ([ProductCode] LIKE ''%''+ @ProductCode +''%'' OR @ProductCode IS NULL )
	                 AND ([ProductAttributesName] LIKE ''%''+ @ProductAttributesName +''%'' OR @ProductAttributesName IS NULL )
	                 AND ([ProductAttributesIds] LIKE ''%''+ @ProductAttributesIds +''%'' OR @ProductAttributesIds IS NULL )
	                 AND ([ProductCategoryId] = @ProductCategoryId OR @ProductCategoryId IS NULL )
	                 AND ([ProductCategoryName] LIKE ''%''+ @ProductCategoryName +''%'' OR @ProductCategoryName IS NULL )
	                 AND ([ProductOptionId] = @ProductOptionId OR @ProductOptionId IS NULL )
	                 AND ([ProductOptionName] LIKE ''%''+ @ProductOptionName +''%'' OR @ProductOptionName IS NULL )
	                 AND ([SerialCount] = @SerialCount OR @SerialCount IS NULL )
	                 AND ([EnterDate] >= @EnterDate_From OR @EnterDate_From IS NULL )
	                 AND ([EnterDate] <= @EnterDate_To OR @EnterDate_To IS NULL )
	                 AND ([ModifiedDate] >= @ModifiedDate_From OR @ModifiedDate_From IS NULL )
	                 AND ([ModifiedDate] <= @ModifiedDate_To OR @ModifiedDate_To IS NULL )
	                 AND ([Description] LIKE ''%''+ @Description +''%'' OR @Description IS NULL )
	                 AND ([DetaiForPurchase] LIKE ''%''+ @DetaiForPurchase +''%'' OR @DetaiForPurchase IS NULL )
	                 AND ([DetailForSale] LIKE ''%''+ @DetailForSale +''%'' OR @DetailForSale IS NULL )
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
	                 AND ([LastInDate] >= @LastInDate_From OR @LastInDate_From IS NULL )
	                 AND ([LastInDate] <= @LastInDate_To OR @LastInDate_To IS NULL )
	                 AND ([LastOutQuantity] = @LastOutQuantity OR @LastOutQuantity IS NULL )
	                 AND ([LastOutPrice] = @LastOutPrice OR @LastOutPrice IS NULL )
	                 AND ([LastOutDate] >= @LastOutDate_From OR @LastOutDate_From IS NULL )
	                 AND ([LastOutDate] <= @LastOutDate_To OR @LastOutDate_To IS NULL )
	                 AND ([ExtraMoney] = @ExtraMoney OR @ExtraMoney IS NULL )
	                 AND ([Weight] = @Weight OR @Weight IS NULL )
	                 AND ([Length] = @Length OR @Length IS NULL )
	                 AND ([StockTotalLastOutDate] >= @StockTotalLastOutDate_From OR @StockTotalLastOutDate_From IS NULL )
	                 AND ([StockTotalLastOutDate] <= @StockTotalLastOutDate_To OR @StockTotalLastOutDate_To IS NULL )
	                 AND ([StockTotalLastOutPrice] = @StockTotalLastOutPrice OR @StockTotalLastOutPrice IS NULL )
	                 AND ([StockTotalLastOutQuantity] = @StockTotalLastOutQuantity OR @StockTotalLastOutQuantity IS NULL )
	                 AND ([StockTotalLastInDate] >= @StockTotalLastInDate_From OR @StockTotalLastInDate_From IS NULL )
	                 AND ([StockTotalLastInDate] <= @StockTotalLastInDate_To OR @StockTotalLastInDate_To IS NULL )
	                 AND ([StockTotalLastInPrice] = @StockTotalLastInPrice OR @StockTotalLastInPrice IS NULL )
	                 AND ([StockTotalLastInQuantity] = @StockTotalLastInQuantity OR @StockTotalLastInQuantity IS NULL )
	                 AND ([ProductIsActive] = @ProductIsActive OR @ProductIsActive IS NULL )
	                 AND ([ProductCategoryIsActive] = @ProductCategoryIsActive OR @ProductCategoryIsActive IS NULL )
	                 AND ([UnitIsActive] = @UnitIsActive OR @UnitIsActive IS NULL )
	                 AND ([IsSmallest] = @IsSmallest OR @IsSmallest IS NULL )
	                 AND ([IsMasterBuy] = @IsMasterBuy OR @IsMasterBuy IS NULL )
	                 AND ([IsMasterSale] = @IsMasterSale OR @IsMasterSale IS NULL )
	                 AND ([Unit_ValueOfSmallest] = @Unit_ValueOfSmallest OR @Unit_ValueOfSmallest IS NULL )
	                 AND ([Level1Price] = @Level1Price OR @Level1Price IS NULL )
	                 AND ([Level2Price] = @Level2Price OR @Level2Price IS NULL )
	                 AND ([Level3Price] = @Level3Price OR @Level3Price IS NULL )
	                 AND ([Level4Price] = @Level4Price OR @Level4Price IS NULL )
	                 AND ([Level5Price] = @Level5Price OR @Level5Price IS NULL )
	                 AND ([ProductAverageCost_SmallestUnit] = @ProductAverageCost_SmallestUnit OR @ProductAverageCost_SmallestUnit IS NULL )
	                 AND ([ProductAvailableQuantity_SmallestUnit] = @ProductAvailableQuantity_SmallestUnit OR @ProductAvailableQuantity_SmallestUnit IS NULL )
	                 AND ([StoreAvailableQuantity] = @StoreAvailableQuantity OR @StoreAvailableQuantity IS NULL )
	                 AND ([StoreAvailableQuantity_SmallestUnit] = @StoreAvailableQuantity_SmallestUnit OR @StoreAvailableQuantity_SmallestUnit IS NULL )

                END'


                IF OBJECT_ID ( 'SP_View_Product_Count', 'P' ) IS NOT NULL
                DROP PROCEDURE SP_View_Product_Count

                EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_Product_Count
	                @StockTotalId bigint = NULL,
	                @StoreId int = NULL,
	                @CompanyId int = NULL,
	                @BranchId int = NULL,
	                @UnitId int = NULL,
	                @ProductId bigint = NULL,
	                @UnitName nvarchar(Max) = NULL,
	                @StoreName nvarchar(Max) = NULL,
	                @StoreNumber nvarchar(Max) = NULL,
	                @ProductName nvarchar(Max) = NULL,
	                @ProductCode nvarchar(Max) = NULL,
	                @ProductAttributesName nvarchar(Max) = NULL,
	                @ProductAttributesIds nvarchar(Max) = NULL,
	                @ProductCategoryId int = NULL,
	                @ProductCategoryName nvarchar(Max) = NULL,
	                @ProductOptionId int = NULL,
	                @ProductOptionName nvarchar(Max) = NULL,
	                @SerialCount int = NULL,
	                @EnterDate_From datetime = NULL,
	                @EnterDate_To datetime = NULL,
	                @ModifiedDate_From datetime = NULL,
	                @ModifiedDate_To datetime = NULL,
	                @Description nvarchar(Max) = NULL,
	                @DetaiForPurchase nvarchar(Max) = NULL,
	                @DetailForSale nvarchar(Max) = NULL,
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
	                @LastInDate_From datetime = NULL,
	                @LastInDate_To datetime = NULL,
	                @LastOutQuantity float = NULL,
	                @LastOutPrice float = NULL,
	                @LastOutDate_From datetime = NULL,
	                @LastOutDate_To datetime = NULL,
	                @ExtraMoney float = NULL,
	                @Weight float = NULL,
	                @Length float = NULL,
	                @StockTotalLastOutDate_From datetime = NULL,
	                @StockTotalLastOutDate_To datetime = NULL,
	                @StockTotalLastOutPrice float = NULL,
	                @StockTotalLastOutQuantity float = NULL,
	                @StockTotalLastInDate_From datetime = NULL,
	                @StockTotalLastInDate_To datetime = NULL,
	                @StockTotalLastInPrice float = NULL,
	                @StockTotalLastInQuantity float = NULL,
	                @ProductIsActive bit = NULL,
	                @ProductCategoryIsActive bit = NULL,
	                @UnitIsActive bit = NULL,
	                @IsSmallest bit = NULL,
	                @IsMasterBuy bit = NULL,
	                @IsMasterSale bit = NULL,
	                @Unit_ValueOfSmallest float = NULL,
	                @Level1Price float = NULL,
	                @Level2Price float = NULL,
	                @Level3Price float = NULL,
	                @Level4Price float = NULL,
	                @Level5Price float = NULL,
	                @ProductAverageCost_SmallestUnit float = NULL,
	                @ProductAvailableQuantity_SmallestUnit float = NULL,
	                @StoreAvailableQuantity float = NULL,
	                @StoreAvailableQuantity_SmallestUnit float = NULL
                AS
                BEGIN
                SET NOCOUNT ON;
                SELECT Count(*)
                FROM [dbo].[View_Product] WITH(NOLOCK)
                Where
	                ([StockTotalId] = @StockTotalId OR @StockTotalId IS NULL )
	                 AND ([StoreId] = @StoreId OR @StoreId IS NULL )
	                 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	                 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	                 AND ([UnitId] = @UnitId OR @UnitId IS NULL )
	                 AND ([ProductId] = @ProductId OR @ProductId IS NULL )
	                 AND ([UnitName] LIKE ''%''+ @UnitName +''%'' OR @UnitName IS NULL )
	                 AND ([StoreName] LIKE ''%''+ @StoreName +''%'' OR @StoreName IS NULL )
	                 AND ([StoreNumber] LIKE ''%''+ @StoreNumber +''%'' OR @StoreNumber IS NULL )
	                 AND ([ProductName] LIKE ''%''+ @ProductName +''%'' OR @ProductName IS NULL )
	                 AND ([ProductCode] LIKE ''%''+ @ProductCode +''%'' OR @ProductCode IS NULL )
	                 AND ([ProductAttributesName] LIKE ''%''+ @ProductAttributesName +''%'' OR @ProductAttributesName IS NULL )
	                 AND ([ProductAttributesIds] LIKE ''%''+ @ProductAttributesIds +''%'' OR @ProductAttributesIds IS NULL )
	                 AND ([ProductCategoryId] = @ProductCategoryId OR @ProductCategoryId IS NULL )
	                 AND ([ProductCategoryName] LIKE ''%''+ @ProductCategoryName +''%'' OR @ProductCategoryName IS NULL )
	                 AND ([ProductOptionId] = @ProductOptionId OR @ProductOptionId IS NULL )
	                 AND ([ProductOptionName] LIKE ''%''+ @ProductOptionName +''%'' OR @ProductOptionName IS NULL )
	                 AND ([SerialCount] = @SerialCount OR @SerialCount IS NULL )
	                 AND ([EnterDate] >= @EnterDate_From OR @EnterDate_From IS NULL )
	                 AND ([EnterDate] <= @EnterDate_To OR @EnterDate_To IS NULL )
	                 AND ([ModifiedDate] >= @ModifiedDate_From OR @ModifiedDate_From IS NULL )
	                 AND ([ModifiedDate] <= @ModifiedDate_To OR @ModifiedDate_To IS NULL )
	                 AND ([Description] LIKE ''%''+ @Description +''%'' OR @Description IS NULL )
	                 AND ([DetaiForPurchase] LIKE ''%''+ @DetaiForPurchase +''%'' OR @DetaiForPurchase IS NULL )
	                 AND ([DetailForSale] LIKE ''%''+ @DetailForSale +''%'' OR @DetailForSale IS NULL )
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
	                 AND ([LastInDate] >= @LastInDate_From OR @LastInDate_From IS NULL )
	                 AND ([LastInDate] <= @LastInDate_To OR @LastInDate_To IS NULL )
	                 AND ([LastOutQuantity] = @LastOutQuantity OR @LastOutQuantity IS NULL )
	                 AND ([LastOutPrice] = @LastOutPrice OR @LastOutPrice IS NULL )
	                 AND ([LastOutDate] >= @LastOutDate_From OR @LastOutDate_From IS NULL )
	                 AND ([LastOutDate] <= @LastOutDate_To OR @LastOutDate_To IS NULL )
	                 AND ([ExtraMoney] = @ExtraMoney OR @ExtraMoney IS NULL )
	                 AND ([Weight] = @Weight OR @Weight IS NULL )
	                 AND ([Length] = @Length OR @Length IS NULL )
	                 AND ([StockTotalLastOutDate] >= @StockTotalLastOutDate_From OR @StockTotalLastOutDate_From IS NULL )
	                 AND ([StockTotalLastOutDate] <= @StockTotalLastOutDate_To OR @StockTotalLastOutDate_To IS NULL )
	                 AND ([StockTotalLastOutPrice] = @StockTotalLastOutPrice OR @StockTotalLastOutPrice IS NULL )
	                 AND ([StockTotalLastOutQuantity] = @StockTotalLastOutQuantity OR @StockTotalLastOutQuantity IS NULL )
	                 AND ([StockTotalLastInDate] >= @StockTotalLastInDate_From OR @StockTotalLastInDate_From IS NULL )
	                 AND ([StockTotalLastInDate] <= @StockTotalLastInDate_To OR @StockTotalLastInDate_To IS NULL )
	                 AND ([StockTotalLastInPrice] = @StockTotalLastInPrice OR @StockTotalLastInPrice IS NULL )
	                 AND ([StockTotalLastInQuantity] = @StockTotalLastInQuantity OR @StockTotalLastInQuantity IS NULL )
	                 AND ([ProductIsActive] = @ProductIsActive OR @ProductIsActive IS NULL )
	                 AND ([ProductCategoryIsActive] = @ProductCategoryIsActive OR @ProductCategoryIsActive IS NULL )
	                 AND ([UnitIsActive] = @UnitIsActive OR @UnitIsActive IS NULL )
	                 AND ([IsSmallest] = @IsSmallest OR @IsSmallest IS NULL )
	                 AND ([IsMasterBuy] = @IsMasterBuy OR @IsMasterBuy IS NULL )
	                 AND ([IsMasterSale] = @IsMasterSale OR @IsMasterSale IS NULL )
	                 AND ([Unit_ValueOfSmallest] = @Unit_ValueOfSmallest OR @Unit_ValueOfSmallest IS NULL )
	                 AND ([Level1Price] = @Level1Price OR @Level1Price IS NULL )
	                 AND ([Level2Price] = @Level2Price OR @Level2Price IS NULL )
	                 AND ([Level3Price] = @Level3Price OR @Level3Price IS NULL )
	                 AND ([Level4Price] = @Level4Price OR @Level4Price IS NULL )
	                 AND ([Level5Price] = @Level5Price OR @Level5Price IS NULL )
	                 AND ([ProductAverageCost_SmallestUnit] = @ProductAverageCost_SmallestUnit OR @ProductAverageCost_SmallestUnit IS NULL )
	                 AND ([ProductAvailableQuantity_SmallestUnit] = @ProductAvailableQuantity_SmallestUnit OR @ProductAvailableQuantity_SmallestUnit IS NULL )
	                 AND ([StoreAvailableQuantity] = @StoreAvailableQuantity OR @StoreAvailableQuantity IS NULL )
	                 AND ([StoreAvailableQuantity_SmallestUnit] = @StoreAvailableQuantity_SmallestUnit OR @StoreAvailableQuantity_SmallestUnit IS NULL )

                END'
                ");

            }

        }

        #endregion
    }
}
