/*
 * Entity Framework context that builds a code-based model from the entity types listed as DbSet
 * properties. Each entity class's attributes supply its table, schema, key and string lengths, and
 * OnModelCreating adds rules that attributes can't express: no cascade deletes, non-Unicode
 * columns and two explicitly mapped relationships. Every query and save made through an instance
 * goes over the one connection named in its constructor. Because lazy loading is switched off,
 * related rows reach callers only when a query asks for them.
 */
using System;
using System.Data.Entity;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    public partial class AdvancedIAP_WinFormsEntities : DbContext
    {
        /// <summary>
        /// The name= form makes EF read the connection string of that name from the application
        /// configuration and throw if none exists, rather than treating the text as a database
        /// name.
        /// </summary>
        public AdvancedIAP_WinFormsEntities()
            : base("name=AdvancedIAP_WinForms_SqlClient")
        {
            // With lazy loading off, navigation properties are filled only by Include, an explicit
            // Load or entities already tracked by the same context. Otherwise references stay null
            // and collections stay as the entity's constructor left them, either empty or null.
            this.Configuration.LazyLoadingEnabled = false;
        }

        public virtual DbSet<DeviceType> DeviceTypes { get; set; }
        /// <summary>
        /// DeviceModel entities are exposed as Models, the same name DeviceType uses for its own
        /// collection of them.
        /// </summary>
        public virtual DbSet<DeviceModel> Models { get; set; }
        public virtual DbSet<Order> Orders { get; set; }
        public virtual DbSet<Problem> Problems { get; set; }
        public virtual DbSet<Accessory> Accessories { get; set; }
        public virtual DbSet<AccountChart> AccountCharts { get; set; }
        public virtual DbSet<AccountIntegration> AccountIntegrations { get; set; }
        public virtual DbSet<BankIn> BankIns { get; set; }
        public virtual DbSet<BankOut> BankOuts { get; set; }
        public virtual DbSet<Currency> Currencies { get; set; }
        public virtual DbSet<DepositswithdrawalsOwner> DepositswithdrawalsOwners { get; set; }
        public virtual DbSet<DepositswithdrawalsOwnerType> DepositswithdrawalsOwnerTypes { get; set; }
        public virtual DbSet<Expense> Expenses { get; set; }
        public virtual DbSet<FinancialYear> FinancialYears { get; set; }
        public virtual DbSet<FinancialYear_Account> FinancialYear_Account { get; set; }
        public virtual DbSet<Income> Incomes { get; set; }
        public virtual DbSet<JournalEntryCategory> JournalEntryCategories { get; set; }
        public virtual DbSet<JournalEntryDetail> JournalEntryDetails { get; set; }
        public virtual DbSet<JournalEntryHeader> JournalEntryHeaders { get; set; }
        public virtual DbSet<ReceiptInDetail> ReceiptInDetails { get; set; }
        public virtual DbSet<ReceiptInHeader> ReceiptInHeaders { get; set; }
        public virtual DbSet<ReceiptOutDetail> ReceiptOutDetails { get; set; }
        public virtual DbSet<ReceiptOutHeader> ReceiptOutHeaders { get; set; }
        public virtual DbSet<CostCenter> CostCenters { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<Explaination> Explainations { get; set; }
        public virtual DbSet<Gender> Genders { get; set; }
        public virtual DbSet<Setting> Settings { get; set; }
        public virtual DbSet<Transaction> Transactions { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<Vendor> Vendors { get; set; }
        public virtual DbSet<Event> Events { get; set; }
        public virtual DbSet<Cycle> Cycles { get; set; }
        public virtual DbSet<Deduction> Deductions { get; set; }
        public virtual DbSet<Degree> Degrees { get; set; }
        public virtual DbSet<Department> Departments { get; set; }
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<EmployeeAttendance> EmployeeAttendances { get; set; }
        public virtual DbSet<EmployeeCapability> EmployeeCapabilities { get; set; }
        public virtual DbSet<EmployeeDeduction> EmployeeDeductions { get; set; }
        public virtual DbSet<EmployeeExperience> EmployeeExperiences { get; set; }
        public virtual DbSet<EmployeeReward> EmployeeRewards { get; set; }
        public virtual DbSet<Job> Jobs { get; set; }
        public virtual DbSet<Period> Periods { get; set; }
        public virtual DbSet<Reward> Rewards { get; set; }
        public virtual DbSet<SocialState> SocialStates { get; set; }
        public virtual DbSet<Work> Works { get; set; }
        public virtual DbSet<JobRole> JobRoles { get; set; }
        public virtual DbSet<Branch> Branches { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<Configuration> Configurations { get; set; }
        public virtual DbSet<CompanyConfiguration> CompanyConfigurations { get; set; }
        public virtual DbSet<Computer> Computers { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<RoleGroup> RoleGroups { get; set; }
        public virtual DbSet<RoleGroupDetail> RoleGroupDetails { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserBranch> UserBranches { get; set; }
        public virtual DbSet<UserRole> UserRoles { get; set; }
        public virtual DbSet<Transformation> Transformations { get; set; }
        public virtual DbSet<TransformationType> TransformationTypes { get; set; }
        public virtual DbSet<Store> Stores { get; set; }
        public virtual DbSet<AccountsReceivableDetail> AccountsReceivableDetails { get; set; }
        public virtual DbSet<OpeningBalanceCustomer> OpeningBalanceCustomers { get; set; }
        public virtual DbSet<SalesInvoiceDetail> SalesInvoiceDetails { get; set; }
        public virtual DbSet<SalesInvoiceHeader> SalesInvoiceHeaders { get; set; }
        public virtual DbSet<SalesInvoiceOrdersDetail> SalesInvoiceOrdersDetails { get; set; }
        public virtual DbSet<SalesInvoiceOrdersHeader> SalesInvoiceOrdersHeaders { get; set; }
        public virtual DbSet<SalesInvoiceReturnDetail> SalesInvoiceReturnDetails { get; set; }
        public virtual DbSet<SalesInvoiceReturnHeader> SalesInvoiceReturnHeaders { get; set; }
        /// <summary>
        /// Holds OpeningBalanceProduct entities, even though the property name ends in Details.
        /// </summary>
        public virtual DbSet<OpeningBalanceProduct> OpeningBalanceProductDetails { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<ProductBarcode> ProductBarcodes { get; set; }
        public virtual DbSet<ProductCategory> ProductCategories { get; set; }
        public virtual DbSet<ProductDefault> ProductDefaults { get; set; }
        public virtual DbSet<ProductOption> ProductOptions { get; set; }
        public virtual DbSet<ProductPhoto> ProductPhotoes { get; set; }
        public virtual DbSet<ProductSerial> ProductSerials { get; set; }
        public virtual DbSet<ProductState> ProductStates { get; set; }
        public virtual DbSet<ProductUnit> ProductUnits { get; set; }
        public virtual DbSet<Attribute> Attributes { get; set; }
        public virtual DbSet<ProductAttribute> ProductAttributes { get; set; }
        public virtual DbSet<AttributeProductCategory> AttributeProductCategories { get; set; }
        public virtual DbSet<AttributeValue> AttributeValues { get; set; }
        public virtual DbSet<AttributeProductOption> AttributeProductOptions { get; set; }
        public virtual DbSet<Stock> Stocks { get; set; }
        public virtual DbSet<StockTotal> StockTotals { get; set; }
        public virtual DbSet<Unit> Units { get; set; }
        public virtual DbSet<Warrenty> Warrenties { get; set; }
        public virtual DbSet<AccountsPayableDetail> AccountsPayableDetails { get; set; }
        public virtual DbSet<OpeningBalanceVendor> OpeningBalanceVendors { get; set; }
        public virtual DbSet<PurchaseDetail> PurchaseDetails { get; set; }
        public virtual DbSet<PurchaseHeader> PurchaseHeaders { get; set; }
        public virtual DbSet<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
        public virtual DbSet<PurchaseOrderHeader> PurchaseOrderHeaders { get; set; }
        public virtual DbSet<PurchaseReturnDetail> PurchaseReturnDetails { get; set; }
        public virtual DbSet<PurchaseReturnHeader> PurchaseReturnHeaders { get; set; }
        public virtual DbSet<VendorProduct> VendorProducts { get; set; }
        public virtual DbSet<View_Product> View_Products { get; set; }

        /// <summary>
        /// EF runs this once, when it first builds the model for this context type, and caches the
        /// result for later instances, so changes here take effect only in a new application run.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With both cascade-delete conventions removed, EF marks no relationship as cascading.
            // Deleting a principal leaves its dependents in place, so they must be deleted or
            // repointed first.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.ManyToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.OneToManyCascadeDeleteConvention>();
            // IsUnicode(false) maps the column as a non-Unicode string, so EF sends matching
            // non-Unicode parameters and characters outside the column's code page cannot be
            // stored.
            modelBuilder.Entity<Currency>()
                .Property(e => e.Symbol)
                .IsUnicode(false);

            // Serial on the sales, sales return, opening-balance, purchase and purchase return
            // detail entities all get this same non-Unicode mapping.
            modelBuilder.Entity<SalesInvoiceDetail>()
                .Property(e => e.Serial)
                .IsUnicode(false);

            modelBuilder.Entity<SalesInvoiceReturnDetail>()
                .Property(e => e.Serial)
                .IsUnicode(false);

            modelBuilder.Entity<OpeningBalanceProduct>()
                .Property(e => e.Serial)
                .IsUnicode(false);

            // Same non-Unicode mapping for this Warrenty text property.
            modelBuilder.Entity<Warrenty>()
                .Property(e => e.AvaliableDurationInWarrentyForCustomer)
                .IsUnicode(false);
            
            modelBuilder.Entity<PurchaseDetail>()
                .Property(e => e.Serial)
                .IsUnicode(false);

            modelBuilder.Entity<PurchaseReturnDetail>()
                .Property(e => e.Serial)
                .IsUnicode(false);

            // Builds a self-referencing tree of Stock rows: Stocks lists a row's children,
            // StockParent points back to its parent, and StockParentId holds the parent's key.
            // WithOptional lets a row have no parent, so a root row keeps StockParentId null.
            modelBuilder.Entity<Stock>().HasMany(i => i.Stocks).WithOptional(
                    i => i.StockParent).HasForeignKey(c => c.StockParentId);

            // Attribute.ProductAttributes goes through ProductAttribute's nullable Attribute_Id, as
            // v218 creates the table. Without this, EF takes the plain AttributeId column as the key.
            modelBuilder.Entity<Attribute>().HasMany(i => i.ProductAttributes).WithOptional()
                .Map(m => m.MapKey("Attribute_Id"));
        }
    }
}
