// Z.Data's example: a short console program that uses the library the way the desktop
// application's screens do (the repositories, the licensing service, the small lists), one job of the
// library after another, printing one line per job. It runs against the stand-ins in
// stubs/ (SQL Server on 127.0.0.1:14331, licence server on 127.0.0.1:14381; see App.config):
// start it with `bash example/run`, which builds, starts both stand-ins and stops them at the end.
// The part-B jobs (views, EF context, migrations, WorkContext.LoadUserData ...) need SQL Server
// itself and are not called here. Exit code 1 when any job threw.
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using Z.Core.Db;
using Z.Data;
using Z.Data.API;
using Z.Data.Core;
using Z.Data.Domains;
using Z.Data.Model;

namespace Z.Data.Example
{
    /// <summary>
    /// Runs the library jobs one after another through Job, which prints one line per job and
    /// counts failures. The jobs share the static records below, so a later job reads what an
    /// earlier one stored, and the order in Main matters.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Number of jobs that threw. Job increments it, and Main turns any non-zero value into
        /// exit code 1.
        /// </summary>
        static int failed;

        // Records the jobs share: the company, branch and store of the company set-up, the products
        // and unit of the stock job.
        static Company company;
        /// <summary>
        /// Set by CompanySetUp and also made WorkContext.CurrentBranch. The sales, purchase,
        /// accounting, staff and unit-of-work jobs use its Id.
        /// </summary>
        static Branch branch;
        /// <summary>
        /// Set by CompanySetUp. Every sales and purchase line, every stock move and the stock
        /// search use its Id.
        /// </summary>
        static Store store;
        /// <summary>
        /// Set by CustomersAndSales and read by Invoice, so the unit-of-work invoices depend on
        /// that job having run earlier.
        /// </summary>
        static Customer customer;
        /// <summary>
        /// Filled by Catalogue, which each job needing them calls first. Those jobs then work on
        /// the same two product rows.
        /// </summary>
        static Product pen, notebook;
        /// <summary>
        /// Unit used on every sales, purchase and stock line. ProductsAndStock also registers it as
        /// the pen's smallest unit.
        /// </summary>
        static Unit piece;

        /// <summary>
        /// Returns 0 when every job succeeded and 1 otherwise, after a summary line such as "2
        /// job(s) failed".
        /// </summary>
        public static int Main()
        {
            // Runs first because it creates the company, branch and store that the records of
            // later jobs point to. It also sets WorkContext's company and branch.
            Job("company set-up", CompanySetUp);
            // Runs before the jobs that insert business records, so WorkContext.CurrentUser is
            // already set when they insert.
            Job("users and permissions", UsersAndPermissions);
            // Must precede the unit-of-work job, whose invoices use the customer created here.
            Job("customers and sales", CustomersAndSales);
            Job("vendors and purchasing", VendorsAndPurchasing);
            Job("products and stock", ProductsAndStock);
            Job("accounting", Accounting);
            Job("staff", Staff);
            Job("device repair", DeviceRepair);
            // Its before and after counts cover all sales invoices, so they include S-1 from the
            // sales job.
            Job("one unit of work", OneUnitOfWork);
            // Stores its result, null included, in WorkContext.LicenseAndConfigurations before the
            // licence checks run.
            Job("fetch the licence", FetchLicence);
            Job("licence and trial checks", LicenceChecks);
            // Uses the company from the first job for the contact fields.
            Job("send contact details", SendContactDetails);
            Job("control types list", ControlTypes);
            Console.WriteLine(failed == 0 ? "all jobs done" : failed + " job(s) failed");
            return failed == 0 ? 0 : 1;
        }

