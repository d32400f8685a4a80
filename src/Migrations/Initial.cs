namespace Z.Data.Migrations
{
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Resources are looked up under this type's full name, so the embedded resource file must
        /// keep the class and namespace it was generated with, or the Target lookup fails at run
        /// time.
        /// </summary>
        private readonly ResourceManager Resources = new ResourceManager(typeof(Initial));
        
        /// <summary>
        /// Entity Framework matches this Id against the rows in the migrations history table to
        /// decide whether the migration is applied. Changing it after a database has been migrated
        /// makes Entity Framework treat it as a new, unapplied migration.
        /// </summary>
        string IMigrationMetadata.Id
        {
            // The leading digits form a timestamp that Entity Framework uses to order migrations,
            // so this one sorts before any migration generated later.
            get { return "201706041257016_Initial"; }
        }
        
        /// <summary>
        /// Source is the model before this migration. It is null because this is the first
        /// migration, and rolling it back leaves an empty model.
        /// </summary>
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        /// <summary>
        /// Target is the serialized model snapshot after Up runs. Later migrations are scaffolded
        /// by comparing against it, so it is read back from the resource file rather than rebuilt
        /// from code.
        /// </summary>
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        /// <summary>
        /// Rolls the schema back to empty, reversing Up in three phases: constraints, then indexes,
        /// then tables. Every foreign key is dropped before any table, so once the first phase
        /// finishes, the order of the DropTable calls no longer depends on references between
        /// tables.
        /// </summary>
        public override void Down()
        {
            // A table that is still the target of a foreign key cannot be dropped, so each
            // constraint must go before either table it joins. Any table added in Up needs its
            // foreign keys listed here too, or the matching DropTable will fail.
            DropForeignKey("acc.Transformation", "TransformationTypeId", "acc.TransformationType");
            DropForeignKey("acc.Expense", "AccountChartId", "acc.AccountChart");
            DropForeignKey("acc.DepositswithdrawalsOwner", "DepositswithdrawalsOwnerTypeId", "acc.DepositswithdrawalsOwnerType");
            DropForeignKey("acc.JournalEntryDetail", "CurrencyId", "acc.Currency");
            // Company both references Currency and is referenced by FinancialYear, Branch and
            // JournalEntryHeader. All of these links are removed in this first phase, so the
            // tables can be dropped in any order afterwards.
            DropForeignKey("acc.FinancialYear", "CompanyId", "com.Company");
            DropForeignKey("com.Company", "CurrencyId", "acc.Currency");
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
            // Employee references itself through ManagerId. This constraint must be dropped
            // explicitly, because otherwise the table would block its own drop.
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
            // DropIndex builds the index name from the table's columns using Entity Framework's
            // default pattern, so each column list must match the one the index was created with
            // in Up. If they differ, the database reports that the index does not exist.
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
            // Indexes are dropped only after their foreign keys, since a database may require an
            // index to stay while a constraint still depends on it.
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
            // Tables are dropped only after every constraint above has been removed. Tables such
            // as UserBranch, Setting or Country have no foreign keys listed here, so they can be
            // dropped at any point in this phase.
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
            // Employee is dropped after its child tables (rewards, deductions, capabilities,
            // attendance). With the constraints already gone, this order is not required, but it
            // keeps the drops in the reverse of the creation order.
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
            DropTable("acc.Transaction");
            DropTable("acc.JournalEntryHeader");
            DropTable("com.Computer");
            DropTable("com.Branch");
            DropTable("com.Company");
            DropTable("acc.Currency");
            DropTable("acc.JournalEntryDetail");
            DropTable("acc.FinancialYear_Account");
            // AccountChart is referenced by Customer, Vendor, Store, Income, Expense and the
            // journal tables, which makes it the last table dropped. Its incoming foreign keys
            // were all removed in the first phase.
            DropTable("acc.AccountChart");
        }
    }
}
