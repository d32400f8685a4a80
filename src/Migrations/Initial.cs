/*
 * Builds and removes the whole first database schema for an Entity Framework 6 model. Up creates
 * 86 tables across the acc, com, ven, prod, emp, cus and dom schemas, each with an identity Id
 * primary key, plus the foreign keys and indexes between them. Down undoes all of it in three
 * passes: foreign keys first, then indexes, then tables, so no table is dropped while a constraint
 * still points at it. The three IMigrationMetadata members give EF a fixed Id, a null Source and a
 * Target read from the resource set bound to this type. Every foreign key is declared without
 * cascade delete, so a referenced row can't be deleted while dependent rows remain.
 */
namespace Z.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Looks up resources named after this type's full name, Z.Data.Migrations.Initial, in the
        /// assembly that defines the type. A missing entry makes GetString return null, while a
        /// missing resource file makes the lookup throw MissingManifestResourceException.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        /// <summary>
        /// EF keys the migration by this string. The migrations history records it once Up has run,
        /// and migrations sort by it as plain text. Changing it makes EF treat this migration as
        /// one that has not been applied.
        /// </summary>
        string IMigrationMetadata.Id
        {
            get { return "201706041257016_Initial"; }
        }
        
        /// <summary>
        /// Returns null, so this migration supplies no serialized source model. Of the three
        /// metadata members, only Target is read from resources.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// The target model snapshot EF keeps for this migration. It is fetched by name on every
        /// access, and ResourceManager caches the underlying resource set after the first lookup.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Creates what Down removes: the tables in the reverse of Down's drop order, each with its
        /// primary key, foreign keys and indexes. Columns that later migrations add (v0210,
        /// v021009, v021010, v218) are left out, and the columns that later migrations alter
        /// (v0211, v021008, v021009, v021010) start as those migrations' Down sets them.
        /// </summary>
        public override void Up()
        {
            // Seven tables hold foreign keys to this table's Id: acc.FinancialYear_Account,
            // acc.JournalEntryDetail, ven.Vendor, com.Store, cus.Customer, acc.Income and
            // acc.Expense. Its own AccountChartId and BranchId are nullable ints with no foreign
            // key or index, so the database never checks that they name an existing row. CreatedOn
            // and ModifiedOn use the SQL date type, so any time of day is dropped on save. Name
            // and Description are non-null and hold at most 500 characters; an empty string still
            // meets NOT NULL.
            CreateTable(
                "acc.AccountChart",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Number = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 500),
                        Level = c.Int(nullable: false),
                        AccountChartId = c.Int(),
                        BranchId = c.Int(),
                        IsParent = c.Boolean(nullable: false),
                        IsDebit = c.Boolean(nullable: false),
                        AllowCostCenter = c.Boolean(nullable: false),
                        ShowInIncomeStatement = c.Boolean(nullable: false),
                        ShowInBalanceSheet = c.Boolean(nullable: false),
                        ShowInShortFinancialPosition = c.Boolean(nullable: false),
                        Description = c.String(nullable: false, maxLength: 500),
                        CreatedOn = c.DateTime(nullable: false, storeType: "date"),
                        ModifiedOn = c.DateTime(storeType: "date"),
                        IsActive = c.Boolean(nullable: false),
                        IsHidden = c.Boolean(nullable: false),
                        CanDelete = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Uses a long identity, which allows Id values up to 9,223,372,036,854,775,807, where
            // an int identity stops at 2,147,483,647. AccountChartId is required, indexed and
            // constrained to acc.AccountChart, so a chart row can't be deleted while a row here
            // refers to it. The table has no column that ties a row to acc.FinancialYear; only
            // AccountChartId is constrained. OpeningBalance is a SQL float.
            CreateTable(
                "acc.FinancialYear_Account",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        AccountChartId = c.Int(nullable: false),
                        OpeningBalance = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .Index(t => t.AccountChartId);
            
            // Each row needs an existing account, currency and journal entry header; all three
            // keys are indexed. JournalEntryHeaderId is a long because the header's Id is a long
            // identity, and a foreign key column must match the type of the key it references.
            // CostCenterId is a nullable int with no foreign key to acc.CostCenter. The money
            // columns are SQL float, a binary double, so sums are approximate: 0.1 plus 0.2 comes
            // back as 0.30000000000000004. Description is non-null nvarchar(max).
            CreateTable(
                "acc.JournalEntryDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        AccountChartId = c.Int(nullable: false),
                        CurrencyId = c.Int(nullable: false),
                        Description = c.String(nullable: false),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        CurrencyValue = c.Double(nullable: false),
                        AccountedDebit = c.Double(nullable: false),
                        AccountedCredit = c.Double(nullable: false),
                        CostCenterId = c.Int(),
                        JournalEntryHeaderId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .ForeignKey("acc.JournalEntryHeader", t => t.JournalEntryHeaderId)
                .ForeignKey("acc.Currency", t => t.CurrencyId)
                .Index(t => t.AccountChartId)
                .Index(t => t.CurrencyId)
                .Index(t => t.JournalEntryHeaderId);
            
            // Referenced by com.Company and acc.JournalEntryDetail through CurrencyId. Symbol is
            // declared non-unicode, so it maps to varchar(5) and holds at most five single-byte
            // characters; a sixth character makes SQL Server reject the insert rather than
            // truncate it. Name is nvarchar(20).
            CreateTable(
                "acc.Currency",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 20),
                        Symbol = c.String(nullable: false, maxLength: 5, unicode: false),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // CurrencyId is required and constrained to acc.Currency. Three tables hold foreign
            // keys to this table's Id: com.Branch, acc.JournalEntryHeader and acc.FinancialYear.
            // Logo is a nullable varbinary(max) and Licence a nullable nvarchar(max); the other
            // text columns are capped between 20 and 500 characters. BeginDate is a SQL date, so
            // it keeps no time of day.
            CreateTable(
                "com.Company",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 300),
                        Address = c.String(maxLength: 500),
                        Telephone1 = c.String(maxLength: 20),
                        Telephone2 = c.String(maxLength: 20),
                        Fax = c.String(maxLength: 50),
                        Mail = c.String(maxLength: 50),
                        FaceBook = c.String(maxLength: 50),
                        Twitter = c.String(maxLength: 50),
                        Field = c.String(maxLength: 50),
                        Licence = c.String(),
                        CurrencyId = c.Int(nullable: false),
                        Logo = c.Binary(),
                        Country = c.String(maxLength: 50),
                        BeginDate = c.DateTime(nullable: false, storeType: "date"),
                        Website = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.Currency", t => t.CurrencyId)
                .Index(t => t.CurrencyId);
            
            // CompanyId is the only constrained key. ParentCash_AccountChartId and
            // MainCash_AccountChartId are required ints with no foreign key or index, so the
            // database accepts any number there. All three telephone columns and Address are
            // non-null, so every insert must supply them, even as empty strings. Referenced by
            // com.Computer, acc.JournalEntryHeader and com.Store.
            CreateTable(
                "com.Branch",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Number = c.String(nullable: false, maxLength: 50),
                        Name = c.String(nullable: false, maxLength: 50),
                        Telephone1 = c.String(nullable: false, maxLength: 20),
                        Telephone2 = c.String(nullable: false, maxLength: 20),
                        Telephone3 = c.String(nullable: false, maxLength: 20),
                        Address = c.String(nullable: false, maxLength: 100),
                        IsActive = c.Boolean(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        DateEntered = c.DateTime(nullable: false, storeType: "date"),
                        ParentCash_AccountChartId = c.Int(nullable: false),
                        MainCash_AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Company", t => t.CompanyId)
                .Index(t => t.CompanyId);
            
            // The foreign key and index sit on BranchId. CompanyBanchId is a separate required int
            // that has no constraint at all. CpuNumber holds up to 100 characters and has no
            // unique index, so the same value can appear on several rows.
            CreateTable(
                "com.Computer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CompanyBanchId = c.Int(nullable: false),
                        CpuNumber = c.String(nullable: false, maxLength: 100),
                        IsActive = c.Boolean(nullable: false),
                        Location = c.String(nullable: false, maxLength: 200),
                        BranchId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Branch", t => t.BranchId)
                .Index(t => t.BranchId);
            
            // TransactionId is one of only two nullable foreign keys in Up (the other is
            // prod.Warrenty.EmployeeId), so a header may exist without an acc.Transaction row.
            // FinancialYearId, JournalEntryCategoryId, WorkFieldId and UserId are stored with no
            // foreign key, although acc.FinancialYear, acc.JournalEntryCategory and com.User
            // exist. Number and CategoryNumber have no unique index, so the database does not
            // reject repeats. Date is a SQL date.
            CreateTable(
                "acc.JournalEntryHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Number = c.Long(nullable: false),
                        CategoryNumber = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TransactionId = c.Long(),
                        FinancialYearId = c.Int(nullable: false),
                        JournalEntryCategoryId = c.Int(nullable: false),
                        Description = c.String(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        BranchId = c.Int(nullable: false),
                        WorkFieldId = c.Long(nullable: false),
                        IsAutomatic = c.Boolean(nullable: false),
                        UserId = c.Int(nullable: false),
                        IsPosted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Branch", t => t.BranchId)
                .ForeignKey("com.Company", t => t.CompanyId)
                .ForeignKey("acc.Transaction", t => t.TransactionId)
                .Index(t => t.TransactionId)
                .Index(t => t.CompanyId)
                .Index(t => t.BranchId);
            
            // Declares no foreign keys of its own. CompanyId and BranchId are longs and UserId and
            // ComputerId are ints, all unchecked by the database. Four tables hold foreign keys to
            // its Id: acc.JournalEntryHeader, ven.AccountsPayableDetail,
            // cus.AccountsReceivableDetail and prod.Stock. While any of them refers to a row, that
            // row can't be physically deleted, so the IsDeleted bit is the only way to mark it
            // removed. ActionType holds at most three characters.
            CreateTable(
                "acc.Transaction",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        CompanyId = c.Long(nullable: false),
                        BranchId = c.Long(nullable: false),
                        WorkFieldId = c.Long(nullable: false),
                        ActionType = c.String(nullable: false, maxLength: 3),
                        ActionId = c.Long(nullable: false),
                        Description = c.String(nullable: false, maxLength: 500),
                        OtherDescription = c.String(maxLength: 500),
                        Amount = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        IsDeleted = c.Boolean(nullable: false),
                        UserId = c.Int(nullable: false),
                        ComputerId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Each row needs an existing vendor and transaction; both keys are indexed. Date is a
            // SQL date, and Debit and Credit are floats. The database does not require exactly one
            // of Debit or Credit to be nonzero. cus.AccountsReceivableDetail has the same shape
            // keyed by customer.
            CreateTable(
                "ven.AccountsPayableDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                        Description = c.String(),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TransactionId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.Transaction", t => t.TransactionId)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId)
                .Index(t => t.TransactionId);
            
            // AccountChartId is required and constrained, so each vendor must point at an existing
            // chart row. PaymentTypeId is a required int with no foreign key. Most contact and
            // address columns are nullable; the zip code columns hold at most five characters.
            // Eight tables hold foreign keys to Vendor: AccountsPayableDetail, BankOut,
            // OpeningBalanceVendor, PurchaseHeader, PurchaseOrderHeader, PurchaseReturnHeader,
            // VendorProduct and ReceiptOutHeader. Because none of them cascades, a vendor row can
            // only be deleted once rows in all eight are gone.
            CreateTable(
                "ven.Vendor",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 500),
                        Address = c.String(),
                        OpeningBalance = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Mobile1 = c.String(maxLength: 50),
                        Mobile2 = c.String(maxLength: 50),
                        Mail = c.String(maxLength: 500),
                        BankName = c.String(maxLength: 500),
                        BankAccountNumber = c.String(maxLength: 50),
                        Telephone1 = c.String(maxLength: 50),
                        Telephone2 = c.String(maxLength: 50),
                        Country = c.String(maxLength: 50),
                        City = c.String(maxLength: 50),
                        Area = c.String(maxLength: 50),
                        CorrespondenceCountry1 = c.String(maxLength: 50),
                        CorrespondenceCity1 = c.String(maxLength: 50),
                        CorrespondenceArea1 = c.String(maxLength: 50),
                        CorrespondenceStreet1 = c.String(maxLength: 50),
                        ZipCode1 = c.String(maxLength: 5),
                        CorrespondenceCountry2 = c.String(maxLength: 50),
                        CorrespondenceCity2 = c.String(maxLength: 50),
                        CorrespondenceArea2 = c.String(maxLength: 50),
                        CorrespondenceStreet2 = c.String(maxLength: 50),
                        ZipCode2 = c.String(maxLength: 5),
                        IsActive = c.Boolean(nullable: false),
                        CompanyName = c.String(maxLength: 100),
                        PaymentTypeId = c.Int(nullable: false),
                        ShippingCountry = c.String(maxLength: 50),
                        ShippingCity = c.String(maxLength: 50),
                        ShippingArea = c.String(maxLength: 50),
                        ShippingStreet = c.String(maxLength: 50),
                        ShippingZipCode = c.String(maxLength: 5),
                        ShippingMobile = c.String(maxLength: 50),
                        ShippingTelephone = c.String(maxLength: 50),
                        ShippingMail = c.String(maxLength: 50),
                        ShippingCountry1 = c.String(maxLength: 50),
                        ShippingCity1 = c.String(maxLength: 50),
                        ShippingArea1 = c.String(maxLength: 50),
                        ShippingStreet1 = c.String(maxLength: 50),
                        ShippingZipCode1 = c.String(maxLength: 5),
                        ShippingMobile1 = c.String(maxLength: 50),
                        ShippingTelephone1 = c.String(maxLength: 50),
                        ShippingMail1 = c.String(maxLength: 50),
                        DueLimitInDays = c.Int(nullable: false),
                        AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .Index(t => t.AccountChartId);
            
            // Every column is non-null, so an insert must supply a date, number, note, vendor,
            // amount and all three bank fields. VendorId is indexed and constrained to ven.Vendor.
            // Money is a float. acc.BankIn mirrors this table with CustomerId in place of
            // VendorId.
            CreateTable(
                "acc.BankOut",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Number = c.String(nullable: false, maxLength: 50),
                        Note = c.String(nullable: false, maxLength: 300),
                        VendorId = c.Int(nullable: false),
                        Money = c.Double(nullable: false),
                        BankAccontNumber = c.String(nullable: false, maxLength: 50),
                        CheckNumber = c.String(nullable: false, maxLength: 50),
                        BankName = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // Nothing limits how many opening-balance rows one vendor may have; VendorId carries
            // an index but no unique constraint. Debit and Credit are both required floats, so a
            // row with only a credit still stores 0 in Debit.
            CreateTable(
                "ven.OpeningBalanceVendor",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        VendorId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // Number is nullable here, while the sales and purchase-return headers require one.
            // The totals and discounts are independent float columns, and no check constraint ties
            // TotalAfter to TotalBefore and TotalDiscount. Paid and IsFullPaid are also not linked
            // by the database. Referenced by ven.PurchaseDetail, ven.PurchaseReturnHeader and
            // acc.ReceiptOutDetail.
            CreateTable(
                "ven.PurchaseHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                        Number = c.String(maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Note = c.String(),
                        Paid = c.Double(nullable: false),
                        IsFullPaid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // Has three constrained and indexed keys: store, product and purchase header. UnitId
            // is required but has no foreign key to prod.Unit. Serial is a nullable varchar(max)
            // because it is declared non-unicode. ProductId and PurchaseHeaderId are longs,
            // matching the long identities of prod.Product and ven.PurchaseHeader.
            CreateTable(
                "ven.PurchaseDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        PurchaseHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Price = c.Double(nullable: false),
                        Count = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        Serial = c.String(unicode: false),
                        Bonus = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Store", t => t.StoreId)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("ven.PurchaseHeader", t => t.PurchaseHeaderId)
                .Index(t => t.PurchaseHeaderId)
                .Index(t => t.ProductId)
                .Index(t => t.StoreId);
            
            // Only ProductCategoryId and ProductOptionId are constrained and indexed.
            // AccountIDStock, AccountIDSales and AccountIDSalesCost are required ints with no
            // foreign key to acc.AccountChart. EnterDate, ModifiedDate, LastInDate and LastOutDate
            // use full datetime, not SQL date, so they keep the time of day. The LastIn and
            // LastOut columns are the only nullable numbers. Many tables depend on Product, so
            // deleting a row fails while any purchase, sale, stock, serial, barcode, unit, photo,
            // warranty or vendor link refers to it.
            CreateTable(
                "prod.Product",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 200),
                        Code = c.String(nullable: false, maxLength: 50),
                        ProductOptionId = c.Int(nullable: false),
                        ProductCategoryId = c.Int(nullable: false),
                        SerialCount = c.Int(nullable: false),
                        EnterDate = c.DateTime(nullable: false),
                        ModifiedDate = c.DateTime(nullable: false),
                        Description = c.String(maxLength: 200),
                        DetaiForPurchase = c.String(),
                        DetailForSale = c.String(maxLength: 50),
                        IsActive = c.Boolean(nullable: false),
                        ReOrderLimitAlarm = c.Boolean(nullable: false),
                        ReOrderLimit = c.Double(nullable: false),
                        ReOrderQuantity = c.Double(nullable: false),
                        IsWarrenty = c.Boolean(nullable: false),
                        WarrentyperiodInDays = c.Int(nullable: false),
                        ExpirationDaysAlert = c.Int(nullable: false),
                        NoSalesAlert = c.Boolean(nullable: false),
                        NoSalesDaysAlert = c.Double(nullable: false),
                        AccountIDStock = c.Int(nullable: false),
                        AccountIDSales = c.Int(nullable: false),
                        AccountIDSalesCost = c.Int(nullable: false),
                        IsDiscountable = c.Boolean(nullable: false),
                        IsDiscountPercent = c.Boolean(nullable: false),
                        DiscountSale = c.Double(nullable: false),
                        IsTaxable = c.Boolean(nullable: false),
                        IsTaxPercent = c.Boolean(nullable: false),
                        TaxSale = c.Double(nullable: false),
                        LastInQuantity = c.Double(),
                        LastInPrice = c.Double(),
                        LastInUnitId = c.Int(),
                        LastInDate = c.DateTime(),
                        LastOutUnitId = c.Int(),
                        LastOutQuantity = c.Double(),
                        LastOutPrice = c.Double(),
                        LastOutDate = c.DateTime(),
                        ExtraMoney = c.Double(nullable: false),
                        Weight = c.Double(nullable: false),
                        Length = c.Double(nullable: false),
                        Level1CalculationTypeId = c.Int(nullable: false),
                        Level1Value = c.Double(nullable: false),
                        Level2CalculationTypeId = c.Int(nullable: false),
                        Level2Value = c.Double(nullable: false),
                        Level3CalculationTypeId = c.Int(nullable: false),
                        Level3Value = c.Double(nullable: false),
                        Level4CalculationTypeId = c.Int(nullable: false),
                        Level4Value = c.Double(nullable: false),
                        Level5CalculationTypeId = c.Int(nullable: false),
                        Level5Value = c.Double(nullable: false),
                        ProductAverageCost_SmallestUnit = c.Double(nullable: false),
                        ProductAvailableQuantity_SmallestUnit = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.ProductCategory", t => t.ProductCategoryId)
                .ForeignKey("prod.ProductOption", t => t.ProductOptionId)
                .Index(t => t.ProductOptionId)
                .Index(t => t.ProductCategoryId);
            
            // Id is an int identity while ProductId is a long, matching prod.Product. Unit, store
            // and product are all required, constrained and indexed. Quantity, Price, Total and
            // UnitValue are separate floats, and the database does not compute Total from the
            // others.
            CreateTable(
                "prod.OpeningBalanceProduct",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UnitId = c.Int(nullable: false),
                        StoreId = c.Int(nullable: false),
                        ProductId = c.Long(nullable: false),
                        Serial = c.String(unicode: false),
                        Quantity = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                        UnitValue = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Store", t => t.StoreId)
                .ForeignKey("prod.Unit", t => t.UnitId)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.UnitId)
                .Index(t => t.StoreId)
                .Index(t => t.ProductId);
            
            // BranchId and AccountChartId are constrained and indexed, but CompanyId has no
            // foreign key. Unlike most tables here, the flag column is IsInActive rather than
            // IsActive. Referenced by PurchaseDetail, OpeningBalanceProduct, ProductSerial,
            // StockTotal, PurchaseOrderDetail and Stock, so a store with any of these rows can't
            // be deleted.
            CreateTable(
                "com.Store",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Number = c.String(nullable: false, maxLength: 50),
                        Name = c.String(nullable: false, maxLength: 50),
                        Telephone1 = c.String(nullable: false, maxLength: 20),
                        Telephone2 = c.String(nullable: false, maxLength: 20),
                        Telephone3 = c.String(nullable: false, maxLength: 20),
                        Address = c.String(nullable: false, maxLength: 100),
                        IsInActive = c.Boolean(nullable: false),
                        Area = c.Double(nullable: false),
                        DateStart = c.DateTime(nullable: false, storeType: "date"),
                        CompanyId = c.Int(nullable: false),
                        BranchId = c.Int(nullable: false),
                        AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .ForeignKey("com.Branch", t => t.BranchId)
                .Index(t => t.BranchId)
                .Index(t => t.AccountChartId);
            
            // Has four required, constrained and indexed keys: store, state, product and unit.
            // Serial is nvarchar(150) with no unique index, so the same serial can be stored
            // twice, even for the same product.
            CreateTable(
                "prod.ProductSerial",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StoreId = c.Int(nullable: false),
                        Serial = c.String(nullable: false, maxLength: 150),
                        ProductStateId = c.Int(nullable: false),
                        ProductId = c.Long(nullable: false),
                        UnitId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("prod.ProductState", t => t.ProductStateId)
                .ForeignKey("com.Store", t => t.StoreId)
                .ForeignKey("prod.Unit", t => t.UnitId)
                .Index(t => t.StoreId)
                .Index(t => t.ProductStateId)
                .Index(t => t.ProductId)
                .Index(t => t.UnitId);
            
            // Name is a nullable nvarchar(max). The only reference to this table is
            // ProductSerial.ProductStateId.
            CreateTable(
                "prod.ProductState",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Five tables hold foreign keys to Unit: OpeningBalanceProduct, ProductSerial,
            // ProductBarcode, ProductUnit and StockTotal. The UnitId columns in PurchaseDetail,
            // SalesInvoiceDetail, SalesInvoiceReturnDetail, PurchaseReturnDetail and Stock have no
            // constraint to this table.
            CreateTable(
                "prod.Unit",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // ProductId and UnitId are constrained and indexed. UserId is a required int with no
            // foreign key to com.User. Location is required, up to 50 characters.
            CreateTable(
                "prod.ProductBarcode",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        Location = c.String(nullable: false, maxLength: 50),
                        UnitId = c.Int(nullable: false),
                        UserId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("prod.Unit", t => t.UnitId)
                .Index(t => t.ProductId)
                .Index(t => t.UnitId);
            
            // Links a product to a unit, with flags and a ValueOfSmallest float. The database does
            // not enforce one IsSmallest, IsMasterBuy or IsMasterSale row per product, and no
            // unique index stops the same product and unit pair from being stored twice.
            CreateTable(
                "prod.ProductUnit",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        UnitId = c.Int(nullable: false),
                        IsSmallest = c.Boolean(nullable: false),
                        ValueOfSmallest = c.Double(nullable: false),
                        IsMasterBuy = c.Boolean(nullable: false),
                        IsMasterSale = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("prod.Unit", t => t.UnitId)
                .Index(t => t.ProductId)
                .Index(t => t.UnitId);
            
            // No unique index covers ProductId, StoreId and UnitId together, so the database
            // allows several rows for the same combination. AvailableQuantity and
            // AvailableQuantity_SmallestUnit are independent floats. The LastIn and LastOut
            // quantity, price and datetime columns are nullable, so a fresh row can leave them
            // empty.
            CreateTable(
                "prod.StockTotal",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        AvailableQuantity_SmallestUnit = c.Double(nullable: false),
                        AvailableQuantity = c.Double(nullable: false),
                        LastInQuantity = c.Double(),
                        LastInPrice = c.Double(),
                        LastInDate = c.DateTime(),
                        LastOutQuantity = c.Double(),
                        LastOutPrice = c.Double(),
                        LastOutDate = c.DateTime(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("com.Store", t => t.StoreId)
                .ForeignKey("prod.Unit", t => t.UnitId)
                .Index(t => t.ProductId)
                .Index(t => t.StoreId)
                .Index(t => t.UnitId);
            
            // Id and PurchaseOrderHeaderId are ints, matching the int identity of
            // ven.PurchaseOrderHeader, while ProductId is a long. Product, header and store are
            // each constrained and indexed. Unlike ven.PurchaseDetail, this table has no UnitId.
            CreateTable(
                "ven.PurchaseOrderDetail",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        Price = c.Double(nullable: false),
                        PurchaseOrderHeaderId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                        StoreId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("ven.PurchaseOrderHeader", t => t.PurchaseOrderHeaderId)
                .ForeignKey("com.Store", t => t.StoreId)
                .Index(t => t.ProductId)
                .Index(t => t.PurchaseOrderHeaderId)
                .Index(t => t.StoreId);
            
            // IsFinished is a nullable bit, so it has three states: true, false and null. UserId
            // is constrained to com.User, which is the only foreign key into com.User apart from
            // com.UserRole. Id is an int identity, unlike the long identity of ven.PurchaseHeader.
            CreateTable(
                "ven.PurchaseOrderHeader",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                        Number = c.String(maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Note = c.String(),
                        UserId = c.Int(nullable: false),
                        IsFinished = c.Boolean(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.User", t => t.UserId)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId)
                .Index(t => t.UserId);
            
            // UserName has no unique index, so the database accepts two rows with the same name.
            // UserType, UserName and Password are each non-null nvarchar(256). Referenced by
            // com.UserRole and ven.PurchaseOrderHeader. com.UserBranch also carries a UserId, but
            // it has no constraint.
            CreateTable(
                "com.User",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UserType = c.String(nullable: false, maxLength: 256),
                        UserName = c.String(nullable: false, maxLength: 256),
                        Password = c.String(nullable: false, maxLength: 256),
                        IsActive = c.Boolean(nullable: false),
                        EnterDate = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.Id);
            
            // Each row needs an existing user and role; both keys are indexed. No unique index
            // prevents the same user and role pair from repeating. Value is a nullable
            // nvarchar(max).
            CreateTable(
                "com.UserRole",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UserId = c.Int(nullable: false),
                        RoleId = c.Int(nullable: false),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Role", t => t.RoleId)
                .ForeignKey("com.User", t => t.UserId)
                .Index(t => t.UserId)
                .Index(t => t.RoleId);
            
            // Name is required up to 256 characters, Datatype up to 50, and both description
            // columns are required nvarchar(max). Referenced by com.UserRole, com.JobRole and
            // com.RoleGroupDetail.
            CreateTable(
                "com.Role",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 256),
                        DescriptionEn = c.String(nullable: false),
                        DescriptionAr = c.String(nullable: false),
                        Datatype = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.Id);
            
            // Joins emp.Job to com.Role through two constrained, indexed ints. Nothing stops a job
            // and role pair from being stored twice.
            CreateTable(
                "com.JobRole",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        JobId = c.Int(nullable: false),
                        RoleId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("emp.Job", t => t.JobId)
                .ForeignKey("com.Role", t => t.RoleId)
                .Index(t => t.JobId)
                .Index(t => t.RoleId);
            
            // Referenced by com.JobRole and emp.Employee. Description is a required nvarchar(max).
            CreateTable(
                "emp.Job",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                        Description = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Has seven constrained and indexed keys, including ManagerId back into emp.Employee.
            // Because ManagerId is required, the first employee row has to name its own Id as
            // manager. DefaultBranchId, CountryId and CityId have no foreign keys. Nearly every
            // column is non-null, including DismissDate, DismissCause, Facebook and Twitter, so an
            // insert must supply values for all of them. JobDate, BirthDate and HiringDate use
            // full datetime.
            CreateTable(
                "emp.Employee",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DefaultBranchId = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 100),
                        Number = c.Int(nullable: false),
                        JobDate = c.DateTime(nullable: false),
                        BirthDate = c.DateTime(nullable: false),
                        NationalNumber = c.String(nullable: false, maxLength: 50),
                        EducationalQualification = c.String(nullable: false, maxLength: 500),
                        SocialStateId = c.Int(nullable: false),
                        Dependants = c.Int(nullable: false),
                        GenderId = c.Int(nullable: false),
                        DepartmentId = c.Int(nullable: false),
                        JobId = c.Int(nullable: false),
                        ManagerId = c.Int(nullable: false),
                        PercentSalary = c.Double(nullable: false),
                        CountryId = c.Int(nullable: false),
                        CityId = c.Int(nullable: false),
                        Region = c.String(nullable: false, maxLength: 50),
                        Address = c.String(nullable: false, maxLength: 100),
                        Mobile1 = c.String(nullable: false, maxLength: 20),
                        Mobile2 = c.String(nullable: false, maxLength: 20),
                        Telephone1 = c.String(nullable: false, maxLength: 20),
                        Telephone2 = c.String(nullable: false, maxLength: 50),
                        Mail1 = c.String(nullable: false, maxLength: 50),
                        Mail2 = c.String(nullable: false, maxLength: 50),
                        Facebook = c.String(nullable: false, maxLength: 100),
                        Twitter = c.String(nullable: false, maxLength: 100),
                        DismissDate = c.DateTime(nullable: false),
                        DismissCause = c.String(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        CycleId = c.Int(nullable: false),
                        WorkStartTime = c.DateTime(nullable: false),
                        WorkEndTime = c.DateTime(nullable: false),
                        NoWorkHoursPerDays = c.Double(nullable: false),
                        NoWorkDaysPerWeek = c.Int(nullable: false),
                        IsPartner = c.Boolean(nullable: false),
                        BasicSalary = c.Double(nullable: false),
                        IsHasFixedSalary = c.Boolean(nullable: false),
                        FixedSalary = c.Double(nullable: false),
                        IsHasPercentSalary = c.Boolean(nullable: false),
                        SalaryPercentWorkId = c.Int(nullable: false),
                        SalaryPercent = c.Double(nullable: false),
                        MaxSolfa = c.Double(nullable: false),
                        IsHasInsurance = c.Boolean(nullable: false),
                        InsuranceAmount = c.Double(nullable: false),
                        IsInsuranceCompanyClaimPercent = c.Boolean(nullable: false),
                        InsuranceCompanyClaim = c.Double(nullable: false),
                        IsHasSickDays = c.Boolean(nullable: false),
                        SickDaysCountInHours = c.Int(nullable: false),
                        SickDaysMonths = c.Int(nullable: false),
                        SickDaysMaxInHours = c.Int(nullable: false),
                        IsHasHolidays = c.Boolean(nullable: false),
                        HolidaysCountInHours = c.Int(nullable: false),
                        HolidaysMonths = c.Int(nullable: false),
                        HolidaysMaxInHours = c.Int(nullable: false),
                        PersonalPicture = c.Binary(),
                        HiringDate = c.DateTime(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("emp.Cycle", t => t.CycleId)
                .ForeignKey("emp.Department", t => t.DepartmentId)
                .ForeignKey("emp.Employee", t => t.ManagerId)
                .ForeignKey("dom.Gender", t => t.GenderId)
                .ForeignKey("emp.Job", t => t.JobId)
                .ForeignKey("emp.Work", t => t.SalaryPercentWorkId)
                .ForeignKey("emp.SocialState", t => t.SocialStateId)
                .Index(t => t.SocialStateId)
                .Index(t => t.GenderId)
                .Index(t => t.DepartmentId)
                .Index(t => t.JobId)
                .Index(t => t.ManagerId)
                .Index(t => t.CycleId)
                .Index(t => t.SalaryPercentWorkId);
            
            // Only emp.Employee.CycleId is constrained to this table. The CycleId columns in
            // EmployeeDeduction, Deduction, EmployeeReward and Reward are plain ints.
            CreateTable(
                "emp.Cycle",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "emp.Department",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        IsActive = c.Boolean(nullable: false),
                        Number = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // DayDate is a SQL date, but AttendanceTime, DepartureTime, Duration and
            // WantedDuration are non-null strings of up to 50 characters. Because they are
            // strings, the database cannot compare or subtract them as times. No unique index
            // covers employee and day, so several rows may share them.
            CreateTable(
                "emp.EmployeeAttendance",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        DayDate = c.DateTime(nullable: false, storeType: "date"),
                        EmployeeId = c.Int(nullable: false),
                        IsAttended = c.Boolean(nullable: false),
                        AttendanceTime = c.String(nullable: false, maxLength: 50),
                        DepartureTime = c.String(nullable: false, maxLength: 50),
                        Duration = c.String(nullable: false, maxLength: 50),
                        WantedDuration = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("emp.Employee", t => t.EmployeeId)
                .Index(t => t.EmployeeId);
            
            // Image is a required varbinary, so every row must carry bytes; an empty array
            // satisfies NOT NULL. Note is also required. DegreeId and EmployeeId are constrained
            // and indexed.
            CreateTable(
                "emp.EmployeeCapability",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EmployeeId = c.Int(nullable: false),
                        Name = c.String(nullable: false, maxLength: 200),
                        Date = c.DateTime(nullable: false),
                        Place = c.String(nullable: false, maxLength: 500),
                        DegreeId = c.Int(nullable: false),
                        Image = c.Binary(nullable: false),
                        Note = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("emp.Degree", t => t.DegreeId)
                .ForeignKey("emp.Employee", t => t.EmployeeId)
                .Index(t => t.EmployeeId)
                .Index(t => t.DegreeId);
            
            CreateTable(
                "emp.Degree",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 20),
                    })
                .PrimaryKey(t => t.Id);
            
            // DeductionId and EmployeeId are constrained and indexed, while CycleId has no
            // constraint. CycleDuration and Amount are copied in as separate floats, and nothing
            // ties them to the emp.Deduction row. DateEntered and DateApplied are SQL dates.
            CreateTable(
                "emp.EmployeeDeduction",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EmployeeId = c.Int(nullable: false),
                        DeductionId = c.Int(nullable: false),
                        CycleId = c.Int(nullable: false),
                        CycleDuration = c.Double(nullable: false),
                        Amount = c.Double(nullable: false),
                        DateEntered = c.DateTime(nullable: false, storeType: "date"),
                        DateApplied = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("emp.Deduction", t => t.DeductionId)
                .ForeignKey("emp.Employee", t => t.EmployeeId)
                .Index(t => t.EmployeeId)
                .Index(t => t.DeductionId);
            
            CreateTable(
                "emp.Deduction",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Number = c.String(),
                        CycleId = c.Int(nullable: false),
                        CycleDuration = c.Double(nullable: false),
                        Amount = c.Double(nullable: false),
                        Description = c.String(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // StartDate and EndDate are required datetimes, and the database does not check that
            // EndDate falls after StartDate. CompanyName, Position and Note are nullable
            // nvarchar(max).
            CreateTable(
                "emp.EmployeeExperience",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CompanyName = c.String(),
                        Position = c.String(),
                        StartDate = c.DateTime(nullable: false),
                        EndDate = c.DateTime(nullable: false),
                        Note = c.String(),
                        EmployeeId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("emp.Employee", t => t.EmployeeId)
                .Index(t => t.EmployeeId);
            
            // Built like emp.EmployeeDeduction: EmployeeId and RewardId are constrained and
            // indexed, CycleId is not, and the dates are SQL dates.
            CreateTable(
                "emp.EmployeeReward",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EmployeeId = c.Int(nullable: false),
                        RewardId = c.Int(nullable: false),
                        CycleId = c.Int(nullable: false),
                        CycleDuration = c.Double(nullable: false),
                        Amount = c.Double(nullable: false),
                        DateEntered = c.DateTime(nullable: false, storeType: "date"),
                        DateApplied = c.DateTime(nullable: false, storeType: "date"),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("emp.Employee", t => t.EmployeeId)
                .ForeignKey("emp.Reward", t => t.RewardId)
                .Index(t => t.EmployeeId)
                .Index(t => t.RewardId);
            
            CreateTable(
                "emp.Reward",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Number = c.String(),
                        Name = c.String(),
                        CycleId = c.Int(nullable: false),
                        CycleDuration = c.Double(nullable: false),
                        Amount = c.Double(nullable: false),
                        Description = c.String(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // A lookup with Name up to 20 characters. Its only reference is Employee.GenderId.
            CreateTable(
                "dom.Gender",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 20),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "emp.Work",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "emp.SocialState",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 20),
                    })
                .PrimaryKey(t => t.Id);
            
            // EmployeeId is the only nullable key here, so a warranty can be saved without an
            // employee; product and customer are required. Every date column is non-null,
            // including the ones for steps flagged by IsSendToVendor, IsReciptFromVendor and
            // IsReciptToCustomer, so a row must carry some date before those steps happen.
            // AvaliableDurationInWarrentyForCustomer is varchar(50). All dates are SQL dates.
            CreateTable(
                "prod.Warrenty",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        Serial = c.String(nullable: false, maxLength: 500),
                        CustomerId = c.Int(nullable: false),
                        WarrentyReciptDateFromCustomer = c.DateTime(nullable: false, storeType: "date"),
                        AvaliableDurationInWarrentyForCustomer = c.String(nullable: false, maxLength: 50, unicode: false),
                        ExpectedDeliveryDateForCustomer = c.DateTime(nullable: false, storeType: "date"),
                        WarrentyExpireDateForCustomer = c.DateTime(nullable: false, storeType: "date"),
                        ShippingCostForCustomer = c.Double(nullable: false),
                        EmployeeId = c.Int(),
                        IsSendToVendor = c.Boolean(nullable: false),
                        WarrentySendDateToVendor = c.DateTime(nullable: false, storeType: "date"),
                        WarrentySendCostToVendor = c.Double(nullable: false),
                        ExpectedReciptDateFromVendor = c.DateTime(nullable: false, storeType: "date"),
                        IsReciptFromVendor = c.Boolean(nullable: false),
                        WarrentyReciptDateFromVendor = c.DateTime(nullable: false, storeType: "date"),
                        WarrentySendCostsFromVendorToCompany = c.Double(nullable: false),
                        AdditinalMaintenanceCostsToVendor = c.Double(nullable: false),
                        WarrentyDetailsToVendor = c.String(nullable: false),
                        WarrentyReciptDateToCustomer = c.DateTime(nullable: false, storeType: "date"),
                        AdditionalMaintenanceCostFromCustomer = c.Double(nullable: false),
                        IsReciptToCustomer = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .ForeignKey("emp.Employee", t => t.EmployeeId)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.ProductId)
                .Index(t => t.CustomerId)
                .Index(t => t.EmployeeId);
            
            // AccountChartId is required, constrained and indexed. The payment column is spelled
            // PaymentTypeID here but PaymentTypeId in ven.Vendor, so code mapping both must use
            // each spelling as it stands. Nine tables hold foreign keys to Customer: Warrenty,
            // AccountsReceivableDetail, BankIn, Income, OpeningBalanceCustomer, ReceiptInHeader,
            // SalesInvoiceHeader, SalesInvoiceReturnHeader and SalesInvoiceOrdersHeader. Balance
            // and Activity are plain floats that the database does not derive from those tables.
            CreateTable(
                "cus.Customer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 500),
                        Mail = c.String(maxLength: 500),
                        OpeningBalance = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        BankName = c.String(maxLength: 500),
                        BankAccountNumber = c.String(maxLength: 50),
                        SalePriceLevel = c.Int(nullable: false),
                        ShippingMail1 = c.String(maxLength: 50),
                        Mobile1 = c.String(maxLength: 50),
                        Mobile2 = c.String(maxLength: 50),
                        Telephone1 = c.String(maxLength: 50),
                        Telephone2 = c.String(maxLength: 50),
                        Country = c.String(maxLength: 50),
                        City = c.String(maxLength: 50),
                        Area = c.String(maxLength: 50),
                        Address = c.String(),
                        CorrespondenceCountry1 = c.String(maxLength: 50),
                        CorrespondenceCity1 = c.String(maxLength: 50),
                        CorrespondenceArea1 = c.String(maxLength: 50),
                        CorrespondenceStreet1 = c.String(maxLength: 50),
                        ZipCode1 = c.String(maxLength: 5),
                        CorrespondenceCountry2 = c.String(maxLength: 50),
                        CorrespondenceCity2 = c.String(maxLength: 50),
                        CorrespondenceArea2 = c.String(maxLength: 50),
                        CorrespondenceStreet2 = c.String(maxLength: 50),
                        ZipCode2 = c.String(maxLength: 5),
                        IsActive = c.Boolean(nullable: false),
                        CompanyName = c.String(maxLength: 100),
                        PaymentTypeID = c.Int(nullable: false),
                        ShippingCountry = c.String(maxLength: 50),
                        ShippingCity = c.String(maxLength: 50),
                        ShippingArea = c.String(maxLength: 50),
                        ShippingStreet = c.String(maxLength: 50),
                        ShippingZipCode = c.String(maxLength: 5),
                        ShippingMobile = c.String(maxLength: 50),
                        ShippingTelephone = c.String(maxLength: 50),
                        ShippingMail = c.String(maxLength: 50),
                        ShippingCountry1 = c.String(maxLength: 50),
                        ShippingCity1 = c.String(maxLength: 50),
                        ShippingArea1 = c.String(maxLength: 50),
                        ShippingStreet1 = c.String(maxLength: 50),
                        ShippingZipCode1 = c.String(maxLength: 5),
                        ShippingMobile1 = c.String(maxLength: 50),
                        ShippingTelephone1 = c.String(maxLength: 50),
                        DueLimitInDays = c.Int(nullable: false),
                        AdditionalDiscountPercent = c.Double(nullable: false),
                        AccountChartId = c.Int(nullable: false),
                        Activity = c.Double(nullable: false),
                        Balance = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .Index(t => t.AccountChartId);
            
            // Mirrors ven.AccountsPayableDetail, keyed by customer. CustomerId and TransactionId
            // are both required, constrained and indexed.
            CreateTable(
                "cus.AccountsReceivableDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                        Description = c.String(),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TransactionId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .ForeignKey("acc.Transaction", t => t.TransactionId)
                .Index(t => t.CustomerId)
                .Index(t => t.TransactionId);
            
            // Every column is non-null. CustomerId is constrained and indexed. The account number
            // column is spelled BankAccontNumber, as in acc.BankOut.
            CreateTable(
                "acc.BankIn",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Number = c.String(nullable: false, maxLength: 50),
                        CustomerId = c.Int(nullable: false),
                        Money = c.Double(nullable: false),
                        BankAccontNumber = c.String(nullable: false, maxLength: 50),
                        CheckNumber = c.String(nullable: false, maxLength: 50),
                        BankName = c.String(nullable: false, maxLength: 50),
                        Note = c.String(nullable: false, maxLength: 300),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // CustomerId is required, so each income row must name an existing customer, in
            // addition to an account chart row. Type is a bit, so it holds only two values. Amount
            // and Paid are independent floats.
            CreateTable(
                "acc.Income",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Amount = c.Double(nullable: false),
                        Description = c.String(maxLength: 500),
                        AccountChartId = c.Int(nullable: false),
                        CustomerId = c.Int(nullable: false),
                        Paid = c.Double(nullable: false),
                        Type = c.Boolean(nullable: false),
                        Number = c.String(nullable: false, maxLength: 200),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.AccountChartId)
                .Index(t => t.CustomerId);
            
            // Same shape as ven.OpeningBalanceVendor, keyed by customer. Nothing limits how many
            // rows a customer has.
            CreateTable(
                "cus.OpeningBalanceCustomer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        CustomerId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // Picture is a nullable varbinary(max), while Note is a required nvarchar(max).
            // TotalPaid is a float that the database does not sum from acc.ReceiptInDetail.
            // Referenced by ReceiptInDetail.ReceiptInHeaderId.
            CreateTable(
                "acc.ReceiptInHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Number = c.String(nullable: false, maxLength: 50),
                        CustomerId = c.Int(nullable: false),
                        TotalPaid = c.Double(nullable: false),
                        Note = c.String(nullable: false),
                        Picture = c.Binary(),
                        IsWithoutInvoice = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // Each row ties one receipt header to one sales invoice header; both ids are required
            // longs matching their long identities. No constraint makes the Paid values of a
            // receipt's rows add up to the header's TotalPaid.
            CreateTable(
                "acc.ReceiptInDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        SalesInvoiceHeaderId = c.Long(nullable: false),
                        Paid = c.Double(nullable: false),
                        ReceiptInHeaderId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.ReceiptInHeader", t => t.ReceiptInHeaderId)
                .ForeignKey("cus.SalesInvoiceHeader", t => t.SalesInvoiceHeaderId)
                .Index(t => t.SalesInvoiceHeaderId)
                .Index(t => t.ReceiptInHeaderId);
            
            // Number is required here, up to 50 characters, with no unique index. Referenced by
            // acc.ReceiptInDetail, cus.SalesInvoiceDetail and cus.SalesInvoiceReturnHeader, so an
            // invoice can't be deleted while any of them points at it.
            CreateTable(
                "cus.SalesInvoiceHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                        Number = c.String(nullable: false, maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Note = c.String(),
                        Paid = c.Double(nullable: false),
                        IsFullPaid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // Id is an int identity while its header's Id is a long, so this table tops out at
            // 2,147,483,647 rows. Only product and header are constrained; StoreId and UnitId are
            // unchecked ints. Serial is a nullable varchar(max).
            CreateTable(
                "cus.SalesInvoiceDetail",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        SalesInvoiceHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                        Serial = c.String(unicode: false),
                        Bonus = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("cus.SalesInvoiceHeader", t => t.SalesInvoiceHeaderId)
                .Index(t => t.SalesInvoiceHeaderId)
                .Index(t => t.ProductId);
            
            // Each return needs an existing customer and an existing original sales invoice, both
            // constrained and indexed. MainDiscountFixed and MainDiscountPercent sit next to
            // DiscountFixed and DiscountPercent as separate floats.
            CreateTable(
                "cus.SalesInvoiceReturnHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                        Number = c.String(nullable: false, maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Note = c.String(),
                        Paid = c.Double(nullable: false),
                        IsFullPaid = c.Boolean(nullable: false),
                        SalesInvoiceHeaderId = c.Long(nullable: false),
                        MainDiscountFixed = c.Double(nullable: false),
                        MainDiscountPercent = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .ForeignKey("cus.SalesInvoiceHeader", t => t.SalesInvoiceHeaderId)
                .Index(t => t.CustomerId)
                .Index(t => t.SalesInvoiceHeaderId);
            
            // Id is a long identity, unlike cus.SalesInvoiceDetail. Only product and return header
            // are constrained. MainBonus and MainCount are required floats beside Bonus and Count.
            CreateTable(
                "cus.SalesInvoiceReturnDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        SalesInvoiceReturnHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                        Serial = c.String(unicode: false),
                        Bonus = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                        MainBonus = c.Double(nullable: false),
                        MainCount = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("cus.SalesInvoiceReturnHeader", t => t.SalesInvoiceReturnHeaderId)
                .Index(t => t.SalesInvoiceReturnHeaderId)
                .Index(t => t.ProductId);
            
            CreateTable(
                "cus.SalesInvoiceOrdersHeader",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                        Number = c.String(nullable: false, maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Note = c.String(nullable: false),
                        Paid = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // ProductId is an int with no foreign key, while prod.Product.Id is a long, so a
            // product id above 2,147,483,647 can't be stored here. StoreId is also unchecked. Only
            // SalesInvoiceOrdersHeaderId is constrained and indexed.
            CreateTable(
                "cus.SalesInvoiceOrdersDetail",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ProductId = c.Int(nullable: false),
                        StoreId = c.Int(nullable: false),
                        Price = c.Double(nullable: false),
                        Count = c.Double(nullable: false),
                        SalesInvoiceOrdersHeaderId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.SalesInvoiceOrdersHeader", t => t.SalesInvoiceOrdersHeaderId)
                .Index(t => t.SalesInvoiceOrdersHeaderId);
            
            // Each row needs an existing role group and role, both indexed. Value is required and
            // capped at 100 characters, whereas com.UserRole.Value is nullable nvarchar(max).
            CreateTable(
                "com.RoleGroupDetail",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        RoleGroupId = c.Int(nullable: false),
                        RoleId = c.Int(nullable: false),
                        Value = c.String(nullable: false, maxLength: 100),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Role", t => t.RoleId)
                .ForeignKey("com.RoleGroup", t => t.RoleGroupId)
                .Index(t => t.RoleGroupId)
                .Index(t => t.RoleId);
            
            CreateTable(
                "com.RoleGroup",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Product, store and transaction are each required, constrained and indexed. UnitId
            // has no foreign key here, unlike in prod.StockTotal. The _SmallestUnit columns are
            // stored beside Price, Debit and Credit, and the database does not relate them.
            // Description is required and Date is a SQL date.
            CreateTable(
                "prod.Stock",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Price_SmallestUnit = c.Double(nullable: false),
                        Debit_SmallestUnit = c.Double(nullable: false),
                        Credit_SmallestUnit = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Description = c.String(nullable: false),
                        TransactionId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("com.Store", t => t.StoreId)
                .ForeignKey("acc.Transaction", t => t.TransactionId)
                .Index(t => t.ProductId)
                .Index(t => t.StoreId)
                .Index(t => t.TransactionId);
            
            // Name allows up to 400 characters and Detail up to 100. Referenced by
            // prod.Product.ProductCategoryId.
            CreateTable(
                "prod.ProductCategory",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 400),
                        Detail = c.String(maxLength: 100),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Name is nullable, up to 50 characters. Referenced by prod.Product.ProductOptionId.
            CreateTable(
                "prod.ProductOption",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(maxLength: 50),
                    })
                .PrimaryKey(t => t.Id);
            
            // Photo is a required varbinary(max). ProductId is a constrained, indexed long, and
            // nothing limits how many photos a product has.
            CreateTable(
                "prod.ProductPhoto",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Photo = c.Binary(nullable: false),
                        ProductId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.ProductId);
            
            // Serial is non-null varchar(max) here, while it is nullable in the purchase and sales
            // detail tables, so every return line needs a value. Id is an int identity under a
            // long header id. Only product and return header are constrained.
            CreateTable(
                "ven.PurchaseReturnDetail",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PurchaseReturnHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                        Serial = c.String(nullable: false, unicode: false),
                        Bonus = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("ven.PurchaseReturnHeader", t => t.PurchaseReturnHeaderId)
                .Index(t => t.PurchaseReturnHeaderId)
                .Index(t => t.ProductId);
            
            // Each return needs an existing vendor and an existing original purchase header.
            // Number and Note are required here, while Number is nullable in ven.PurchaseHeader.
            CreateTable(
                "ven.PurchaseReturnHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                        Number = c.String(nullable: false, maxLength: 50),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Note = c.String(nullable: false),
                        Paid = c.Double(nullable: false),
                        IsFullPaid = c.Boolean(nullable: false),
                        PurchaseHeaderId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.PurchaseHeader", t => t.PurchaseHeaderId)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId)
                .Index(t => t.PurchaseHeaderId);
            
            // Links a product to a vendor through two constrained, indexed keys. No unique index
            // covers the pair, so duplicate links are accepted.
            CreateTable(
                "ven.VendorProduct",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        VendorId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.ProductId)
                .Index(t => t.VendorId);
            
            // Mirrors acc.ReceiptInDetail on the vendor side. Each row ties a payment header to
            // one purchase header, and both ids are required longs.
            CreateTable(
                "acc.ReceiptOutDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        PurchaseHeaderId = c.Long(nullable: false),
                        Paid = c.Double(nullable: false),
                        ReceiptOutHeaderId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.PurchaseHeader", t => t.PurchaseHeaderId)
                .ForeignKey("acc.ReceiptOutHeader", t => t.ReceiptOutHeaderId)
                .Index(t => t.PurchaseHeaderId)
                .Index(t => t.ReceiptOutHeaderId);
            
            // Same shape as acc.ReceiptInHeader, keyed by vendor. VendorId is constrained and
            // indexed.
            CreateTable(
                "acc.ReceiptOutHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Number = c.String(nullable: false, maxLength: 50),
                        VendorId = c.Int(nullable: false),
                        TotalPaid = c.Double(nullable: false),
                        Note = c.String(nullable: false),
                        Picture = c.Binary(),
                        IsWithoutInvoice = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // CompanyId is constrained and indexed. StartDate and EndDate are full datetimes, not
            // SQL dates. Nothing stops two open or active years for one company, or years with
            // overlapping ranges.
            CreateTable(
                "acc.FinancialYear",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        StartDate = c.DateTime(nullable: false),
                        EndDate = c.DateTime(nullable: false),
                        IsOpened = c.Boolean(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Company", t => t.CompanyId)
                .Index(t => t.CompanyId);
            
            // AccountChartId is a required int with no foreign key or index, so a deleted chart
            // row leaves it dangling. AccountName is required, up to 50 characters.
            CreateTable(
                "acc.AccountIntegration",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AccountName = c.String(nullable: false, maxLength: 50),
                        AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // IsActive is declared as a long, so it is a bigint column that holds any number
            // rather than a bit. No other table has a foreign key to this one;
            // JournalEntryDetail.CostCenterId is unchecked.
            CreateTable(
                "acc.CostCenter",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(maxLength: 50),
                        IsActive = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // A lookup with Name required up to 50 characters. No foreign key points at it,
            // including Employee.CountryId.
            CreateTable(
                "com.Country",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(nullable: false, maxLength: 50),
                    })
                .PrimaryKey(t => t.Id);
            
            // Each row needs an existing type row through DepositswithdrawalsOwnerTypeId, which is
            // indexed. Description and Number are required, up to 500 characters each.
            CreateTable(
                "acc.DepositswithdrawalsOwner",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Amount = c.Double(nullable: false),
                        DepositswithdrawalsOwnerTypeId = c.Int(nullable: false),
                        Description = c.String(nullable: false, maxLength: 500),
                        Number = c.String(nullable: false, maxLength: 500),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.DepositswithdrawalsOwnerType", t => t.DepositswithdrawalsOwnerTypeId)
                .Index(t => t.DepositswithdrawalsOwnerTypeId);
            
            CreateTable(
                "acc.DepositswithdrawalsOwnerType",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // PersonTypeId and PersonId are plain ints with no foreign keys, so a row can name any
            // table and id. The names are copied into PersonTypeName and PersonName. Date keeps
            // the time of day, and IsRead is a required bit.
            CreateTable(
                "emp.Event",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PersonTypeId = c.Int(nullable: false),
                        PersonTypeName = c.String(nullable: false, maxLength: 50),
                        PersonId = c.Int(nullable: false),
                        PersonName = c.String(nullable: false, maxLength: 200),
                        EventType = c.String(nullable: false, maxLength: 500),
                        Date = c.DateTime(nullable: false),
                        EventText = c.String(nullable: false),
                        IsRead = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // AccountChartId is constrained and indexed. Number is required, up to 200 characters,
            // with no unique index. Unlike acc.Income, this table has no customer column.
            CreateTable(
                "acc.Expense",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Amount = c.Double(nullable: false),
                        Description = c.String(maxLength: 500),
                        AccountChartId = c.Int(nullable: false),
                        Number = c.String(nullable: false, maxLength: 200),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .Index(t => t.AccountChartId);
            
            // Column names are used as spelled: FRM_Name and ConrtolId, each required up to 50
            // characters, with a required Description. No key or index covers the pair, so the
            // same pair can repeat.
            CreateTable(
                "dom.Explaination",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FRM_Name = c.String(nullable: false, maxLength: 50),
                        ConrtolId = c.String(nullable: false, maxLength: 50),
                        Description = c.String(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // NameAr and NameEn are nullable nvarchar(max).
            // acc.JournalEntryHeader.JournalEntryCategoryId refers to this table only by value.
            CreateTable(
                "acc.JournalEntryCategory",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        NameAr = c.String(),
                        NameEn = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // FromTime and ToTime are full datetimes. The flag uses the IsNotActive sense, and no
            // other table refers to this one.
            CreateTable(
                "emp.Period",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        FromTime = c.DateTime(nullable: false),
                        ToTime = c.DateTime(nullable: false),
                        IsNotActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Holds defaults named like prod.Product columns but declares no foreign keys.
            // MainUnitId, BranchId and the three account ids are unchecked ints, and MainUnitName
            // is stored as text beside MainUnitId.
            CreateTable(
                "prod.ProductDefault",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ProductOptionId = c.Int(nullable: false),
                        SerialCount = c.Int(nullable: false),
                        MainUnitId = c.Int(nullable: false),
                        MainUnitName = c.String(nullable: false, maxLength: 50),
                        IsInActive = c.Boolean(nullable: false),
                        ReOrderLimitAlarm = c.Boolean(nullable: false),
                        IsWarrenty = c.Boolean(nullable: false),
                        NoSalesAlert = c.Boolean(nullable: false),
                        AccountIDStock = c.Int(nullable: false),
                        AccountIDSales = c.Int(nullable: false),
                        AccountIDSalesCost = c.Int(nullable: false),
                        IsDiscountable = c.Boolean(nullable: false),
                        IsTaxable = c.Boolean(nullable: false),
                        ExtraMoney = c.Double(nullable: false),
                        Weight = c.Double(nullable: false),
                        Length = c.Double(nullable: false),
                        BranchId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Every column except Id is nullable. Name has no unique index, so two rows can share
            // a name, and a reader must decide which one wins.
            CreateTable(
                "com.Setting",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(maxLength: 200),
                        Value = c.String(maxLength: 500),
                        Type = c.String(maxLength: 50),
                        Description = c.String(maxLength: 1000),
                    })
                .PrimaryKey(t => t.Id);
            
            // TransformationTypeId is required, constrained and indexed. Note and Number are
            // required, and Money is a float.
            CreateTable(
                "acc.Transformation",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Date = c.DateTime(nullable: false, storeType: "date"),
                        Money = c.Double(nullable: false),
                        TransformationTypeId = c.Int(nullable: false),
                        Note = c.String(nullable: false),
                        Number = c.String(nullable: false, maxLength: 200),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.TransformationType", t => t.TransformationTypeId)
                .Index(t => t.TransformationTypeId);
            
            CreateTable(
                "acc.TransformationType",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Has no foreign keys and no indexes: UserId and BranchId match com.User and
            // com.Branch only by value. Deleting a user or branch leaves its rows here untouched,
            // and the same pair can be stored more than once.
            CreateTable(
                "com.UserBranch",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UserId = c.Int(nullable: false),
                        BranchId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
        }
        
        /// <summary>
        /// Returns the database to its state before Up. It drops all 102 foreign keys first, then
        /// all 102 indexes, then all 86 tables. Every step names its table and column the same way
        /// Up did, because EF rebuilds each constraint and index name from those parts. All rows in
        /// these tables are lost.
        /// </summary>
        public override void Down()
        {
            // DropForeignKey(dependent table, column, principal table) recomputes the default name
            // of the key Up created with the same three parts. If a ForeignKey call in Up is
            // changed, its matching line here must change too, or the drop fails because no
            // constraint has that name.
            DropForeignKey("acc.Transformation", "TransformationTypeId", "acc.TransformationType");
            DropForeignKey("acc.Expense", "AccountChartId", "acc.AccountChart");
            DropForeignKey("acc.DepositswithdrawalsOwner", "DepositswithdrawalsOwnerTypeId", "acc.DepositswithdrawalsOwnerType");
            DropForeignKey("acc.JournalEntryDetail", "CurrencyId", "acc.Currency");
            DropForeignKey("acc.FinancialYear", "CompanyId", "com.Company");
            DropForeignKey("com.Company", "CurrencyId", "acc.Currency");
            // One of four keys into acc.Transaction; the other three are dropped further down this
            // list. All four must be gone before acc.Transaction can be dropped.
            DropForeignKey("acc.JournalEntryHeader", "TransactionId", "acc.Transaction");
            DropForeignKey("ven.PurchaseHeader", "VendorId", "ven.Vendor");
            DropForeignKey("acc.ReceiptOutHeader", "VendorId", "ven.Vendor");
            DropForeignKey("acc.ReceiptOutDetail", "ReceiptOutHeaderId", "acc.ReceiptOutHeader");
            DropForeignKey("acc.ReceiptOutDetail", "PurchaseHeaderId", "ven.PurchaseHeader");
            DropForeignKey("ven.PurchaseDetail", "PurchaseHeaderId", "ven.PurchaseHeader");
            DropForeignKey("ven.VendorProduct", "VendorId", "ven.Vendor");
            DropForeignKey("ven.VendorProduct", "ProductId", "prod.Product");
            DropForeignKey("ven.PurchaseReturnHeader", "VendorId", "ven.Vendor");
            DropForeignKey("ven.PurchaseReturnDetail", "PurchaseReturnHeaderId", "ven.PurchaseReturnHeader");
            DropForeignKey("ven.PurchaseReturnHeader", "PurchaseHeaderId", "ven.PurchaseHeader");
            DropForeignKey("ven.PurchaseReturnDetail", "ProductId", "prod.Product");
            DropForeignKey("ven.PurchaseDetail", "ProductId", "prod.Product");
            DropForeignKey("prod.ProductPhoto", "ProductId", "prod.Product");
            DropForeignKey("prod.Product", "ProductOptionId", "prod.ProductOption");
            DropForeignKey("prod.Product", "ProductCategoryId", "prod.ProductCategory");
            DropForeignKey("prod.OpeningBalanceProduct", "ProductId", "prod.Product");
            DropForeignKey("prod.Stock", "TransactionId", "acc.Transaction");
            DropForeignKey("prod.Stock", "StoreId", "com.Store");
            DropForeignKey("prod.Stock", "ProductId", "prod.Product");
            DropForeignKey("ven.PurchaseOrderDetail", "StoreId", "com.Store");
            DropForeignKey("ven.PurchaseOrderHeader", "VendorId", "ven.Vendor");
            DropForeignKey("com.UserRole", "UserId", "com.User");
            DropForeignKey("com.UserRole", "RoleId", "com.Role");
            DropForeignKey("com.RoleGroupDetail", "RoleGroupId", "com.RoleGroup");
            DropForeignKey("com.RoleGroupDetail", "RoleId", "com.Role");
            DropForeignKey("com.JobRole", "RoleId", "com.Role");
            DropForeignKey("com.JobRole", "JobId", "emp.Job");
            DropForeignKey("prod.Warrenty", "ProductId", "prod.Product");
            DropForeignKey("prod.Warrenty", "EmployeeId", "emp.Employee");
            DropForeignKey("prod.Warrenty", "CustomerId", "cus.Customer");
            DropForeignKey("cus.SalesInvoiceOrdersDetail", "SalesInvoiceOrdersHeaderId", "cus.SalesInvoiceOrdersHeader");
            DropForeignKey("cus.SalesInvoiceOrdersHeader", "CustomerId", "cus.Customer");
            DropForeignKey("cus.SalesInvoiceReturnDetail", "SalesInvoiceReturnHeaderId", "cus.SalesInvoiceReturnHeader");
            DropForeignKey("cus.SalesInvoiceReturnDetail", "ProductId", "prod.Product");
            DropForeignKey("cus.SalesInvoiceReturnHeader", "SalesInvoiceHeaderId", "cus.SalesInvoiceHeader");
            DropForeignKey("cus.SalesInvoiceReturnHeader", "CustomerId", "cus.Customer");
            DropForeignKey("cus.SalesInvoiceDetail", "SalesInvoiceHeaderId", "cus.SalesInvoiceHeader");
            DropForeignKey("cus.SalesInvoiceDetail", "ProductId", "prod.Product");
            DropForeignKey("acc.ReceiptInDetail", "SalesInvoiceHeaderId", "cus.SalesInvoiceHeader");
            DropForeignKey("cus.SalesInvoiceHeader", "CustomerId", "cus.Customer");
            DropForeignKey("acc.ReceiptInDetail", "ReceiptInHeaderId", "acc.ReceiptInHeader");
            DropForeignKey("acc.ReceiptInHeader", "CustomerId", "cus.Customer");
            DropForeignKey("cus.OpeningBalanceCustomer", "CustomerId", "cus.Customer");
            DropForeignKey("acc.Income", "CustomerId", "cus.Customer");
            DropForeignKey("acc.Income", "AccountChartId", "acc.AccountChart");
            DropForeignKey("acc.BankIn", "CustomerId", "cus.Customer");
            DropForeignKey("cus.AccountsReceivableDetail", "TransactionId", "acc.Transaction");
            DropForeignKey("cus.AccountsReceivableDetail", "CustomerId", "cus.Customer");
            DropForeignKey("cus.Customer", "AccountChartId", "acc.AccountChart");
            DropForeignKey("emp.Employee", "SocialStateId", "emp.SocialState");
            DropForeignKey("emp.Employee", "SalaryPercentWorkId", "emp.Work");
            DropForeignKey("emp.Employee", "JobId", "emp.Job");
            DropForeignKey("emp.Employee", "GenderId", "dom.Gender");
            // Drops the self-reference from emp.Employee.ManagerId to emp.Employee.Id. While this
            // key exists, SQL Server refuses to drop emp.Employee.
            DropForeignKey("emp.Employee", "ManagerId", "emp.Employee");
            DropForeignKey("emp.EmployeeReward", "RewardId", "emp.Reward");
            DropForeignKey("emp.EmployeeReward", "EmployeeId", "emp.Employee");
            DropForeignKey("emp.EmployeeExperience", "EmployeeId", "emp.Employee");
            DropForeignKey("emp.EmployeeDeduction", "EmployeeId", "emp.Employee");
            DropForeignKey("emp.EmployeeDeduction", "DeductionId", "emp.Deduction");
            DropForeignKey("emp.EmployeeCapability", "EmployeeId", "emp.Employee");
            DropForeignKey("emp.EmployeeCapability", "DegreeId", "emp.Degree");
            DropForeignKey("emp.EmployeeAttendance", "EmployeeId", "emp.Employee");
            DropForeignKey("emp.Employee", "DepartmentId", "emp.Department");
            DropForeignKey("emp.Employee", "CycleId", "emp.Cycle");
            DropForeignKey("ven.PurchaseOrderHeader", "UserId", "com.User");
            DropForeignKey("ven.PurchaseOrderDetail", "PurchaseOrderHeaderId", "ven.PurchaseOrderHeader");
            DropForeignKey("ven.PurchaseOrderDetail", "ProductId", "prod.Product");
            DropForeignKey("ven.PurchaseDetail", "StoreId", "com.Store");
            DropForeignKey("prod.StockTotal", "UnitId", "prod.Unit");
            DropForeignKey("prod.StockTotal", "StoreId", "com.Store");
            DropForeignKey("prod.StockTotal", "ProductId", "prod.Product");
            DropForeignKey("prod.ProductUnit", "UnitId", "prod.Unit");
            DropForeignKey("prod.ProductUnit", "ProductId", "prod.Product");
            DropForeignKey("prod.ProductSerial", "UnitId", "prod.Unit");
            DropForeignKey("prod.ProductBarcode", "UnitId", "prod.Unit");
            DropForeignKey("prod.ProductBarcode", "ProductId", "prod.Product");
            DropForeignKey("prod.OpeningBalanceProduct", "UnitId", "prod.Unit");
            DropForeignKey("prod.ProductSerial", "StoreId", "com.Store");
            DropForeignKey("prod.ProductSerial", "ProductStateId", "prod.ProductState");
            DropForeignKey("prod.ProductSerial", "ProductId", "prod.Product");
            DropForeignKey("prod.OpeningBalanceProduct", "StoreId", "com.Store");
            DropForeignKey("com.Store", "BranchId", "com.Branch");
            DropForeignKey("com.Store", "AccountChartId", "acc.AccountChart");
            DropForeignKey("ven.OpeningBalanceVendor", "VendorId", "ven.Vendor");
            DropForeignKey("acc.BankOut", "VendorId", "ven.Vendor");
            DropForeignKey("ven.AccountsPayableDetail", "VendorId", "ven.Vendor");
            DropForeignKey("ven.Vendor", "AccountChartId", "acc.AccountChart");
            DropForeignKey("ven.AccountsPayableDetail", "TransactionId", "acc.Transaction");
            DropForeignKey("acc.JournalEntryDetail", "JournalEntryHeaderId", "acc.JournalEntryHeader");
            DropForeignKey("acc.JournalEntryHeader", "CompanyId", "com.Company");
            DropForeignKey("acc.JournalEntryHeader", "BranchId", "com.Branch");
            DropForeignKey("com.Computer", "BranchId", "com.Branch");
            DropForeignKey("com.Branch", "CompanyId", "com.Company");
            DropForeignKey("acc.JournalEntryDetail", "AccountChartId", "acc.AccountChart");
            DropForeignKey("acc.FinancialYear_Account", "AccountChartId", "acc.AccountChart");
            // By this point no foreign key from Up remains. Each DropIndex rebuilds the default
            // index name from the table and column list, so each array must match the column named
            // in Up's Index call.
            DropIndex("acc.Transformation", new[] { "TransformationTypeId" });
            DropIndex("acc.Expense", new[] { "AccountChartId" });
            DropIndex("acc.DepositswithdrawalsOwner", new[] { "DepositswithdrawalsOwnerTypeId" });
            DropIndex("acc.FinancialYear", new[] { "CompanyId" });
            DropIndex("acc.ReceiptOutHeader", new[] { "VendorId" });
            DropIndex("acc.ReceiptOutDetail", new[] { "ReceiptOutHeaderId" });
            DropIndex("acc.ReceiptOutDetail", new[] { "PurchaseHeaderId" });
            DropIndex("ven.VendorProduct", new[] { "VendorId" });
            DropIndex("ven.VendorProduct", new[] { "ProductId" });
            DropIndex("ven.PurchaseReturnHeader", new[] { "PurchaseHeaderId" });
            DropIndex("ven.PurchaseReturnHeader", new[] { "VendorId" });
            DropIndex("ven.PurchaseReturnDetail", new[] { "ProductId" });
            DropIndex("ven.PurchaseReturnDetail", new[] { "PurchaseReturnHeaderId" });
            DropIndex("prod.ProductPhoto", new[] { "ProductId" });
            DropIndex("prod.Stock", new[] { "TransactionId" });
            DropIndex("prod.Stock", new[] { "StoreId" });
            DropIndex("prod.Stock", new[] { "ProductId" });
            DropIndex("com.RoleGroupDetail", new[] { "RoleId" });
            DropIndex("com.RoleGroupDetail", new[] { "RoleGroupId" });
            DropIndex("cus.SalesInvoiceOrdersDetail", new[] { "SalesInvoiceOrdersHeaderId" });
            DropIndex("cus.SalesInvoiceOrdersHeader", new[] { "CustomerId" });
            DropIndex("cus.SalesInvoiceReturnDetail", new[] { "ProductId" });
            DropIndex("cus.SalesInvoiceReturnDetail", new[] { "SalesInvoiceReturnHeaderId" });
            DropIndex("cus.SalesInvoiceReturnHeader", new[] { "SalesInvoiceHeaderId" });
            DropIndex("cus.SalesInvoiceReturnHeader", new[] { "CustomerId" });
            DropIndex("cus.SalesInvoiceDetail", new[] { "ProductId" });
            DropIndex("cus.SalesInvoiceDetail", new[] { "SalesInvoiceHeaderId" });
            DropIndex("cus.SalesInvoiceHeader", new[] { "CustomerId" });
            DropIndex("acc.ReceiptInDetail", new[] { "ReceiptInHeaderId" });
            DropIndex("acc.ReceiptInDetail", new[] { "SalesInvoiceHeaderId" });
            DropIndex("acc.ReceiptInHeader", new[] { "CustomerId" });
            DropIndex("cus.OpeningBalanceCustomer", new[] { "CustomerId" });
            DropIndex("acc.Income", new[] { "CustomerId" });
            DropIndex("acc.Income", new[] { "AccountChartId" });
            DropIndex("acc.BankIn", new[] { "CustomerId" });
            DropIndex("cus.AccountsReceivableDetail", new[] { "TransactionId" });
            DropIndex("cus.AccountsReceivableDetail", new[] { "CustomerId" });
            DropIndex("cus.Customer", new[] { "AccountChartId" });
            DropIndex("prod.Warrenty", new[] { "EmployeeId" });
            DropIndex("prod.Warrenty", new[] { "CustomerId" });
            DropIndex("prod.Warrenty", new[] { "ProductId" });
            DropIndex("emp.EmployeeReward", new[] { "RewardId" });
            DropIndex("emp.EmployeeReward", new[] { "EmployeeId" });
            DropIndex("emp.EmployeeExperience", new[] { "EmployeeId" });
            DropIndex("emp.EmployeeDeduction", new[] { "DeductionId" });
            DropIndex("emp.EmployeeDeduction", new[] { "EmployeeId" });
            DropIndex("emp.EmployeeCapability", new[] { "DegreeId" });
            DropIndex("emp.EmployeeCapability", new[] { "EmployeeId" });
            DropIndex("emp.EmployeeAttendance", new[] { "EmployeeId" });
            DropIndex("emp.Employee", new[] { "SalaryPercentWorkId" });
            DropIndex("emp.Employee", new[] { "CycleId" });
            DropIndex("emp.Employee", new[] { "ManagerId" });
            DropIndex("emp.Employee", new[] { "JobId" });
            DropIndex("emp.Employee", new[] { "DepartmentId" });
            DropIndex("emp.Employee", new[] { "GenderId" });
            DropIndex("emp.Employee", new[] { "SocialStateId" });
            DropIndex("com.JobRole", new[] { "RoleId" });
            DropIndex("com.JobRole", new[] { "JobId" });
            DropIndex("com.UserRole", new[] { "RoleId" });
            DropIndex("com.UserRole", new[] { "UserId" });
            DropIndex("ven.PurchaseOrderHeader", new[] { "UserId" });
            DropIndex("ven.PurchaseOrderHeader", new[] { "VendorId" });
            DropIndex("ven.PurchaseOrderDetail", new[] { "StoreId" });
            DropIndex("ven.PurchaseOrderDetail", new[] { "PurchaseOrderHeaderId" });
            DropIndex("ven.PurchaseOrderDetail", new[] { "ProductId" });
            DropIndex("prod.StockTotal", new[] { "UnitId" });
            DropIndex("prod.StockTotal", new[] { "StoreId" });
            DropIndex("prod.StockTotal", new[] { "ProductId" });
            DropIndex("prod.ProductUnit", new[] { "UnitId" });
            DropIndex("prod.ProductUnit", new[] { "ProductId" });
            DropIndex("prod.ProductBarcode", new[] { "UnitId" });
            DropIndex("prod.ProductBarcode", new[] { "ProductId" });
            DropIndex("prod.ProductSerial", new[] { "UnitId" });
            DropIndex("prod.ProductSerial", new[] { "ProductId" });
            DropIndex("prod.ProductSerial", new[] { "ProductStateId" });
            DropIndex("prod.ProductSerial", new[] { "StoreId" });
            DropIndex("com.Store", new[] { "AccountChartId" });
            DropIndex("com.Store", new[] { "BranchId" });
            DropIndex("prod.OpeningBalanceProduct", new[] { "ProductId" });
            DropIndex("prod.OpeningBalanceProduct", new[] { "StoreId" });
            DropIndex("prod.OpeningBalanceProduct", new[] { "UnitId" });
            DropIndex("prod.Product", new[] { "ProductCategoryId" });
            DropIndex("prod.Product", new[] { "ProductOptionId" });
            DropIndex("ven.PurchaseDetail", new[] { "StoreId" });
            DropIndex("ven.PurchaseDetail", new[] { "ProductId" });
            DropIndex("ven.PurchaseDetail", new[] { "PurchaseHeaderId" });
            DropIndex("ven.PurchaseHeader", new[] { "VendorId" });
            DropIndex("ven.OpeningBalanceVendor", new[] { "VendorId" });
            DropIndex("acc.BankOut", new[] { "VendorId" });
            DropIndex("ven.Vendor", new[] { "AccountChartId" });
            DropIndex("ven.AccountsPayableDetail", new[] { "TransactionId" });
            DropIndex("ven.AccountsPayableDetail", new[] { "VendorId" });
            DropIndex("acc.JournalEntryHeader", new[] { "BranchId" });
            DropIndex("acc.JournalEntryHeader", new[] { "CompanyId" });
            DropIndex("acc.JournalEntryHeader", new[] { "TransactionId" });
            DropIndex("com.Computer", new[] { "BranchId" });
            DropIndex("com.Branch", new[] { "CompanyId" });
            DropIndex("com.Company", new[] { "CurrencyId" });
            DropIndex("acc.JournalEntryDetail", new[] { "JournalEntryHeaderId" });
            DropIndex("acc.JournalEntryDetail", new[] { "CurrencyId" });
            DropIndex("acc.JournalEntryDetail", new[] { "AccountChartId" });
            DropIndex("acc.FinancialYear_Account", new[] { "AccountChartId" });
            // With every foreign key already gone, no constraint ties these tables together, so
            // they can be dropped in any order. This list is simply the reverse of the order in
            // which Up creates them.
            DropTable("com.UserBranch");
            DropTable("acc.TransformationType");
            DropTable("acc.Transformation");
            DropTable("com.Setting");
            DropTable("prod.ProductDefault");
            DropTable("emp.Period");
            DropTable("acc.JournalEntryCategory");
            DropTable("dom.Explaination");
            DropTable("acc.Expense");
            DropTable("emp.Event");
            DropTable("acc.DepositswithdrawalsOwnerType");
            DropTable("acc.DepositswithdrawalsOwner");
            DropTable("com.Country");
            DropTable("acc.CostCenter");
            DropTable("acc.AccountIntegration");
            DropTable("acc.FinancialYear");
            DropTable("acc.ReceiptOutHeader");
            DropTable("acc.ReceiptOutDetail");
            DropTable("ven.VendorProduct");
            DropTable("ven.PurchaseReturnHeader");
            DropTable("ven.PurchaseReturnDetail");
            DropTable("prod.ProductPhoto");
            DropTable("prod.ProductOption");
            DropTable("prod.ProductCategory");
            DropTable("prod.Stock");
            DropTable("com.RoleGroup");
            DropTable("com.RoleGroupDetail");
            DropTable("cus.SalesInvoiceOrdersDetail");
            DropTable("cus.SalesInvoiceOrdersHeader");
            DropTable("cus.SalesInvoiceReturnDetail");
            DropTable("cus.SalesInvoiceReturnHeader");
            DropTable("cus.SalesInvoiceDetail");
            DropTable("cus.SalesInvoiceHeader");
            DropTable("acc.ReceiptInDetail");
            DropTable("acc.ReceiptInHeader");
            DropTable("cus.OpeningBalanceCustomer");
            DropTable("acc.Income");
            DropTable("acc.BankIn");
            DropTable("cus.AccountsReceivableDetail");
            DropTable("cus.Customer");
            DropTable("prod.Warrenty");
            DropTable("emp.SocialState");
            DropTable("emp.Work");
            DropTable("dom.Gender");
            DropTable("emp.Reward");
            DropTable("emp.EmployeeReward");
            DropTable("emp.EmployeeExperience");
            DropTable("emp.Deduction");
            DropTable("emp.EmployeeDeduction");
            DropTable("emp.Degree");
            DropTable("emp.EmployeeCapability");
            DropTable("emp.EmployeeAttendance");
            DropTable("emp.Department");
            DropTable("emp.Cycle");
            DropTable("emp.Employee");
            DropTable("emp.Job");
            DropTable("com.JobRole");
            DropTable("com.Role");
            DropTable("com.UserRole");
            DropTable("com.User");
            DropTable("ven.PurchaseOrderHeader");
            DropTable("ven.PurchaseOrderDetail");
            DropTable("prod.StockTotal");
            DropTable("prod.ProductUnit");
            DropTable("prod.ProductBarcode");
            DropTable("prod.Unit");
            DropTable("prod.ProductState");
            DropTable("prod.ProductSerial");
            DropTable("com.Store");
            DropTable("prod.OpeningBalanceProduct");
            DropTable("prod.Product");
            DropTable("ven.PurchaseDetail");
            DropTable("ven.PurchaseHeader");
            DropTable("ven.OpeningBalanceVendor");
            DropTable("acc.BankOut");
            DropTable("ven.Vendor");
            DropTable("ven.AccountsPayableDetail");
            // The four keys into this table were dropped earlier, from JournalEntryHeader, Stock,
            // AccountsReceivableDetail and AccountsPayableDetail, so the drop can succeed even
            // though those tables' rows referred to it.
            DropTable("acc.Transaction");
            DropTable("acc.JournalEntryHeader");
            DropTable("com.Computer");
            DropTable("com.Branch");
            DropTable("com.Company");
            DropTable("acc.Currency");
            DropTable("acc.JournalEntryDetail");
            DropTable("acc.FinancialYear_Account");
            // The last table dropped. Its seven incoming keys were removed in the first pass, so
            // nothing still refers to it.
            DropTable("acc.AccountChart");
        }
    }
}