        /// <summary>
        /// Calls job once and prints its text after the name. Any exception is caught and counted
        /// in failed, printed as one FAILED line on standard output and in full on standard error.
        /// A failing job therefore does not stop the ones after it.
        /// </summary>
        static void Job(string name, Func<string> job)
        {
            try
            {
                // job() runs before WriteLine, so a job that throws prints only its FAILED line.
                Console.WriteLine(name + ": " + job());
            }
            catch (Exception e)
            {
                failed++;
                Console.WriteLine(name + ": FAILED " + e.GetType().Name + ": " + e.Message);
                // The full exception, with stack trace and inner exceptions, goes to standard
                // error so standard output keeps one line per job.
                Console.Error.WriteLine(e);
            }
        }

        /// <summary>
        /// Inserts a company, two branches and a store, then exercises Update, GetById, Count,
        /// Search and Delete. The printed values are reads taken after each write, so they show
        /// what was stored.
        /// </summary>
        static string CompanySetUp()
        {
            // The record returned by Insert is kept. Its Id becomes the CompanyId of the branches
            // and the store.
            company = CompanyRepository.Insert(new Company { Name = "Zed Trading", Address = "12 Nile St, Cairo", Telephone1 = "0223456789", Mail = "info@zed.example", Field = "Stationery", CurrencyId = 1, Country = "Egypt", BeginDate = new DateTime(2024, 1, 1), Website = "zed.example" });
            // The application keeps the signed-in company, branch and user in WorkContext, and the
            // repositories stamp new records with them (LoadCompanyData fills them from SQL Server).
            WorkContext.CurrentCompany = company;
            // This branch becomes current right after its insert, before the store and the second
            // branch are created.
            branch = BranchRepository.Insert(new Branch { Number = "1", Name = "Main branch", Address = "Cairo", IsActive = true, CompanyId = company.Id, DateEntered = DateTime.Today });
            WorkContext.CurrentBranch = branch;
            // This branch exists so Delete can be shown. The company is new, so the branch count
            // below is 2, and 1 after the delete.
            var second = BranchRepository.Insert(new Branch { Number = "2", Name = "Giza branch", Address = "Giza", IsActive = true, CompanyId = company.Id, DateEntered = DateTime.Today });
            store = StoreRepository.Insert(new Store { Number = "S1", Name = "Main store", Address = "Cairo", Area = 120, DateStart = DateTime.Today, CompanyId = company.Id, BranchId = branch.Id });

            // Changes one field on the kept object, then rereads by Id, so the printed telephone
            // comes from storage rather than memory.
            company.Telephone2 = "0229876543";
            CompanyRepository.Update(company);
            string phone = CompanyRepository.GetById(company.Id).Telephone2;
            int branches = BranchRepository.Count(new sBranch { CompanyId = company.Id });
            // Filters stores by branch, not by company.
            int stores = StoreRepository.Search(new sStore { BranchId = branch.Id }).Count;
            BranchRepository.Delete(second.Id);
            int left = BranchRepository.Count(new sBranch { CompanyId = company.Id });
            return string.Format("company {0} '{1}' stored; branches {2}; store {3} '{4}' in branch {5} (stores there: {6}); second telephone now '{7}'; after deleting '{8}' branches {9}",
                company.Id, company.Name, branches, store.Id, store.Name, store.BranchId, stores, phone, second.Name, left);
        }

