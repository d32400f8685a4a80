/*
 * Moves eight document-header tables in the ven, cus and acc schemas onto a company-and-branch
 * model in a single Entity Framework migration. Up adds nullable CompanyId and BranchId columns to
 * each table and fills every existing row with one branch id and one company id. It then rebuilds
 * the two listing views and each table's stored procedures so they read, filter and write the new
 * columns. Finally it makes the columns required and ties them to com.Branch and com.Company
 * through indexes and foreign keys. The order is what makes this work: a column must exist before
 * any SQL names it, and must be filled before it turns NOT NULL and gains a foreign key. Down
 * removes the schema changes, working backwards through the tables.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class v021009 : DbMigration
    {
        /// <summary>
        /// Runs in three phases that must stay in this order. First the sixteen new columns are
        /// added as nullable, because existing header rows have no company or branch yet. Next, raw
        /// SQL backfills those rows and rewrites the views and procedures, and this SQL can only
        /// name CompanyId and BranchId once the columns exist. Last, the columns become NOT NULL
        /// and get indexes and foreign keys; these steps would fail while any row still held NULL
        /// or an id that is not in the referenced table.
        /// </summary>
        public override void Up()
        {
            // The nullable: true here only holds for the middle of Up. The backfill in the first
            // Sql call writes the values, and the AlterColumn calls near the end of Up switch
            // these same columns to nullable: false. Both columns are int because the foreign keys
            // added at the end need the same type as the Id columns they reference.
            AddColumn("ven.PurchaseHeader", "CompanyId", c => c.Int(nullable: true));
            // During the backfill every existing purchase row receives the same single branch id,
            // so all rows that predate this migration point at one branch.
            AddColumn("ven.PurchaseHeader", "BranchId", c => c.Int(nullable: true));
            // Purchase order headers get the same pair of columns. Their procedures key on an int
            // Id rather than bigint, but the two new columns are int in every table.
            AddColumn("ven.PurchaseOrderHeader", "CompanyId", c => c.Int(nullable: true));
            // Like every BranchId added here, this column later gets its own index and a foreign
            // key to com.Branch.Id.
            AddColumn("ven.PurchaseOrderHeader", "BranchId", c => c.Int(nullable: true));
            // Receipt headers in acc get the pair too, and their Select, FirstOrDefault and Count
            // procedures below filter on it the same way the invoice procedures do.
            AddColumn("acc.ReceiptInHeader", "CompanyId", c => c.Int(nullable: true));
            AddColumn("acc.ReceiptInHeader", "BranchId", c => c.Int(nullable: true));
            // Sales invoice headers feed dbo.View_SalesInvoiceHeader, which selects every column
            // with *. That view is altered further down, after this column exists, so that
            // CompanyId and BranchId appear in it.
            AddColumn("cus.SalesInvoiceHeader", "CompanyId", c => c.Int(nullable: true));
            AddColumn("cus.SalesInvoiceHeader", "BranchId", c => c.Int(nullable: true));
            // A return and the invoice it names in SalesInvoiceHeaderId both get the one
            // backfilled pair. After that, each row's values are written separately by its own
            // Insert and Update procedures.
            AddColumn("cus.SalesInvoiceReturnHeader", "CompanyId", c => c.Int(nullable: true));
            AddColumn("cus.SalesInvoiceReturnHeader", "BranchId", c => c.Int(nullable: true));
            // SalesInvoiceOrdersHeader, like PurchaseOrderHeader, uses an int Id, so its Insert
            // procedure keeps the new key in an int table variable.
            AddColumn("cus.SalesInvoiceOrdersHeader", "CompanyId", c => c.Int(nullable: true));
            AddColumn("cus.SalesInvoiceOrdersHeader", "BranchId", c => c.Int(nullable: true));
            // Purchase returns refer to their purchase through PurchaseHeaderId. As with sales
            // returns, the backfill gives both rows the same pair.
            AddColumn("ven.PurchaseReturnHeader", "CompanyId", c => c.Int(nullable: true));
            AddColumn("ven.PurchaseReturnHeader", "BranchId", c => c.Int(nullable: true));
            // Outgoing receipts are the last of the eight tables. The same eight tables appear, in
            // varying order, in the backfill, the NOT NULL changes, the indexes, the foreign keys
            // and Down.
            AddColumn("acc.ReceiptOutHeader", "CompanyId", c => c.Int(nullable: true));
            AddColumn("acc.ReceiptOutHeader", "BranchId", c => c.Int(nullable: true));
            // These four calls pass no nullable argument, and an EF string column is nullable
            // unless told otherwise. So the branch telephone and address columns become optional
            // while keeping their limits of 20 and 100 characters. Down sets them back to
            // nullable: false.
            AlterColumn("com.Branch", "Telephone1", c => c.String(maxLength: 20));
            AlterColumn("com.Branch", "Telephone2", c => c.String(maxLength: 20));
            AlterColumn("com.Branch", "Telephone3", c => c.String(maxLength: 20));
            // Address keeps its 100-character limit, so a longer value is still rejected when a
            // row is written.
            AlterColumn("com.Branch", "Address", c => c.String(maxLength: 100));

            // Backfills the new columns. Each variable takes the Id of one row chosen by top 1
            // with no ORDER BY, so when there are several branches or companies the pick is
            // whichever row the server returns first. Every existing header in all eight tables
            // then gets that one pair. If com.Branch or com.Company has no rows, the variable
            // stays NULL and the UPDATEs write NULL. In that case the NOT NULL AlterColumn calls
            // later in Up fail for any table that has rows. An empty header table is simply left
            // unchanged.
            Sql(@"
                declare @BranchId int = (select top 1 Id from com.Branch);
                declare @CompanyId int = (select top 1 Id from com.Company);

                UPDATE [ven].[PurchaseHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                UPDATE [ven].[PurchaseOrderHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                UPDATE [ven].[PurchaseReturnHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                UPDATE [cus].[SalesInvoiceHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                UPDATE [cus].[SalesInvoiceReturnHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                UPDATE [cus].[SalesInvoiceOrdersHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                UPDATE [acc].[ReceiptInHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                UPDATE [acc].[ReceiptOutHeader]
                   SET [BranchId] = @BranchId ,[CompanyId] = @CompanyId

                GO
                ");
            
            // Rewrites the sales invoice view with the same shape: every header column plus the
            // customer's Name as CustomerName. SQL Server fixes the column list of a view that
            // uses * when the view is created or altered. Without this ALTER the view would keep
            // its old columns and never expose CompanyId or BranchId. The INNER JOIN drops any
            // header whose CustomerId has no match in cus.Customer, so the view, and the
            // procedures built on it, can return fewer rows than the table holds.
            Sql(@"ALTER VIEW [dbo].[View_SalesInvoiceHeader]
                AS
                    SELECT  cus.SalesInvoiceHeader.* ,
                            cus.Customer.Name AS CustomerName 
                    FROM    cus.SalesInvoiceHeader
                            INNER JOIN cus.Customer ON cus.SalesInvoiceHeader.CustomerId = cus.Customer.Id
                ");

            // Does the same rebuild for purchases: every ven.PurchaseHeader column plus
            // ven.Vendor.Name as VendorName. This ALTER must run before the SP_View_PurchaseHeader
            // procedures in the next Sql call, whose WHERE clauses name CompanyId and BranchId on
            // this view. SQL Server checks column names against an existing view when a procedure
            // is created. Headers whose VendorId has no vendor row are left out by the INNER JOIN.
            Sql(@"ALTER VIEW [dbo].[View_PurchaseHeader]
                AS
                    SELECT  ven.PurchaseHeader.*,
			                ven.Vendor.Name AS VendorName 

                    FROM    ven.PurchaseHeader
                            INNER JOIN ven.Vendor ON ven.PurchaseHeader.VendorId = ven.Vendor.Id
                ");

            // Rebuilds the four procedures over each of the two views. Each block first drops the
            // procedure if OBJECT_ID finds one of type P, so the script runs whether or not the
            // procedure already exists. It then creates the procedure through sp_executesql,
            // because CREATE PROCEDURE cannot share a batch with other statements and the dynamic
            // call gives it a batch of its own. Inside the N'' literal each quote is doubled, so
            // ''%'' becomes '%' in the stored body. In the shared WHERE, a test of the form
            // (column = @p OR @p IS NULL) is skipped whenever its parameter is left NULL.
            Sql(@"

IF OBJECT_ID ( 'SP_View_SalesInvoiceHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_SalesInvoiceHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_SalesInvoiceHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [dbo].[View_SalesInvoiceHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_View_SalesInvoiceHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_SalesInvoiceHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_SalesInvoiceHeader_Select
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(Max) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@CustomerName nvarchar(Max) = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [dbo].[View_SalesInvoiceHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([CustomerName] LIKE ''%''+ @CustomerName +''%'' OR @CustomerName IS NULL )
END'


IF OBJECT_ID ( 'SP_View_SalesInvoiceHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_SalesInvoiceHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_SalesInvoiceHeader_FirstOrDefault
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(Max) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@CustomerName nvarchar(Max) = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [dbo].[View_SalesInvoiceHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([CustomerName] LIKE ''%''+ @CustomerName +''%'' OR @CustomerName IS NULL )

END'


IF OBJECT_ID ( 'SP_View_SalesInvoiceHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_SalesInvoiceHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_SalesInvoiceHeader_Count
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(Max) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@CustomerName nvarchar(Max) = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [dbo].[View_SalesInvoiceHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([CustomerName] LIKE ''%''+ @CustomerName +''%'' OR @CustomerName IS NULL )

END'


IF OBJECT_ID ( 'SP_View_PurchaseHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_PurchaseHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_PurchaseHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [dbo].[View_PurchaseHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_View_PurchaseHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_PurchaseHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_PurchaseHeader_Select
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(Max) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@VendorName nvarchar(Max) = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [dbo].[View_PurchaseHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([VendorName] LIKE ''%''+ @VendorName +''%'' OR @VendorName IS NULL )
END'


IF OBJECT_ID ( 'SP_View_PurchaseHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_PurchaseHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_PurchaseHeader_FirstOrDefault
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(Max) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@VendorName nvarchar(Max) = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [dbo].[View_PurchaseHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([VendorName] LIKE ''%''+ @VendorName +''%'' OR @VendorName IS NULL )

END'


IF OBJECT_ID ( 'SP_View_PurchaseHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_View_PurchaseHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_View_PurchaseHeader_Count
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(Max) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@VendorName nvarchar(Max) = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [dbo].[View_PurchaseHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([VendorName] LIKE ''%''+ @VendorName +''%'' OR @VendorName IS NULL )

END'

");

            // Rebuilds the seven base-table procedures for ven.PurchaseHeader so they carry
            // CompanyId and BranchId. Text filters match anywhere in the value: with @Number =
            // '12', a Number of 'P-0123' passes because the pattern becomes '%12%', and any % or _
            // a caller sends also acts as a wildcard. Dates form an inclusive range, so an
            // @Date_To set to midnight keeps a row stamped exactly at that midnight but drops one
            // at 09:30 the same day. Amount filters such as @TotalAfter use exact float equality.
            // Reads use NOLOCK, so they may return rows from uncommitted transactions.
            Sql(@"
IF OBJECT_ID ( 'SP_PurchaseHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_PurchaseHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_Select
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
END'


IF OBJECT_ID ( 'SP_PurchaseHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_FirstOrDefault
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [ven].[PurchaseHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )

END'


IF OBJECT_ID ( 'SP_PurchaseHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_Count
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [ven].[PurchaseHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )

END'


IF OBJECT_ID ( 'SP_PurchaseHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_Select_ByID
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_PurchaseHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_Insert
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID bigint) ;
INSERT INTO [ven].[PurchaseHeader]
(	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid] )
 output inserted.[Id] into @key
Values
(	@CompanyId,
	@BranchId,
	@VendorId,
	@Number,
	@Date,
	@TotalBefore,
	@DiscountFixed,
	@DiscountPercent,
	@TotalDiscount,
	@TotalAfter,
	@Note,
	@Paid,
	@IsFullPaid )

SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid]
FROM [ven].[PurchaseHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_PurchaseHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_Update
	@Id bigint,
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit
AS
BEGIN
SET NOCOUNT ON;
UPDATE [ven].[PurchaseHeader]
SET
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[VendorId] = @VendorId,
	[Number] = @Number,
	[Date] = @Date,
	[TotalBefore] = @TotalBefore,
	[DiscountFixed] = @DiscountFixed,
	[DiscountPercent] = @DiscountPercent,
	[TotalDiscount] = @TotalDiscount,
	[TotalAfter] = @TotalAfter,
	[Note] = @Note,
	[Paid] = @Paid,
	[IsFullPaid] = @IsFullPaid
WHERE
Id = @Id


SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid]
FROM [ven].[PurchaseHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_PurchaseHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseHeader_Delete
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [ven].[PurchaseHeader]
WHERE
[Id] = @Id

END'
");

            // Purchase order headers use an int Id, so every @Id here and the @key table in Insert
            // are int, unlike the bigint used for purchases. These procedures filter on UserId and
            // IsFinished instead of Paid and IsFullPaid. In Insert and Update, @IsFinished
            // defaults to NULL, so a caller may leave it out and NULL is what gets written. Every
            // other Insert and Update parameter has no default and must be passed. Update assigns
            // every column, so unchanged values have to be sent along with the changed ones.
            Sql(@"
IF OBJECT_ID ( 'SP_PurchaseOrderHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseOrderHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_PurchaseOrderHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_Select
	@Id int = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@UserId int = NULL,
	@IsFinished bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseOrderHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([UserId] = @UserId OR @UserId IS NULL )
	 AND ([IsFinished] = @IsFinished OR @IsFinished IS NULL )
END'


IF OBJECT_ID ( 'SP_PurchaseOrderHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_FirstOrDefault
	@Id int = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@UserId int = NULL,
	@IsFinished bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [ven].[PurchaseOrderHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([UserId] = @UserId OR @UserId IS NULL )
	 AND ([IsFinished] = @IsFinished OR @IsFinished IS NULL )

END'


IF OBJECT_ID ( 'SP_PurchaseOrderHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_Count
	@Id int = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@UserId int = NULL,
	@IsFinished bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [ven].[PurchaseOrderHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([UserId] = @UserId OR @UserId IS NULL )
	 AND ([IsFinished] = @IsFinished OR @IsFinished IS NULL )

END'


IF OBJECT_ID ( 'SP_PurchaseOrderHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_Select_ByID
	@Id int
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseOrderHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_PurchaseOrderHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_Insert
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@UserId int,
	@IsFinished bit = NULL
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID int) ;
INSERT INTO [ven].[PurchaseOrderHeader]
(	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[UserId],
	[IsFinished] )
 output inserted.[Id] into @key
Values
(	@CompanyId,
	@BranchId,
	@VendorId,
	@Number,
	@Date,
	@TotalBefore,
	@DiscountFixed,
	@DiscountPercent,
	@TotalDiscount,
	@TotalAfter,
	@Note,
	@UserId,
	@IsFinished )

SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[UserId],
	[IsFinished]
FROM [ven].[PurchaseOrderHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_PurchaseOrderHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_Update
	@Id int,
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@UserId int,
	@IsFinished bit = NULL
AS
BEGIN
SET NOCOUNT ON;
UPDATE [ven].[PurchaseOrderHeader]
SET
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[VendorId] = @VendorId,
	[Number] = @Number,
	[Date] = @Date,
	[TotalBefore] = @TotalBefore,
	[DiscountFixed] = @DiscountFixed,
	[DiscountPercent] = @DiscountPercent,
	[TotalDiscount] = @TotalDiscount,
	[TotalAfter] = @TotalAfter,
	[Note] = @Note,
	[UserId] = @UserId,
	[IsFinished] = @IsFinished
WHERE
Id = @Id


SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[UserId],
	[IsFinished]
FROM [ven].[PurchaseOrderHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_PurchaseOrderHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseOrderHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseOrderHeader_Delete
	@Id int
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [ven].[PurchaseOrderHeader]
WHERE
[Id] = @Id

END'
");

            // Receipt-in procedures follow the same pattern over a different column set that
            // includes CustomerId, TotalPaid, Picture and IsWithoutInvoice. Picture is
            // varbinary(MAX): Insert and Update write it and return it, but Select, FirstOrDefault
            // and Count cannot filter on it because they take no @Picture parameter. Insert
            // captures the new identity with OUTPUT inserted.[Id] into the @key table and then
            // selects the row by that key. The caller therefore gets back the stored row,
            // including its generated Id, in one round trip.
            Sql(@"
IF OBJECT_ID ( 'SP_ReceiptInHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [acc].[ReceiptInHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_ReceiptInHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_Select
	@Id bigint = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@Number nvarchar(50) = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@TotalPaid float = NULL,
	@Note nvarchar(Max) = NULL,
	@IsWithoutInvoice bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [acc].[ReceiptInHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([TotalPaid] = @TotalPaid OR @TotalPaid IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([IsWithoutInvoice] = @IsWithoutInvoice OR @IsWithoutInvoice IS NULL )
END'


IF OBJECT_ID ( 'SP_ReceiptInHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_FirstOrDefault
	@Id bigint = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@Number nvarchar(50) = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@TotalPaid float = NULL,
	@Note nvarchar(Max) = NULL,
	@IsWithoutInvoice bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [acc].[ReceiptInHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([TotalPaid] = @TotalPaid OR @TotalPaid IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([IsWithoutInvoice] = @IsWithoutInvoice OR @IsWithoutInvoice IS NULL )

END'


IF OBJECT_ID ( 'SP_ReceiptInHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_Count
	@Id bigint = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@Number nvarchar(50) = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@TotalPaid float = NULL,
	@Note nvarchar(Max) = NULL,
	@IsWithoutInvoice bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [acc].[ReceiptInHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([TotalPaid] = @TotalPaid OR @TotalPaid IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([IsWithoutInvoice] = @IsWithoutInvoice OR @IsWithoutInvoice IS NULL )
END'


IF OBJECT_ID ( 'SP_ReceiptInHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_Select_ByID
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [acc].[ReceiptInHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_ReceiptInHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_Insert
	@Date datetime,
	@Number nvarchar(50),
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@TotalPaid float,
	@Note nvarchar(Max),
	@Picture varbinary(MAX),
	@IsWithoutInvoice bit
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID bigint) ;
INSERT INTO [acc].[ReceiptInHeader]
(	[Date],
	[Number],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[TotalPaid],
	[Note],
	[Picture],
	[IsWithoutInvoice] )
 output inserted.[Id] into @key
Values
(	@Date,
	@Number,
	@CompanyId,
	@BranchId,
	@CustomerId,
	@TotalPaid,
	@Note,
	@Picture,
	@IsWithoutInvoice )

SELECT
	[Id],
	[Date],
	[Number],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[TotalPaid],
	[Note],
	[Picture],
	[IsWithoutInvoice]
FROM [acc].[ReceiptInHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_ReceiptInHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_Update
	@Id bigint,
	@Date datetime,
	@Number nvarchar(50),
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@TotalPaid float,
	@Note nvarchar(Max),
	@Picture varbinary(MAX),
	@IsWithoutInvoice bit
AS
BEGIN
SET NOCOUNT ON;
UPDATE [acc].[ReceiptInHeader]
SET
	[Date] = @Date,
	[Number] = @Number,
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[CustomerId] = @CustomerId,
	[TotalPaid] = @TotalPaid,
	[Note] = @Note,
	[Picture] = @Picture,
	[IsWithoutInvoice] = @IsWithoutInvoice
WHERE
Id = @Id


SELECT
	[Id],
	[Date],
	[Number],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[TotalPaid],
	[Note],
	[Picture],
	[IsWithoutInvoice]
FROM [acc].[ReceiptInHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_ReceiptInHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptInHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptInHeader_Delete
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [acc].[ReceiptInHeader]
WHERE
[Id] = @Id

END'
");

            // Sales invoice base-table procedures. Update ends with a SELECT on @Id, so an Id that
            // matches nothing changes no rows and returns an empty result set rather than an
            // error. Select_ByID compares [Id] = @Id with no IS NULL branch, so passing NULL
            // returns no rows, whereas passing NULL to Select means no Id filter at all. @Number
            // is nvarchar(50) here but nvarchar(Max) in the view procedures, and SQL Server
            // truncates a longer value passed to a 50-character procedure parameter instead of
            // rejecting it.
            Sql(@"
IF OBJECT_ID ( 'SP_SalesInvoiceHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_SalesInvoiceHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_Select
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_FirstOrDefault
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [cus].[SalesInvoiceHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )

END'


IF OBJECT_ID ( 'SP_SalesInvoiceHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_Count
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [cus].[SalesInvoiceHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_Select_ByID
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_SalesInvoiceHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_Insert
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID bigint) ;
INSERT INTO [cus].[SalesInvoiceHeader]
(	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid] )
 output inserted.[Id] into @key
Values
(	@CompanyId,
	@BranchId,
	@CustomerId,
	@Number,
	@Date,
	@TotalBefore,
	@DiscountFixed,
	@DiscountPercent,
	@TotalDiscount,
	@TotalAfter,
	@Note,
	@Paid,
	@IsFullPaid )

SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid]
FROM [cus].[SalesInvoiceHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_Update
	@Id bigint,
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit
AS
BEGIN
SET NOCOUNT ON;
UPDATE [cus].[SalesInvoiceHeader]
SET
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[CustomerId] = @CustomerId,
	[Number] = @Number,
	[Date] = @Date,
	[TotalBefore] = @TotalBefore,
	[DiscountFixed] = @DiscountFixed,
	[DiscountPercent] = @DiscountPercent,
	[TotalDiscount] = @TotalDiscount,
	[TotalAfter] = @TotalAfter,
	[Note] = @Note,
	[Paid] = @Paid,
	[IsFullPaid] = @IsFullPaid
WHERE
Id = @Id


SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid]
FROM [cus].[SalesInvoiceHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_SalesInvoiceHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceHeader_Delete
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [cus].[SalesInvoiceHeader]
WHERE
[Id] = @Id

END'
");

            // Sales return procedures add three columns to the invoice set: SalesInvoiceHeaderId,
            // MainDiscountFixed and MainDiscountPercent, each with its own optional equality
            // filter. Calling Select with @SalesInvoiceHeaderId = 5 and everything else NULL lists
            // every return that points at invoice 5. Count with the same argument returns one row
            // holding how many there are, and that row holds 0 when none match. FirstOrDefault has
            // no ORDER BY, so when several returns match, which one comes back is not fixed by the
            // query.
            Sql(@"
IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceReturnHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_Select
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@SalesInvoiceHeaderId bigint = NULL,
	@MainDiscountFixed float = NULL,
	@MainDiscountPercent float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([SalesInvoiceHeaderId] = @SalesInvoiceHeaderId OR @SalesInvoiceHeaderId IS NULL )
	 AND ([MainDiscountFixed] = @MainDiscountFixed OR @MainDiscountFixed IS NULL )
	 AND ([MainDiscountPercent] = @MainDiscountPercent OR @MainDiscountPercent IS NULL )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_FirstOrDefault
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@SalesInvoiceHeaderId bigint = NULL,
	@MainDiscountFixed float = NULL,
	@MainDiscountPercent float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [cus].[SalesInvoiceReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([SalesInvoiceHeaderId] = @SalesInvoiceHeaderId OR @SalesInvoiceHeaderId IS NULL )
	 AND ([MainDiscountFixed] = @MainDiscountFixed OR @MainDiscountFixed IS NULL )
	 AND ([MainDiscountPercent] = @MainDiscountPercent OR @MainDiscountPercent IS NULL )

END'


IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_Count
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@SalesInvoiceHeaderId bigint = NULL,
	@MainDiscountFixed float = NULL,
	@MainDiscountPercent float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [cus].[SalesInvoiceReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([SalesInvoiceHeaderId] = @SalesInvoiceHeaderId OR @SalesInvoiceHeaderId IS NULL )
	 AND ([MainDiscountFixed] = @MainDiscountFixed OR @MainDiscountFixed IS NULL )
	 AND ([MainDiscountPercent] = @MainDiscountPercent OR @MainDiscountPercent IS NULL )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_Select_ByID
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_Insert
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit,
	@SalesInvoiceHeaderId bigint,
	@MainDiscountFixed float,
	@MainDiscountPercent float
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID bigint) ;
INSERT INTO [cus].[SalesInvoiceReturnHeader]
(	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid],
	[SalesInvoiceHeaderId],
	[MainDiscountFixed],
	[MainDiscountPercent] )
 output inserted.[Id] into @key
Values
(	@CompanyId,
	@BranchId,
	@CustomerId,
	@Number,
	@Date,
	@TotalBefore,
	@DiscountFixed,
	@DiscountPercent,
	@TotalDiscount,
	@TotalAfter,
	@Note,
	@Paid,
	@IsFullPaid,
	@SalesInvoiceHeaderId,
	@MainDiscountFixed,
	@MainDiscountPercent )

SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid],
	[SalesInvoiceHeaderId],
	[MainDiscountFixed],
	[MainDiscountPercent]
FROM [cus].[SalesInvoiceReturnHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_Update
	@Id bigint,
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit,
	@SalesInvoiceHeaderId bigint,
	@MainDiscountFixed float,
	@MainDiscountPercent float
AS
BEGIN
SET NOCOUNT ON;
UPDATE [cus].[SalesInvoiceReturnHeader]
SET
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[CustomerId] = @CustomerId,
	[Number] = @Number,
	[Date] = @Date,
	[TotalBefore] = @TotalBefore,
	[DiscountFixed] = @DiscountFixed,
	[DiscountPercent] = @DiscountPercent,
	[TotalDiscount] = @TotalDiscount,
	[TotalAfter] = @TotalAfter,
	[Note] = @Note,
	[Paid] = @Paid,
	[IsFullPaid] = @IsFullPaid,
	[SalesInvoiceHeaderId] = @SalesInvoiceHeaderId,
	[MainDiscountFixed] = @MainDiscountFixed,
	[MainDiscountPercent] = @MainDiscountPercent
WHERE
Id = @Id


SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid],
	[SalesInvoiceHeaderId],
	[MainDiscountFixed],
	[MainDiscountPercent]
FROM [cus].[SalesInvoiceReturnHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_SalesInvoiceReturnHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceReturnHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceReturnHeader_Delete
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [cus].[SalesInvoiceReturnHeader]
WHERE
[Id] = @Id

END'
");

            // Sales order header procedures have no IsFullPaid column and use an int Id
            // throughout, matching the int @key table in Insert. Delete removes the row whose Id
            // matches and returns no result set. Because SET NOCOUNT ON suppresses the
            // affected-row message, an ADO.NET ExecuteNonQuery on it reports -1 rather than the
            // number of rows deleted, and the same holds for every Delete procedure here.
            Sql(@"
IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceOrdersHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_Select
	@Id int = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceOrdersHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_FirstOrDefault
	@Id int = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [cus].[SalesInvoiceOrdersHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )

END'


IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_Count
	@Id int = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@CustomerId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [cus].[SalesInvoiceOrdersHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([CustomerId] = @CustomerId OR @CustomerId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_Select_ByID
	@Id int
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [cus].[SalesInvoiceOrdersHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_Insert
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID int) ;
INSERT INTO [cus].[SalesInvoiceOrdersHeader]
(	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid] )
 output inserted.[Id] into @key
Values
(	@CompanyId,
	@BranchId,
	@CustomerId,
	@Number,
	@Date,
	@TotalBefore,
	@DiscountFixed,
	@DiscountPercent,
	@TotalDiscount,
	@TotalAfter,
	@Note,
	@Paid )

SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid]
FROM [cus].[SalesInvoiceOrdersHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_Update
	@Id int,
	@CompanyId int,
	@BranchId int,
	@CustomerId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float
AS
BEGIN
SET NOCOUNT ON;
UPDATE [cus].[SalesInvoiceOrdersHeader]
SET
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[CustomerId] = @CustomerId,
	[Number] = @Number,
	[Date] = @Date,
	[TotalBefore] = @TotalBefore,
	[DiscountFixed] = @DiscountFixed,
	[DiscountPercent] = @DiscountPercent,
	[TotalDiscount] = @TotalDiscount,
	[TotalAfter] = @TotalAfter,
	[Note] = @Note,
	[Paid] = @Paid
WHERE
Id = @Id


SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[CustomerId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid]
FROM [cus].[SalesInvoiceOrdersHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_SalesInvoiceOrdersHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_SalesInvoiceOrdersHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_SalesInvoiceOrdersHeader_Delete
	@Id int
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [cus].[SalesInvoiceOrdersHeader]
WHERE
[Id] = @Id

END'
");

            // Purchase return procedures extend the purchase set with PurchaseHeaderId, which
            // Select, FirstOrDefault and Count can filter on and Insert and Update write. Ids are
            // bigint throughout. All filters combine with AND: @VendorId = 3 with @IsFullPaid = 0
            // returns only rows of vendor 3 whose IsFullPaid is 0, and any filter left NULL adds
            // no condition.
            Sql(@"
IF OBJECT_ID ( 'SP_PurchaseReturnHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseReturnHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_PurchaseReturnHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_Select
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@PurchaseHeaderId bigint = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([PurchaseHeaderId] = @PurchaseHeaderId OR @PurchaseHeaderId IS NULL )
END'


IF OBJECT_ID ( 'SP_PurchaseReturnHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_FirstOrDefault
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@PurchaseHeaderId bigint = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [ven].[PurchaseReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([PurchaseHeaderId] = @PurchaseHeaderId OR @PurchaseHeaderId IS NULL )

END'


IF OBJECT_ID ( 'SP_PurchaseReturnHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_Count
	@Id bigint = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@Number nvarchar(50) = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@TotalBefore float = NULL,
	@DiscountFixed float = NULL,
	@DiscountPercent float = NULL,
	@TotalDiscount float = NULL,
	@TotalAfter float = NULL,
	@Note nvarchar(Max) = NULL,
	@Paid float = NULL,
	@IsFullPaid bit = NULL,
	@PurchaseHeaderId bigint = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [ven].[PurchaseReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([TotalBefore] = @TotalBefore OR @TotalBefore IS NULL )
	 AND ([DiscountFixed] = @DiscountFixed OR @DiscountFixed IS NULL )
	 AND ([DiscountPercent] = @DiscountPercent OR @DiscountPercent IS NULL )
	 AND ([TotalDiscount] = @TotalDiscount OR @TotalDiscount IS NULL )
	 AND ([TotalAfter] = @TotalAfter OR @TotalAfter IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([Paid] = @Paid OR @Paid IS NULL )
	 AND ([IsFullPaid] = @IsFullPaid OR @IsFullPaid IS NULL )
	 AND ([PurchaseHeaderId] = @PurchaseHeaderId OR @PurchaseHeaderId IS NULL )
END'


IF OBJECT_ID ( 'SP_PurchaseReturnHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_Select_ByID
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [ven].[PurchaseReturnHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_PurchaseReturnHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_Insert
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit,
	@PurchaseHeaderId bigint
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID bigint) ;
INSERT INTO [ven].[PurchaseReturnHeader]
(	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid],
	[PurchaseHeaderId] )
 output inserted.[Id] into @key
Values
(	@CompanyId,
	@BranchId,
	@VendorId,
	@Number,
	@Date,
	@TotalBefore,
	@DiscountFixed,
	@DiscountPercent,
	@TotalDiscount,
	@TotalAfter,
	@Note,
	@Paid,
	@IsFullPaid,
	@PurchaseHeaderId )

SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid],
	[PurchaseHeaderId]
FROM [ven].[PurchaseReturnHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_PurchaseReturnHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_Update
	@Id bigint,
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@Number nvarchar(50),
	@Date datetime,
	@TotalBefore float,
	@DiscountFixed float,
	@DiscountPercent float,
	@TotalDiscount float,
	@TotalAfter float,
	@Note nvarchar(Max),
	@Paid float,
	@IsFullPaid bit,
	@PurchaseHeaderId bigint
AS
BEGIN
SET NOCOUNT ON;
UPDATE [ven].[PurchaseReturnHeader]
SET
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[VendorId] = @VendorId,
	[Number] = @Number,
	[Date] = @Date,
	[TotalBefore] = @TotalBefore,
	[DiscountFixed] = @DiscountFixed,
	[DiscountPercent] = @DiscountPercent,
	[TotalDiscount] = @TotalDiscount,
	[TotalAfter] = @TotalAfter,
	[Note] = @Note,
	[Paid] = @Paid,
	[IsFullPaid] = @IsFullPaid,
	[PurchaseHeaderId] = @PurchaseHeaderId
WHERE
Id = @Id


SELECT
	[Id],
	[CompanyId],
	[BranchId],
	[VendorId],
	[Number],
	[Date],
	[TotalBefore],
	[DiscountFixed],
	[DiscountPercent],
	[TotalDiscount],
	[TotalAfter],
	[Note],
	[Paid],
	[IsFullPaid],
	[PurchaseHeaderId]
FROM [ven].[PurchaseReturnHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_PurchaseReturnHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_PurchaseReturnHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_PurchaseReturnHeader_Delete
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [ven].[PurchaseReturnHeader]
WHERE
[Id] = @Id

END'
");

            // Receipt-out procedures mirror the receipt-in ones column for column, with VendorId
            // where those have CustomerId. The parameters of Insert and Update start with @Date
            // and @Number rather than @CompanyId, so callers that pass arguments by position must
            // follow this order. Update always writes @Picture, so calling it with NULL there
            // clears any stored picture.
            Sql(@"
IF OBJECT_ID ( 'SP_ReceiptOutHeader_SelectAll', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_SelectAll

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_SelectAll
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [acc].[ReceiptOutHeader] WITH(NOLOCK)
END'


IF OBJECT_ID ( 'SP_ReceiptOutHeader_Select', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_Select

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_Select
	@Id bigint = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@Number nvarchar(50) = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@TotalPaid float = NULL,
	@Note nvarchar(Max) = NULL,
	@IsWithoutInvoice bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [acc].[ReceiptOutHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([TotalPaid] = @TotalPaid OR @TotalPaid IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([IsWithoutInvoice] = @IsWithoutInvoice OR @IsWithoutInvoice IS NULL )
END'


IF OBJECT_ID ( 'SP_ReceiptOutHeader_FirstOrDefault', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_FirstOrDefault

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_FirstOrDefault
	@Id bigint = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@Number nvarchar(50) = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@TotalPaid float = NULL,
	@Note nvarchar(Max) = NULL,
	@IsWithoutInvoice bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Top 1 *
FROM [acc].[ReceiptOutHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([TotalPaid] = @TotalPaid OR @TotalPaid IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([IsWithoutInvoice] = @IsWithoutInvoice OR @IsWithoutInvoice IS NULL )

END'


IF OBJECT_ID ( 'SP_ReceiptOutHeader_Count', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_Count

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_Count
	@Id bigint = NULL,
	@Date_From datetime = NULL,
	@Date_To datetime = NULL,
	@Number nvarchar(50) = NULL,
	@CompanyId int = NULL,
	@BranchId int = NULL,
	@VendorId int = NULL,
	@TotalPaid float = NULL,
	@Note nvarchar(Max) = NULL,
	@IsWithoutInvoice bit = NULL
AS
BEGIN
SET NOCOUNT ON;
SELECT Count(*)
FROM [acc].[ReceiptOutHeader] WITH(NOLOCK)
Where
	([Id] = @Id OR @Id IS NULL )
	 AND ([Date] >= @Date_From OR @Date_From IS NULL )
	 AND ([Date] <= @Date_To OR @Date_To IS NULL )
	 AND ([Number] LIKE ''%''+ @Number +''%'' OR @Number IS NULL )
	 AND ([CompanyId] = @CompanyId OR @CompanyId IS NULL )
	 AND ([BranchId] = @BranchId OR @BranchId IS NULL )
	 AND ([VendorId] = @VendorId OR @VendorId IS NULL )
	 AND ([TotalPaid] = @TotalPaid OR @TotalPaid IS NULL )
	 AND ([Note] LIKE ''%''+ @Note +''%'' OR @Note IS NULL )
	 AND ([IsWithoutInvoice] = @IsWithoutInvoice OR @IsWithoutInvoice IS NULL )
END'


IF OBJECT_ID ( 'SP_ReceiptOutHeader_Select_ByID', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_Select_ByID

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_Select_ByID
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
SELECT *
FROM [acc].[ReceiptOutHeader] WITH(NOLOCK)
Where
	([Id] = @Id)
END'


IF OBJECT_ID ( 'SP_ReceiptOutHeader_Insert', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_Insert

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_Insert
	@Date datetime,
	@Number nvarchar(50),
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@TotalPaid float,
	@Note nvarchar(Max),
	@Picture varbinary(MAX),
	@IsWithoutInvoice bit
AS
BEGIN
SET NOCOUNT ON;
DECLARE @key table (ID bigint) ;
INSERT INTO [acc].[ReceiptOutHeader]
(	[Date],
	[Number],
	[CompanyId],
	[BranchId],
	[VendorId],
	[TotalPaid],
	[Note],
	[Picture],
	[IsWithoutInvoice] )
 output inserted.[Id] into @key
Values
(	@Date,
	@Number,
	@CompanyId,
	@BranchId,
	@VendorId,
	@TotalPaid,
	@Note,
	@Picture,
	@IsWithoutInvoice )

SELECT
	[Id],
	[Date],
	[Number],
	[CompanyId],
	[BranchId],
	[VendorId],
	[TotalPaid],
	[Note],
	[Picture],
	[IsWithoutInvoice]
FROM [acc].[ReceiptOutHeader]
WHERE
[Id] in ( select * from @key )
END'


IF OBJECT_ID ( 'SP_ReceiptOutHeader_Update', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_Update

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_Update
	@Id bigint,
	@Date datetime,
	@Number nvarchar(50),
	@CompanyId int,
	@BranchId int,
	@VendorId int,
	@TotalPaid float,
	@Note nvarchar(Max),
	@Picture varbinary(MAX),
	@IsWithoutInvoice bit
AS
BEGIN
SET NOCOUNT ON;
UPDATE [acc].[ReceiptOutHeader]
SET
	[Date] = @Date,
	[Number] = @Number,
	[CompanyId] = @CompanyId,
	[BranchId] = @BranchId,
	[VendorId] = @VendorId,
	[TotalPaid] = @TotalPaid,
	[Note] = @Note,
	[Picture] = @Picture,
	[IsWithoutInvoice] = @IsWithoutInvoice
WHERE
Id = @Id


SELECT
	[Id],
	[Date],
	[Number],
	[CompanyId],
	[BranchId],
	[VendorId],
	[TotalPaid],
	[Note],
	[Picture],
	[IsWithoutInvoice]
FROM [acc].[ReceiptOutHeader]
WHERE
[Id] = @Id

END'


IF OBJECT_ID ( 'SP_ReceiptOutHeader_Delete', 'P' ) IS NOT NULL
DROP PROCEDURE SP_ReceiptOutHeader_Delete

EXECUTE sp_executesql N'CREATE PROCEDURE SP_ReceiptOutHeader_Delete
	@Id bigint
AS
BEGIN
SET NOCOUNT ON;
DELETE FROM [acc].[ReceiptOutHeader]
WHERE
[Id] = @Id

END'
");

            // Alters the income statement report procedure. SET ANSI_NULLS and SET
            // QUOTED_IDENTIFIER are recorded with a procedure when it is altered, and GO separates
            // them because ALTER PROCEDURE must begin its own batch. @IncomeStatementType looks up
            // one AccountChartId in acc.AccountIntegration by AccountName. No match leaves
            // @AccountID NULL, and more than one match makes the scalar subquery raise an error.
            // Only accounts under that id with IsParent = 0 and ShowInIncomeStatement = 1 are
            // listed. Each gets a Balance from acc.FN_GetAccountBalance, given its Id, IsDebit and
            // the caller's company, branch and dates.
            Sql(@"
                /****** Object:  StoredProcedure [dbo].[SP_RPT_IncomeStatement]    Script Date: 2/10/2018 1:42:00 PM ******/
                SET ANSI_NULLS ON
                GO
                SET QUOTED_IDENTIFIER ON
                GO
                ALTER PROCEDURE [dbo].[SP_RPT_IncomeStatement]
	                                @IncomeStatementType nvarchar(100),
	                                @CompanyID int,
	                                @BranchID int = Null,
	                                @DateFrom date = NULL,
	                                @DateTo date = NULL
	                                AS
                                BEGIN
	                                SET NOCOUNT ON;

                                  declare @AccountID int = ( select AccountChartId from acc.AccountIntegration where AccountName = @IncomeStatementType)

	                                select 
	                                acc.AccountChart.Name
	                                , acc.AccountChart.Number
	                                , acc.FN_GetAccountBalance(acc.AccountChart.Id , acc.AccountChart.IsDebit , @CompanyID , @BranchID , @DateFrom , @DateTo) as Balance
	                                from acc.AccountChart
	                                where 
	                                acc.AccountChart.Id in (select * from acc.FN_GetChildAccounts(@AccountID))
	                                and acc.AccountChart.IsParent = 0
	                                and acc.AccountChart.ShowInIncomeStatement = 1
                                END");

            // The columns can only become required now, after the backfill has filled every row.
            // If any row still holds NULL, for example because com.Branch or com.Company was
            // empty, this statement fails and the migration stops here. From this point on, new
            // rows must supply both values; the Insert procedures above already require them,
            // since those parameters have no default.
            AlterColumn("ven.PurchaseHeader", "CompanyId", c => c.Int(nullable: false));
            // For each table, BranchId is altered right after CompanyId, and both are finished
            // before the next table starts.
            AlterColumn("ven.PurchaseHeader", "BranchId", c => c.Int(nullable: false));
            // Purchase orders become required to carry both ids; their Insert procedure already
            // lists @CompanyId and @BranchId without defaults.
            AlterColumn("ven.PurchaseOrderHeader", "CompanyId", c => c.Int(nullable: false));
            AlterColumn("ven.PurchaseOrderHeader", "BranchId", c => c.Int(nullable: false));
            // Receipt-in rows must now always name a company and a branch.
            AlterColumn("acc.ReceiptInHeader", "CompanyId", c => c.Int(nullable: false));
            AlterColumn("acc.ReceiptInHeader", "BranchId", c => c.Int(nullable: false));
            // Since the view reads these columns straight from the table, the CompanyId and
            // BranchId in dbo.View_SalesInvoiceHeader are never NULL after this either.
            AlterColumn("cus.SalesInvoiceHeader", "CompanyId", c => c.Int(nullable: false));
            AlterColumn("cus.SalesInvoiceHeader", "BranchId", c => c.Int(nullable: false));
            // Sales returns follow the same rule, independent of the values on the invoice they
            // reference.
            AlterColumn("cus.SalesInvoiceReturnHeader", "CompanyId", c => c.Int(nullable: false));
            AlterColumn("cus.SalesInvoiceReturnHeader", "BranchId", c => c.Int(nullable: false));
            // Sales orders become required to carry both columns.
            AlterColumn("cus.SalesInvoiceOrdersHeader", "CompanyId", c => c.Int(nullable: false));
            AlterColumn("cus.SalesInvoiceOrdersHeader", "BranchId", c => c.Int(nullable: false));
            // Purchase returns become required to carry both columns.
            AlterColumn("ven.PurchaseReturnHeader", "CompanyId", c => c.Int(nullable: false));
            AlterColumn("ven.PurchaseReturnHeader", "BranchId", c => c.Int(nullable: false));
            // The last pair of NOT NULL changes; every one of the sixteen new columns is now
            // required.
            AlterColumn("acc.ReceiptOutHeader", "CompanyId", c => c.Int(nullable: false));
            AlterColumn("acc.ReceiptOutHeader", "BranchId", c => c.Int(nullable: false));

            // Adds one single-column index for each new column, sixteen in all, giving the foreign
            // keys and the company and branch filters an index to use. EF names each index IX_
            // followed by the column name. The DropIndex calls in Down locate them by naming the
            // same table and column.
            CreateIndex("ven.PurchaseHeader", "CompanyId");
            // The BranchId index on purchases, paired with the one just above; the same pair
            // repeats for each table.
            CreateIndex("ven.PurchaseHeader", "BranchId");
            CreateIndex("ven.PurchaseOrderHeader", "CompanyId");
            CreateIndex("ven.PurchaseOrderHeader", "BranchId");
            // Receipt-in rows get both indexes as well, since their procedures filter on CompanyId
            // and BranchId just like the invoice procedures.
            CreateIndex("acc.ReceiptInHeader", "CompanyId");
            CreateIndex("acc.ReceiptInHeader", "BranchId");
            // These indexes sit on the base table that dbo.View_SalesInvoiceHeader reads.
            CreateIndex("cus.SalesInvoiceHeader", "CompanyId");
            CreateIndex("cus.SalesInvoiceHeader", "BranchId");
            CreateIndex("cus.SalesInvoiceReturnHeader", "CompanyId");
            CreateIndex("cus.SalesInvoiceReturnHeader", "BranchId");
            // Sales orders get the same pair of indexes.
            CreateIndex("cus.SalesInvoiceOrdersHeader", "CompanyId");
            CreateIndex("cus.SalesInvoiceOrdersHeader", "BranchId");
            CreateIndex("ven.PurchaseReturnHeader", "CompanyId");
            CreateIndex("ven.PurchaseReturnHeader", "BranchId");
            // The last two indexes, on outgoing receipts; all sixteen now exist, before any
            // foreign key is added.
            CreateIndex("acc.ReceiptOutHeader", "CompanyId");
            CreateIndex("acc.ReceiptOutHeader", "BranchId");
            // Foreign keys come last, after the NOT NULL change and the indexes. Each links a
            // header column to Id in com.Branch or com.Company. Creating a key checks the existing
            // rows, and they pass because the backfilled values were read from those very tables.
            // Afterwards, an Insert or Update call with an id missing from the target table fails.
            // cascadeDelete keeps its default of false, so a branch or company still referenced by
            // any header cannot be deleted.
            AddForeignKey("ven.PurchaseHeader", "BranchId", "com.Branch", "Id");
            // Company keys use the same pattern; for each table the branch key is added before the
            // company key.
            AddForeignKey("ven.PurchaseHeader", "CompanyId", "com.Company", "Id");
            // Purchase orders are bound to real branch ids from here on.
            AddForeignKey("ven.PurchaseOrderHeader", "BranchId", "com.Branch", "Id");
            AddForeignKey("ven.PurchaseOrderHeader", "CompanyId", "com.Company", "Id");
            // Receipt-in rows must now reference an existing branch.
            AddForeignKey("acc.ReceiptInHeader", "BranchId", "com.Branch", "Id");
            AddForeignKey("acc.ReceiptInHeader", "CompanyId", "com.Company", "Id");
            // Sales invoices are bound to com.Branch, which also constrains the rows the invoice
            // view shows.
            AddForeignKey("cus.SalesInvoiceHeader", "BranchId", "com.Branch", "Id");
            AddForeignKey("cus.SalesInvoiceHeader", "CompanyId", "com.Company", "Id");
            // Sales returns are tied to a real branch regardless of the invoice they point at.
            AddForeignKey("cus.SalesInvoiceReturnHeader", "BranchId", "com.Branch", "Id");
            AddForeignKey("cus.SalesInvoiceReturnHeader", "CompanyId", "com.Company", "Id");
            // Sales orders are bound to com.Branch.
            AddForeignKey("cus.SalesInvoiceOrdersHeader", "BranchId", "com.Branch", "Id");
            AddForeignKey("cus.SalesInvoiceOrdersHeader", "CompanyId", "com.Company", "Id");
            // Purchase returns are bound to com.Branch.
            AddForeignKey("ven.PurchaseReturnHeader", "BranchId", "com.Branch", "Id");
            AddForeignKey("ven.PurchaseReturnHeader", "CompanyId", "com.Company", "Id");
            // The final pair of foreign keys, on outgoing receipts, completes all sixteen.
            AddForeignKey("acc.ReceiptOutHeader", "BranchId", "com.Branch", "Id");
            AddForeignKey("acc.ReceiptOutHeader", "CompanyId", "com.Company", "Id");
        }
        
        /// <summary>
        /// Reverses Up in three steps: foreign keys first, then indexes, then columns, because SQL
        /// Server will not drop a column that an index or constraint still uses. It also makes the
        /// four branch text columns required again, which fails if any branch row holds NULL in one
        /// of them. Down contains no Sql calls, so the views and procedures rewritten in Up keep
        /// their new definitions.
        /// </summary>
        public override void Down()
        {
            // Foreign keys are dropped table by table, starting with ReceiptOutHeader, which is
            // the reverse of the order Up added them. Each is identified by its dependent table,
            // its column and the principal table.
            DropForeignKey("acc.ReceiptOutHeader", "CompanyId", "com.Company");
            DropForeignKey("acc.ReceiptOutHeader", "BranchId", "com.Branch");
            DropForeignKey("ven.PurchaseReturnHeader", "CompanyId", "com.Company");
            DropForeignKey("ven.PurchaseReturnHeader", "BranchId", "com.Branch");
            DropForeignKey("cus.SalesInvoiceOrdersHeader", "CompanyId", "com.Company");
            DropForeignKey("cus.SalesInvoiceOrdersHeader", "BranchId", "com.Branch");
            DropForeignKey("cus.SalesInvoiceReturnHeader", "CompanyId", "com.Company");
            DropForeignKey("cus.SalesInvoiceReturnHeader", "BranchId", "com.Branch");
            // The sales invoice keys are released here, before the indexes and columns they depend
            // on.
            DropForeignKey("cus.SalesInvoiceHeader", "CompanyId", "com.Company");
            DropForeignKey("cus.SalesInvoiceHeader", "BranchId", "com.Branch");
            DropForeignKey("acc.ReceiptInHeader", "CompanyId", "com.Company");
            DropForeignKey("acc.ReceiptInHeader", "BranchId", "com.Branch");
            DropForeignKey("ven.PurchaseOrderHeader", "CompanyId", "com.Company");
            DropForeignKey("ven.PurchaseOrderHeader", "BranchId", "com.Branch");
            // The last keys to go belong to ven.PurchaseHeader, the first table Up changed.
            DropForeignKey("ven.PurchaseHeader", "CompanyId", "com.Company");
            DropForeignKey("ven.PurchaseHeader", "BranchId", "com.Branch");
            // The IX_ indexes go next; each DropIndex names the same single column as the matching
            // CreateIndex in Up.
            DropIndex("acc.ReceiptOutHeader", new[] { "BranchId" });
            DropIndex("acc.ReceiptOutHeader", new[] { "CompanyId" });
            DropIndex("ven.PurchaseReturnHeader", new[] { "BranchId" });
            DropIndex("ven.PurchaseReturnHeader", new[] { "CompanyId" });
            DropIndex("cus.SalesInvoiceOrdersHeader", new[] { "BranchId" });
            DropIndex("cus.SalesInvoiceOrdersHeader", new[] { "CompanyId" });
            DropIndex("cus.SalesInvoiceReturnHeader", new[] { "BranchId" });
            DropIndex("cus.SalesInvoiceReturnHeader", new[] { "CompanyId" });
            // The sales invoice indexes are removed before the columns they cover.
            DropIndex("cus.SalesInvoiceHeader", new[] { "BranchId" });
            DropIndex("cus.SalesInvoiceHeader", new[] { "CompanyId" });
            DropIndex("acc.ReceiptInHeader", new[] { "BranchId" });
            DropIndex("acc.ReceiptInHeader", new[] { "CompanyId" });
            DropIndex("ven.PurchaseOrderHeader", new[] { "BranchId" });
            DropIndex("ven.PurchaseOrderHeader", new[] { "CompanyId" });
            // These are the final indexes; after this no index or constraint refers to any of the
            // sixteen new columns.
            DropIndex("ven.PurchaseHeader", new[] { "BranchId" });
            DropIndex("ven.PurchaseHeader", new[] { "CompanyId" });
            // Restores nullable: false on the branch text columns, in the reverse of the order Up
            // used, with the lengths of 100 and 20 unchanged. If any branch row has a NULL Address
            // or telephone, Down stops at this point.
            AlterColumn("com.Branch", "Address", c => c.String(nullable: false, maxLength: 100));
            AlterColumn("com.Branch", "Telephone3", c => c.String(nullable: false, maxLength: 20));
            AlterColumn("com.Branch", "Telephone2", c => c.String(nullable: false, maxLength: 20));
            AlterColumn("com.Branch", "Telephone1", c => c.String(nullable: false, maxLength: 20));
            // The new columns are dropped last, which also discards the company and branch stored
            // on every header row. Running Up again would refill them from a single top-1 branch
            // and company rather than restoring the earlier values.
            DropColumn("acc.ReceiptOutHeader", "BranchId");
            DropColumn("acc.ReceiptOutHeader", "CompanyId");
            DropColumn("ven.PurchaseReturnHeader", "BranchId");
            DropColumn("ven.PurchaseReturnHeader", "CompanyId");
            DropColumn("cus.SalesInvoiceOrdersHeader", "BranchId");
            DropColumn("cus.SalesInvoiceOrdersHeader", "CompanyId");
            DropColumn("cus.SalesInvoiceReturnHeader", "BranchId");
            DropColumn("cus.SalesInvoiceReturnHeader", "CompanyId");
            // Dropping the sales invoice columns does not touch dbo.View_SalesInvoiceHeader, whose
            // definition was set in Up.
            DropColumn("cus.SalesInvoiceHeader", "BranchId");
            DropColumn("cus.SalesInvoiceHeader", "CompanyId");
            DropColumn("acc.ReceiptInHeader", "BranchId");
            DropColumn("acc.ReceiptInHeader", "CompanyId");
            DropColumn("ven.PurchaseOrderHeader", "BranchId");
            DropColumn("ven.PurchaseOrderHeader", "CompanyId");
            // The final pair returns ven.PurchaseHeader to its shape before Up, closing the
            // reverse walk that began with ReceiptOutHeader.
            DropColumn("ven.PurchaseHeader", "BranchId");
            DropColumn("ven.PurchaseHeader", "CompanyId");
        }
    }
}