        /// <summary>
        /// Creates a role, an admin user, a clerk and one grant of the role to the admin. It then
        /// shows search, count, update and delete on them.
        /// </summary>
        static string UsersAndPermissions()
        {
            var role = RoleRepository.Insert(new Role { Name = "SalesInvoice_Add", DescriptionEn = "Add sales invoices", DescriptionAr = "إضافة فاتورة بيع", Datatype = "bool" });
            var user = UserRepository.Insert(new User { UserName = "admin", Password = "secret", UserType = "Admin", IsActive = true, EnterDate = DateTime.Today });
            var clerk = UserRepository.Insert(new User { UserName = "clerk", Password = "secret", UserType = "User", IsActive = true, EnterDate = DateTime.Today });
            // CurrentUser is a ModelUser copied from the inserted admin's Id, name and type, not
            // the User record itself. Every later job runs with it set.
            WorkContext.CurrentUser = new ModelUser { UserID = user.Id, UserName = user.UserName, UserType = user.UserType };
            var userRole = UserRoleRepository.Insert(new UserRole { UserId = user.Id, RoleId = role.Id, Value = "true" });

            // 'dmi' occurs inside 'admin' but not inside 'clerk', so the count shows whether the
            // user-name search matches part of a name.
            int found = UserRepository.Search(new sUser { UserName = "dmi" }).Count;
            int roles = UserRoleRepository.Count(new sUserRole { UserId = user.Id });
            // Deactivates the clerk and rereads it, so the printed flag comes from the stored row.
            clerk.IsActive = false;
            UserRepository.Update(clerk);
            bool clerkActive = UserRepository.GetById(clerk.Id).IsActive;
            // Deletes only the grant, by its own Id; the role and the user stay. The recount
            // filters on the user, so it drops by one.
            UserRoleRepository.Delete(userRole.Id);
            int rolesAfter = UserRoleRepository.Count(new sUserRole { UserId = user.Id });
            return string.Format("user {0} '{1}' with role {2} '{3}' = '{4}'; search 'dmi' found {5}; roles of user {0}: {6}; '{7}' active after update: {8}; roles after removing the grant: {9}",
                user.Id, user.UserName, role.Id, role.Name, userRole.Value, found, roles, clerk.UserName, clerkActive, rolesAfter);
        }

        // The catalogue the sales and purchase screens pick from: found by name, added when missing.
        static void Catalogue()
        {
            // Each lookup falls back to Insert only when FirstOrDefault returns null. The several
            // jobs calling Catalogue therefore reuse a row found for the name instead of adding
            // one each time.
            piece = UnitRepository.FirstOrDefault(new sUnit { Name = "Piece" }) ?? UnitRepository.Insert(new Unit { Name = "Piece", IsActive = true });
            pen = ProductRepository.FirstOrDefault(new sProduct { Name = "Pen" }) ?? ProductRepository.Insert(new Product { Name = "Pen", Code = "P-001", IsActive = true, EnterDate = DateTime.Today, ModifiedDate = DateTime.Today, Description = "Blue ball pen" });
            notebook = ProductRepository.FirstOrDefault(new sProduct { Name = "Notebook" }) ?? ProductRepository.Insert(new Product { Name = "Notebook", Code = "P-002", IsActive = true, EnterDate = DateTime.Today, ModifiedDate = DateTime.Today, Description = "A5 notebook" });
        }

        /// <summary>
        /// Builds one sales line in the shared store and piece unit, with Total equal to count
        /// times price. For example, 10 pens at 2 give 20 and 5 notebooks at 10 give 50, together
        /// the 70 of invoice S-1.
        /// </summary>
        static SalesInvoiceDetail Line(long headerId, Product product, double count, double price)
        {
            return new SalesInvoiceDetail { SalesInvoiceHeaderId = headerId, ProductId = product.Id, StoreId = store.Id, UnitId = piece.Id, Count = count, Price = price, Total = count * price };
        }

        /// <summary>
        /// Creates a customer and a two-line invoice, then searches, marks the invoice paid, sums
        /// its lines and deletes one line.
        /// </summary>
        static string CustomersAndSales()
        {
            Catalogue();
            customer = CustomerRepository.Insert(new Customer { Name = "Ahmed", Mobile1 = "01001234567", City = "Cairo", Country = "Egypt", Date = DateTime.Today, IsActive = true, SalePriceLevel = 1 });
            // The header totals of 70 are written by hand to match the two lines below (20 + 50);
            // nothing here computes them.
            var invoice = SalesInvoiceHeaderRepository.Insert(new SalesInvoiceHeader { CompanyId = company.Id, BranchId = branch.Id, CustomerId = customer.Id, Number = "S-1", Date = DateTime.Today, TotalBefore = 70, TotalAfter = 70, Note = "first sale" });
            SalesInvoiceDetailRepository.Insert(Line(invoice.Id, pen, 10, 2));
            var second = SalesInvoiceDetailRepository.Insert(Line(invoice.Id, notebook, 5, 10));

            int lines = SalesInvoiceDetailRepository.Count(new sSalesInvoiceDetail { SalesInvoiceHeaderId = invoice.Id });
            // 'hme' is a fragment inside the stored customer name, so the count shows whether
            // customer search matches part of a name.
            int found = CustomerRepository.Search(new sCustomer { Name = "hme" }).Count;
            // Marks the invoice fully paid on the object and writes it back. The printed values
            // come from the GetById reread.
            invoice.Paid = 70;
            invoice.IsFullPaid = true;
            SalesInvoiceHeaderRepository.Update(invoice);
            var paid = SalesInvoiceHeaderRepository.GetById(invoice.Id);
            // The total is summed from the stored lines before one is deleted: 20 + 50 = 70.
            double total = SalesInvoiceDetailRepository.Search(new sSalesInvoiceDetail { SalesInvoiceHeaderId = invoice.Id }).Sum(x => x.Total);
            // Removes the notebook line, leaving 1 line. The header totals are not touched.
            SalesInvoiceDetailRepository.Delete(second.Id);
            int linesAfter = SalesInvoiceDetailRepository.Count(new sSalesInvoiceDetail { SalesInvoiceHeaderId = invoice.Id });
            return string.Format("customer {0} '{1}' stored; invoice {2} '{3}' with {4} lines totalling {5}; search 'hme' found {6}; paid {7}, fully paid {8}; lines after deleting one: {9}",
                customer.Id, customer.Name, invoice.Id, invoice.Number, lines, total, found, paid.Paid, paid.IsFullPaid, linesAfter);
        }

        /// <summary>
        /// Creates a vendor and a two-line purchase, then records a part payment and updates the
        /// vendor.
        /// </summary>
        static string VendorsAndPurchasing()
        {
            Catalogue();
            var vendor = VendorRepository.Insert(new Vendor { Name = "Nile Supplies", Mobile1 = "01119876543", City = "Alexandria", Country = "Egypt", Date = DateTime.Today, IsActive = true });
            // The totals of 150 match the lines below: 100 pens at 1 (100) plus 10 notebooks at 5
            // (50).
            var purchase = PurchaseHeaderRepository.Insert(new PurchaseHeader { CompanyId = company.Id, BranchId = branch.Id, VendorId = vendor.Id, Number = "P-1", Date = DateTime.Today, TotalBefore = 150, TotalAfter = 150 });
            PurchaseDetailRepository.Insert(new PurchaseDetail { PurchaseHeaderId = purchase.Id, ProductId = pen.Id, StoreId = store.Id, UnitId = piece.Id, Count = 100, Price = 1, Total = 100 });
            PurchaseDetailRepository.Insert(new PurchaseDetail { PurchaseHeaderId = purchase.Id, ProductId = notebook.Id, StoreId = store.Id, UnitId = piece.Id, Count = 10, Price = 5, Total = 50 });

            int lines = PurchaseDetailRepository.Count(new sPurchaseDetail { PurchaseHeaderId = purchase.Id });
            int ofVendor = PurchaseHeaderRepository.Search(new sPurchaseHeader { VendorId = vendor.Id }).Count;
            // A part payment, printed as "paid 100 of 150". The paid figure is reread, while the
            // 150 comes from the in-memory purchase.
            purchase.Paid = 100;
            PurchaseHeaderRepository.Update(purchase);
            double paid = PurchaseHeaderRepository.GetById(purchase.Id).Paid;
            vendor.Mobile2 = "01220000000";
            VendorRepository.Update(vendor);
            // Counts vendors by a name fragment after the update.
            int found = VendorRepository.Count(new sVendor { Name = "Nile" });
            return string.Format("vendor {0} '{1}' stored (search 'Nile' found {2}); purchase {3} '{4}' with {5} lines; purchases of vendor {0}: {6}; paid {7} of {8}",
                vendor.Id, vendor.Name, found, purchase.Id, purchase.Number, lines, ofVendor, paid, purchase.TotalAfter);
        }

        /// <summary>
        /// Gives the pen two units and two stock moves, then derives the quantity on hand and sets
        /// a re-order limit.
        /// </summary>
        static string ProductsAndStock()
        {
            Catalogue();
            // Box is always inserted, not looked up like the units from Catalogue.
            var box = UnitRepository.Insert(new Unit { Name = "Box", IsActive = true });
            // Piece is the pen's smallest unit (ValueOfSmallest 1) and its sales unit. Box holds
            // 12 pieces and is the buying unit.
            ProductUnitRepository.Insert(new ProductUnit { ProductId = pen.Id, UnitId = piece.Id, IsSmallest = true, ValueOfSmallest = 1, IsMasterSale = true });
            ProductUnitRepository.Insert(new ProductUnit { ProductId = pen.Id, UnitId = box.Id, ValueOfSmallest = 12, IsMasterBuy = true });
            // Each move carries figures in its own unit and in the smallest unit: 10 boxes at 12
            // become 120 pieces at 1.
            StockRepository.Insert(new Stock { ProductId = pen.Id, StoreId = store.Id, UnitId = box.Id, Price = 12, Debit = 10, Price_SmallestUnit = 1, Debit_SmallestUnit = 120, Date = DateTime.Today, Description = "opening stock" });
            // A sale of 10 pieces is a credit. In pieces it is 10 in both sets of figures.
            StockRepository.Insert(new Stock { ProductId = pen.Id, StoreId = store.Id, UnitId = piece.Id, Price = 2, Credit = 10, Price_SmallestUnit = 2, Credit_SmallestUnit = 10, Date = DateTime.Today, Description = "sale S-1" });

            int units = ProductUnitRepository.Count(new sProductUnit { ProductId = pen.Id });
            var moves = StockRepository.Search(new sStock { ProductId = pen.Id, StoreId = store.Id });
            // On hand is debits minus credits in smallest units over all pen moves in the store.
            // On a first run that is 120 - 10 = 110 pieces.
            double onHand = moves.Sum(x => x.Debit_SmallestUnit - x.Credit_SmallestUnit);
            // Sets the limit on the shared pen object. The printed limit is reread by Id.
            pen.ReOrderLimit = 50;
            pen.ReOrderLimitAlarm = true;
            ProductRepository.Update(pen);
            double limit = ProductRepository.GetById(pen.Id).ReOrderLimit;
            // Counts every active product, not only the two used here.
            int products = ProductRepository.Count(new sProduct { IsActive = true });
            return string.Format("products {0} active ('{1}', '{2}'); '{1}' in {3} units (Piece, Box of 12); {4} stock moves, {5} pieces on hand in '{6}'; re-order limit now {7}",
                products, pen.Name, notebook.Name, units, moves.Count, onHand, store.Name, limit);
        }

        /// <summary>
        /// Builds two accounts and one balanced journal entry, reads its lines back and marks the
        /// entry posted.
        /// </summary>
        static string Accounting()
        {
            // Cash is a debit-nature balance-sheet account. Sales leaves IsDebit at false and
            // shows in the income statement.
            var cash = AccountChartRepository.Insert(new AccountChart { Number = 1101, Name = "Cash", Level = 3, BranchId = branch.Id, IsDebit = true, ShowInBalanceSheet = true, CreatedOn = DateTime.Today, IsActive = true, CanDelete = true });
            var sales = AccountChartRepository.Insert(new AccountChart { Number = 4101, Name = "Sales", Level = 3, BranchId = branch.Id, ShowInIncomeStatement = true, CreatedOn = DateTime.Today, IsActive = true, CanDelete = true });
            // The financial year, category and user are fixed numbers here, not values read from
            // WorkContext.
            var entry = JournalEntryHeaderRepository.Insert(new JournalEntryHeader { Number = 1, CategoryNumber = 1, Date = DateTime.Today, FinancialYearId = 1, JournalEntryCategoryId = 1, Description = "Cash sale S-1", CompanyId = company.Id, BranchId = branch.Id, UserId = 1 });
            // The lines balance: debit 70 to Cash and credit 70 to Sales. With currency value 1,
            // the accounted amounts equal the raw ones.
            JournalEntryDetailRepository.Insert(new JournalEntryDetail { JournalEntryHeaderId = entry.Id, AccountChartId = cash.Id, CurrencyId = 1, CurrencyValue = 1, Debit = 70, AccountedDebit = 70, Description = "cash in" });
            JournalEntryDetailRepository.Insert(new JournalEntryDetail { JournalEntryHeaderId = entry.Id, AccountChartId = sales.Id, CurrencyId = 1, CurrencyValue = 1, Credit = 70, AccountedCredit = 70, Description = "sales" });

            // The lines are read back before posting. The printed debit and credit sums (70 = 70)
            // come from this list.
            var details = JournalEntryDetailRepository.Search(new sJournalEntryDetail { JournalEntryHeaderId = entry.Id });
            entry.IsPosted = true;
            JournalEntryHeaderRepository.Update(entry);
            bool posted = JournalEntryHeaderRepository.GetById(entry.Id).IsPosted;
            int accounts = AccountChartRepository.Count(new sAccountChart { BranchId = branch.Id });
            return string.Format("accounts {0} (1101 Cash, 4101 Sales); journal entry {1} '{2}' with {3} lines, debit {4} = credit {5}; posted {6}",
                accounts, entry.Number, entry.Description, details.Count, details.Sum(x => x.Debit), details.Sum(x => x.Credit), posted);
        }

        /// <summary>
        /// Creates an employee, a deduction type and one deduction for that employee. It then
        /// counts, updates, searches and deletes.
        /// </summary>
        static string Staff()
        {
            // Every date is sent, and SQL Server's datetime starts in 1753: DismissDate (not nullable)
            // gets SQL Server's day zero for "not dismissed".
            var employee = EmployeeRepository.Insert(new Employee { Name = "Mona", Number = 1, DefaultBranchId = branch.Id, JobDate = new DateTime(2024, 2, 1), BirthDate = new DateTime(1995, 5, 5), HiringDate = new DateTime(2024, 2, 1), DismissDate = new DateTime(1900, 1, 1), WorkStartTime = DateTime.Today.AddHours(9), WorkEndTime = DateTime.Today.AddHours(17), Mobile1 = "01012223333", IsActive = true, BasicSalary = 8000, IsHasFixedSalary = true, FixedSalary = 8000 });
            // The deduction type has a default amount of 50. The employee's deduction below
            // carries its own Amount.
            var late = DeductionRepository.Insert(new Deduction { Name = "Late arrival", Number = "D1", Amount = 50, IsActive = true, Description = "per late day" });
            var deduction = EmployeeDeductionRepository.Insert(new EmployeeDeduction { EmployeeId = employee.Id, DeductionId = late.Id, Amount = 50, DateEntered = DateTime.Today, DateApplied = DateTime.Today });

            int ofEmployee = EmployeeDeductionRepository.Count(new sEmployeeDeduction { EmployeeId = employee.Id });
            // Only the employee's deduction changes, to 75. The printed type amount stays 50
            // because it comes from the in-memory 'late' object.
            deduction.Amount = 75;
            EmployeeDeductionRepository.Update(deduction);
            double amount = EmployeeDeductionRepository.GetById(deduction.Id).Amount;
            // 'on' is a fragment of the employee's name, so the count shows whether the search
            // matches part of a name.
            int found = EmployeeRepository.Search(new sEmployee { Name = "on" }).Count;
            EmployeeDeductionRepository.Delete(deduction.Id);
            int after = EmployeeDeductionRepository.Count(new sEmployeeDeduction { EmployeeId = employee.Id });
            return string.Format("employee {0} '{1}' stored (search 'on' found {2}); deduction '{3}' of {4} given {5} time(s), amount updated to {6}; after deleting it {7}",
                employee.Id, employee.Name, found, late.Name, late.Amount, ofEmployee, amount, after);
        }

        static string DeviceRepair()
        {
            // These procedures send no Name on insert and key GetById and Delete on the name, so
            // the name is set by an update.
            var type = DeviceTypeRepository.Insert(new DeviceType { Id = 1 });
            // Sets the name on the row inserted above, using the Id that Insert returned.
            DeviceTypeRepository.Update(new DeviceType { Id = type.Id, Name = "Phone" });
            var model = DeviceModelRepository.Insert(new DeviceModel { Id = 1, DeviceTypeId = type.Id });
            DeviceModelRepository.Update(new DeviceModel { Id = model.Id, DeviceTypeId = type.Id, Name = "Galaxy S10" });
            // Order takes int ids, so the model and type Ids are cast. It is inserted without a
            // Name, and Name and Notes are set on the same object and written by Update.
            var order = new Order { Id = 1, ModelId = (int)model.Id, CategoryId = (int)type.Id, DateEnter = DateTime.Today, DateEpectedDeliveryDate = DateTime.Today.AddDays(3), TechFinishDate = DateTime.Today.AddDays(2), ActualDeliveryDate = DateTime.Today.AddDays(3), ProblemExplain = "cracked screen", Notes = "customer Ahmed" };
            OrderRepository.Insert(order);
            order.Name = "R-1";
            order.Notes = "screen replaced";
            OrderRepository.Update(order);
            // A problem is inserted, named by update, then deleted by that name. The final Count
            // over all problems shows what remains.
            ProblemRepository.Insert(new Problem { Id = 1 });
            ProblemRepository.Update(new Problem { Id = 1, Name = "no signal" });
            ProblemRepository.Delete("no signal");

            // Single throws unless exactly one model matches the fragment. Job would then report
            // the job as failed.
            var found = DeviceModelRepository.Search(new sDeviceModel { Name = "Galaxy" }).Single();
            int ofModel = OrderRepository.Count(new sOrder { ModelId = (int)model.Id });
            // The order is fetched by the Name given in the update.
            var stored = OrderRepository.GetById("R-1");
            return string.Format("device type {0} '{1}', model {2} '{3}'; repair order '{4}' for '{5}' ({6} order(s) for the model), notes now '{7}'; problems after deleting 'no signal': {8}",
                type.Id, DeviceTypeRepository.GetById("Phone").Name, found.Id, found.Name, stored.Name, stored.ProblemExplain, ofModel, stored.Notes, ProblemRepository.Count(new sProblem()));
        }

        /// <summary>
        /// Header for the unit-of-work invoices. Its 24 equals the two lines SaveInvoice adds: 2
        /// pens at 2 (4) plus 2 notebooks at 10 (20).
        /// </summary>
        static SalesInvoiceHeader Invoice(string number)
        {
            return new SalesInvoiceHeader { CompanyId = company.Id, BranchId = branch.Id, CustomerId = customer.Id, Number = number, Date = DateTime.Today, TotalBefore = 24, TotalAfter = 24 };
        }

        // One sales invoice and its lines in one transaction, as the sales screen saves it.
        static string SaveInvoice(string number, bool commit)
        {
            // The opened connection and its transaction are passed to each repository call, so the
            // three inserts and the inner count share one transaction.
            using (var con = new SqlConnection(DbClass.ConnectionString))
            {
                con.Open();
                SqlTransaction transaction = con.BeginTransaction();
                var header = SalesInvoiceHeaderRepository.Insert(Invoice(number), con, transaction);
                SalesInvoiceDetailRepository.Insert(Line(header.Id, pen, 2, 2), con, transaction);
                SalesInvoiceDetailRepository.Insert(Line(header.Id, notebook, 2, 10), con, transaction);
                // Runs on the same connection inside the transaction, so it sees the uncommitted
                // lines: 2.
                int inside = SalesInvoiceDetailRepository.Count(new sSalesInvoiceDetail { SalesInvoiceHeaderId = header.Id }, con, transaction);
                // Commit keeps the header and both lines; Rollback removes all three.
                if (commit) transaction.Commit(); else transaction.Rollback();
                // These counts pass no connection and run after the transaction has ended. After
                // the rollback they give 0.
                int after = SalesInvoiceHeaderRepository.Count(new sSalesInvoiceHeader { Number = number });
                // header.Id still holds the Id issued inside the transaction, so after a rollback
                // no lines remain for it.
                int linesAfter = SalesInvoiceDetailRepository.Count(new sSalesInvoiceDetail { SalesInvoiceHeaderId = header.Id });
                return string.Format("invoice '{0}' with {1} lines inside the transaction, {2}: {3} invoice(s), {4} line(s) kept",
                    number, inside, commit ? "committed" : "rolled back", after, linesAfter);
            }
        }

        /// <summary>
        /// Saves one invoice with commit and one with rollback. The header counts before and after
        /// differ by 1 when both behave as described.
        /// </summary>
        static string OneUnitOfWork()
        {
            Catalogue();
            int before = SalesInvoiceHeaderRepository.Count(new sSalesInvoiceHeader());
            string kept = SaveInvoice("S-2", true);
            string undone = SaveInvoice("S-3", false);
            int after = SalesInvoiceHeaderRepository.Count(new sSalesInvoiceHeader());
            return string.Format("{0}; {1}; sales invoices {2} before, {3} after", kept, undone, before, after);
        }

        static string FetchLicence()
        {
            // RunAsync is called before any API request. The client's BaseAddress appears in the
            // message when no licence comes back.
            BaseApiService.RunAsync();
            // Result blocks until the request completes. A null licence is reported as a refusal
            // rather than thrown.
            var licence = LicenseAndConfigurationsApiService.GetAsync(1).Result;
            WorkContext.LicenseAndConfigurations = licence;
            return licence == null
                ? "the licence server at " + BaseApiService.client.BaseAddress + " refused: no licence, not licensed"
                : "licence received (registered " + licence.IsRegistered + ")";
        }

        /// <summary>
        /// Prints both checks next to the current number of sales invoices, which includes those
        /// from the earlier jobs.
        /// </summary>
        static string LicenceChecks()
        {
            bool licensed = LicenseAndConfigurationsApiService.IsLicensed();
            bool exceeded = LicenseAndConfigurationsApiService.IsSalesExceeded();
            int invoices = SalesInvoiceHeaderRepository.Count(new sSalesInvoiceHeader());
            return string.Format("licensed {0}; sales exceeded {1} ({2} sales invoice(s), the trial allows 25)", licensed, exceeded, invoices);
        }

        static string SendContactDetails()
        {
            // Sends the address, the first telephone, mail, field and country of the company from
            // the first job; Telephone2 is not sent.
            CustomerApiService.SendContactInfoAsync(new ModelContact { Address = company.Address, Telephone1 = company.Telephone1, Mail = company.Mail, Field = company.Field, Country = company.Country });
            Thread.Sleep(1000); // async void: give the request a moment to reach the stand-in
            return "contact details of '" + company.Name + "' sent to the licence server (its log below shows the request)";
        }

        /// <summary>
        /// Prints the list's count, then each item as its value and trimmed display text.
        /// </summary>
        static string ControlTypes()
        {
            var items = Lists.getControlTypesList();
            return items.Count + " control types: " + string.Join(", ", items.Select(x => x.Value + " '" + x.Display.Trim() + "'"));
        }
    }
}
