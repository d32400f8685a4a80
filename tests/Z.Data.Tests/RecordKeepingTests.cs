using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using Z.Data.Model;
using static Z.Data.Tests.Given;

namespace Z.Data.Tests
{
    /// <summary>
    /// The record-keeping jobs: each job's main repositories as the application calls them, on the
    /// SQL Server stand-in. Every test keeps its rows apart from the others' by a tag in a name or
    /// number.
    /// </summary>
    [Collection("WorkContext")]
    public class RecordKeepingTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts signed in as company 7,
        /// branch 3 and user 11.
        /// </summary>
        public RecordKeepingTests()
        {
            SignedIn();
        }

        /// <summary>
        /// Runs after each test, even a failing one, so a test that signs in as someone else does
        /// not carry that user into the next test of the collection.
        /// </summary>
        public void Dispose()
        {
            SignedOut();
        }

        [Fact]
        public void Companies_branches_and_stores()
        {
            string tag = Tag();
            var company = new Company { Name = tag + " Trading", CurrencyId = 1, Country = "Egypt", BeginDate = Day };
            // The ref overload is expected to write the new key back: company.Id is read at 361.
            CompanyRepository.Insert(ref company);
            CompanyRepository.Insert(new Company { Name = tag + " Services", CurrencyId = 1, BeginDate = Day.AddYears(1) });

            // Name = tag must match both "… Trading" and "… Services", so the name filter is
            // expected to match names that contain the tag, not only equal ones.
            Assert.Equal(2, CompanyRepository.Search(new sCompany { Name = tag }).Count);
            // BeginDate_From Day-1 to Day takes Trading (Day) and leaves out Services (Day plus
            // one year), so Single() finds exactly one row.
            Assert.Equal(company.Id, CompanyRepository.Search(new sCompany { Name = tag, BeginDate_From = Day.AddDays(-1), BeginDate_To = Day }).Single().Id);

            // InsertRange returns the inserted branches with their keys; branches[1] is Giza, the
            // inactive one that the check below expects.
            var branches = BranchRepository.InsertRange(new List<Branch>
            {
                new Branch { Number = "1", Name = tag + " Cairo", IsActive = true, DateEntered = Day },
                new Branch { Number = "2", Name = tag + " Giza", IsActive = false, DateEntered = Day },
            });
            // Neither branch sets CompanyId, yet the count filters on 7, so the insert must stamp
            // the signed-in company.
            Assert.Equal(2, BranchRepository.Count(new sBranch { Name = tag, CompanyId = CompanyId }));
            Assert.Equal(branches[1].Id, BranchRepository.FirstOrDefault(new sBranch { Name = tag, IsActive = false }).Id);

            Store store;
            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                // Insert and Update share the caller's connection and transaction.
                store = StoreRepository.Insert(new Store { Number = "S1", Name = tag + " main store", Area = 120.5, DateStart = Day }, con, transaction);
                store.Name = tag + " central store";
                StoreRepository.Update(store, con, transaction);
                // Commit before the using blocks end. A SqlTransaction disposed without Commit is
                // rolled back, and the reads below use connections of their own.
                transaction.Commit();
            }
            var saved = StoreRepository.GetById(store.Id);
            Assert.Equal(tag + " central store", saved.Name);
            // The store never set CompanyId or BranchId; both come from WorkContext.
            Assert.Equal(new[] { CompanyId, BranchId }, new[] { saved.CompanyId, saved.BranchId });
            Assert.Equal(120.5, saved.Area);

            // Delete reports success with true, and GetById then returns null for the removed key.
            Assert.True(StoreRepository.Delete(store.Id));
            Assert.Null(StoreRepository.GetById(store.Id));
        }

        [Fact]
        public void Users_roles_and_user_roles()
        {
            string tag = Tag();
            var users = UserRepository.InsertRange(new List<User>
            {
                new User { UserName = tag + "admin", UserType = "Admin", Password = "a", IsActive = true, EnterDate = Day },
                new User { UserName = tag + "clerk", UserType = "User", Password = "b", IsActive = true, EnterDate = Day.AddDays(30) },
            });
            var role = new Role { Name = tag + "CanSell", Datatype = "System.Boolean" };
            RoleRepository.Insert(ref role);

            // EnterDate_From Day+1 to Day+30 leaves out the admin (Day) and keeps the clerk
            // (Day+30), so the upper bound is inclusive.
            var clerk = UserRepository.Search(new sUser { UserName = tag, EnterDate_From = Day.AddDays(1), EnterDate_To = Day.AddDays(30) }).Single();
            Assert.Equal(users[1].Id, clerk.Id);
            Assert.Equal(1, RoleRepository.Count(new sRole { Name = tag, Datatype = "System.Boolean" }));

            // The signed-in admin gives the clerk access to another branch, and a role.
            var access = UserBranchRepository.Insert(new UserBranch { UserId = clerk.Id, BranchId = BranchId + 1 });
            Assert.Equal(new[] { clerk.Id, BranchId + 1 }, new[] { access.UserId, access.BranchId });
            // This grant names the clerk explicitly and is deleted at once, so the count of zero
            // at the end checks only the insert made after signing in as the clerk.
            var granted = UserRoleRepository.Insert(new UserRole { UserId = clerk.Id, RoleId = role.Id, Value = "true" });
            Assert.Equal(clerk.Id, granted.UserId);
            Assert.True(UserRoleRepository.Delete(granted.Id));

            // Switching the signed-in user to the clerk lets the next insert omit UserId; the
            // lookup below by clerk.Id shows the repository filled it from WorkContext.
            SignedIn(clerk.Id);
            var userRole = UserRoleRepository.Insert(new UserRole { RoleId = role.Id, Value = "false" });
            userRole.Value = "true";
            // Update stores the changed Value. "false" became "true", which is what the lookup
            // reads back.
            UserRoleRepository.Update(userRole);

            var found = UserRoleRepository.FirstOrDefault(new sUserRole { UserId = clerk.Id, RoleId = role.Id });
            Assert.Equal("true", found.Value);
            Assert.Equal(role.Name, RoleRepository.GetById(found.RoleId).Name);

            Assert.True(UserRoleRepository.Delete(found.Id));
            Assert.Equal(0, UserRoleRepository.Count(new sUserRole { UserId = clerk.Id }));
        }

        [Fact]
        public void Customers_and_sales_invoices()
        {
            string tag = Tag();
            var customer = new Customer { Name = tag + " Ahmed", Date = Day, IsActive = true, Mobile1 = "0100" };
            // The ref insert fills customer.Id, which becomes the invoice's CustomerId below.
            CustomerRepository.Insert(ref customer);
            CustomerRepository.InsertRange(new List<Customer>
            {
                new Customer { Name = tag + " Sara", Date = Day.AddDays(5) },
                new Customer { Name = tag + " Omar", Date = Day.AddDays(9) },
            });
            Assert.Equal(3, CustomerRepository.Count(new sCustomer { Name = tag }));
            // Date_From Day to Date_To Day+5 takes Ahmed (Day) and Sara (Day+5) but not Omar
            // (Day+9). Assert.Equal on sequences also checks the order, Ahmed before Sara.
            Assert.Equal(new[] { tag + " Ahmed", tag + " Sara" },
                CustomerRepository.Search(new sCustomer { Name = tag, Date_From = Day, Date_To = Day.AddDays(5) }).Select(x => x.Name));

            SalesInvoiceHeader header;
            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                // The header is inserted first in the transaction so that its returned Id can key
                // both detail lines in the same transaction.
                header = SalesInvoiceHeaderRepository.Insert(new SalesInvoiceHeader { CustomerId = customer.Id, Number = tag, Date = Day, TotalBefore = 150, TotalAfter = 150 }, con, transaction);
                SalesInvoiceDetailRepository.InsertRange(new List<SalesInvoiceDetail>
                {
                    new SalesInvoiceDetail { SalesInvoiceHeaderId = header.Id, ProductId = 1, StoreId = 1, UnitId = 1, Count = 2, Price = 50, Total = 100 },
                    new SalesInvoiceDetail { SalesInvoiceHeaderId = header.Id, ProductId = 2, StoreId = 1, UnitId = 1, Count = 1, Price = 50, Total = 50 },
                }, con, transaction);
                transaction.Commit();
            }
            // 2 × 50 + 1 × 50 gives 100 + 50 = 150, which matches the header totals.
            Assert.Equal(150, SalesInvoiceDetailRepository.Search(new sSalesInvoiceDetail { SalesInvoiceHeaderId = header.Id }).Sum(x => x.Total));

            var invoice = SalesInvoiceHeaderRepository.FirstOrDefault(new sSalesInvoiceHeader { CustomerId = customer.Id });
            // The header set neither company nor branch; both come from the signed-in context.
            Assert.Equal(new[] { CompanyId, BranchId }, new[] { invoice.CompanyId, invoice.BranchId });
            invoice.Paid = 150;
            invoice.IsFullPaid = true;
            SalesInvoiceHeaderRepository.Update(invoice);
            Assert.True(SalesInvoiceHeaderRepository.GetById(header.Id).IsFullPaid);

            // Deleting by the header's key; the detail lines are not checked afterwards.
            Assert.True(SalesInvoiceHeaderRepository.Delete(header.Id));
            Assert.Null(SalesInvoiceHeaderRepository.GetById(header.Id));
        }

        [Fact]
        public void Vendors_and_purchases()
        {
            string tag = Tag();
            var vendors = VendorRepository.InsertRange(new List<Vendor>
            {
                new Vendor { Name = tag + " Paper Co", Date = Day, IsActive = true },
                new Vendor { Name = tag + " Ink Co", Date = Day.AddDays(40), IsActive = true },
            });
            // The range Day+40 to Day+41 takes only Ink Co, which is vendors[1].
            Assert.Equal(vendors[1].Id, VendorRepository.Search(new sVendor { Name = tag, Date_From = Day.AddDays(40), Date_To = Day.AddDays(41) }).Single().Id);

            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                var header = new PurchaseHeader { VendorId = vendors[0].Id, Number = tag, Date = Day, TotalAfter = 90 };
                // The ref overload puts the new key into header.Id before the details are built
                // from it.
                PurchaseHeaderRepository.Insert(ref header, con, transaction);
                var details = new List<PurchaseDetail>
                {
                    new PurchaseDetail { PurchaseHeaderId = header.Id, ProductId = 1, StoreId = 1, UnitId = 1, Price = 10, Count = 6, Total = 60, ExpireDate = Day.AddYears(1) },
                    new PurchaseDetail { PurchaseHeaderId = header.Id, ProductId = 2, StoreId = 1, UnitId = 1, Price = 15, Count = 2, Total = 30 },
                };
                // The ref overload fills each detail's Id, which is read at 489 and 493.
                PurchaseDetailRepository.InsertRange(ref details, con, transaction);

                // Count receives the open connection and transaction, so it sees both lines before
                // they are committed.
                Assert.Equal(2, PurchaseDetailRepository.Count(new sPurchaseDetail { PurchaseHeaderId = header.Id }, con, transaction));
                var line = PurchaseDetailRepository.GetById(details[0].Id, con, transaction);
                line.Count = 8;
                // With Price 10, eight items cost 8 × 10 = 80, so Count and Total are changed
                // together.
                line.Total = 80;
                PurchaseDetailRepository.Update(line, con, transaction);
                Assert.True(PurchaseDetailRepository.Delete(details[1].Id, con, transaction));
                transaction.Commit();

                // Runs after Commit but still inside the using blocks, through the repository's
                // own connection rather than con.
                var saved = PurchaseHeaderRepository.FirstOrDefault(new sPurchaseHeader { Number = tag });
                Assert.Equal(new[] { vendors[0].Id, CompanyId, BranchId }, new[] { saved.VendorId, saved.CompanyId, saved.BranchId });
                // Only the first line is left after the delete, with its updated total of 80.
                Assert.Equal(new[] { 80.0 }, PurchaseDetailRepository.Search(new sPurchaseDetail { PurchaseHeaderId = header.Id }).Select(x => x.Total));
                // The ExpireDate set on the first line is read back unchanged. The second line set
                // none.
                Assert.Equal(Day.AddYears(1), PurchaseDetailRepository.GetById(details[0].Id).ExpireDate);
            }
        }

        [Fact]
        public void Products_units_and_stock()
        {
            string tag = Tag();
            var units = UnitRepository.InsertRange(new List<Unit>
            {
                new Unit { Name = tag + " piece", IsActive = true },
                new Unit { Name = tag + " box", IsActive = true },
            });
            var product = new Product { Name = tag + " blue pen", Code = tag, ProductCategoryId = 1, ProductOptionId = 1, EnterDate = Day, ModifiedDate = Day, IsActive = true };
            ProductRepository.Insert(ref product);
            // The piece is the smallest unit (1). A box holds 12 pieces, and the box is the
            // default unit for buying.
            ProductUnitRepository.InsertRange(new List<ProductUnit>
            {
                new ProductUnit { ProductId = product.Id, UnitId = units[0].Id, IsSmallest = true, ValueOfSmallest = 1, IsMasterSale = true },
                new ProductUnit { ProductId = product.Id, UnitId = units[1].Id, ValueOfSmallest = 12, IsMasterBuy = true },
            });
            // Two boxes in, recorded as 2 × 12 = 24 in smallest units.
            StockRepository.Insert(new Stock { ProductId = product.Id, StoreId = 1, UnitId = units[1].Id, Debit = 2, Debit_SmallestUnit = 24, Date = Day, TransactionId = 1 });
            // Five pieces out, which is 5 in smallest units.
            StockRepository.Insert(new Stock { ProductId = product.Id, StoreId = 1, UnitId = units[0].Id, Credit = 5, Credit_SmallestUnit = 5, Date = Day.AddDays(3), TransactionId = 2 });

            // "blue" is only part of the product name, so the name filter is expected to match a
            // part inside a name; Code = tag narrows the result to this product.
            Assert.Equal(product.Id, ProductRepository.Search(new sProduct { Name = "blue", Code = tag }).Single().Id);
            Assert.Equal(units[1].Id, ProductUnitRepository.FirstOrDefault(new sProductUnit { ProductId = product.Id, IsMasterBuy = true }).UnitId);
            // Day+1 to Day+3 leaves out the debit on Day and keeps the credit on Day+3, so moves
            // holds only the credit.
            var moves = StockRepository.Search(new sStock { ProductId = product.Id, Date_From = Day.AddDays(1), Date_To = Day.AddDays(3) });
            Assert.Equal(5, moves.Single().Credit_SmallestUnit);
            Assert.Equal(2, StockRepository.Count(new sStock { ProductId = product.Id }));

            // 24 - 5 = 19. The test sets the quantity itself, so the check only shows that Update
            // stores it.
            product.ProductAvailableQuantity_SmallestUnit = 19;
            ProductRepository.Update(product);
            Assert.Equal(19, ProductRepository.GetById(product.Id).ProductAvailableQuantity_SmallestUnit);

            // moves[0] is the credit move, which leaves the box debit as the one remaining row.
            Assert.True(StockRepository.Delete(moves[0].Id));
            Assert.Equal(1, StockRepository.Count(new sStock { ProductId = product.Id }));
        }

        [Fact]
        public void Accounts_and_journal_entries()
        {
            string tag = Tag();
            var cash = new AccountChart { Number = 1101, Name = tag + " Cash", Level = 2, IsDebit = true, IsActive = true, CreatedOn = Day };
            AccountChartRepository.Insert(ref cash);
            var sales = AccountChartRepository.Insert(new AccountChart { Number = 4101, Name = tag + " Sales", Level = 2, IsActive = true, CreatedOn = Day.AddDays(2) });
            // The account set no branch; the stored BranchId is the signed-in branch 3.
            Assert.Equal(BranchId, AccountChartRepository.GetById(cash.Id).BranchId);
            // From and To both Day+2 still match Sales, created on Day+2, so both ends of the
            // range are inclusive; Cash, created on Day, drops out.
            Assert.Equal(sales.Id, AccountChartRepository.Search(new sAccountChart { Name = tag, CreatedOn_From = Day.AddDays(2), CreatedOn_To = Day.AddDays(2) }).Single().Id);

            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                // The header's returned Id keys both detail lines inside the same transaction.
                var header = JournalEntryHeaderRepository.Insert(new JournalEntryHeader { Number = 1, CategoryNumber = 1, Date = Day, FinancialYearId = 1, JournalEntryCategoryId = 1, Description = tag + " cash sale" }, con, transaction);
                // One balanced entry: 500 debit to cash and 500 credit to sales.
                JournalEntryDetailRepository.InsertRange(new List<JournalEntryDetail>
                {
                    new JournalEntryDetail { JournalEntryHeaderId = header.Id, AccountChartId = cash.Id, CurrencyId = 1, CurrencyValue = 1, Debit = 500, AccountedDebit = 500 },
                    new JournalEntryDetail { JournalEntryHeaderId = header.Id, AccountChartId = sales.Id, CurrencyId = 1, CurrencyValue = 1, Credit = 500, AccountedCredit = 500 },
                }, con, transaction);
                transaction.Commit();
            }

            var entry = JournalEntryHeaderRepository.FirstOrDefault(new sJournalEntryHeader { Description = tag });
            // Besides company and branch, the journal header is expected to carry the signed-in
            // user 11.
            Assert.Equal(new[] { CompanyId, BranchId, UserId }, new[] { entry.CompanyId, entry.BranchId, entry.UserId });
            Assert.Equal(2, JournalEntryDetailRepository.Count(new sJournalEntryDetail { JournalEntryHeaderId = entry.Id }));
            entry.IsPosted = true;
            JournalEntryHeaderRepository.Update(entry);
            Assert.True(JournalEntryHeaderRepository.GetById(entry.Id).IsPosted);

            // Filtering by header and by the sales account picks out the credit line.
            var credit = JournalEntryDetailRepository.FirstOrDefault(new sJournalEntryDetail { JournalEntryHeaderId = entry.Id, AccountChartId = sales.Id });
            Assert.Equal(500, credit.Credit);
            Assert.True(JournalEntryDetailRepository.Delete(credit.Id));
            Assert.Null(JournalEntryDetailRepository.GetById(credit.Id));
        }

        /// <summary>
        /// Builds an employee with every date derived from the hire date: born 30 years before,
        /// dismissed 40 years after, working 09:00 to 17:00 on the hire day itself.
        /// </summary>
        static Employee Employee(string name, DateTime hired)
        {
            return new Employee
            {
                Name = name, Number = 1, IsActive = true, BasicSalary = 5000,
                JobDate = hired, HiringDate = hired, BirthDate = hired.AddYears(-30), DismissDate = hired.AddYears(40),
                WorkStartTime = hired.AddHours(9), WorkEndTime = hired.AddHours(17),
            };
        }

        [Fact]
        public void Employees_and_their_deductions()
        {
            string tag = Tag();
            // Mona is hired on Day and Hany six months later; the search below depends on that
            // gap.
            var employees = EmployeeRepository.InsertRange(new List<Employee> { Employee(tag + " Mona", Day), Employee(tag + " Hany", Day.AddMonths(6)) });
            var late = new Deduction { Name = tag + " late", Number = "D1", CycleId = 1, CycleDuration = 1, Amount = 50, IsActive = true };
            DeductionRepository.Insert(ref late);

            // The range runs from six to seven months after Day, which takes only Hany.
            var hany = EmployeeRepository.Search(new sEmployee { Name = tag, HiringDate_From = Day.AddMonths(6), HiringDate_To = Day.AddMonths(7) }).Single();
            Assert.Equal(employees[1].Id, hany.Id);
            hany.BasicSalary = 6000;
            EmployeeRepository.Update(hany);
            Assert.Equal(6000, EmployeeRepository.GetById(hany.Id).BasicSalary);

            var deduction = EmployeeDeductionRepository.Insert(new EmployeeDeduction { EmployeeId = hany.Id, DeductionId = late.Id, CycleId = 1, CycleDuration = 1, Amount = 50, DateEntered = Day, DateApplied = Day.AddDays(20) });
            Assert.Equal(late.Id, EmployeeDeductionRepository.FirstOrDefault(new sEmployeeDeduction { EmployeeId = hany.Id }).DeductionId);
            // Both the name and Amount 50 must match for the count to be 1.
            Assert.Equal(1, DeductionRepository.Count(new sDeduction { Name = tag, Amount = 50 }));

            Assert.True(EmployeeDeductionRepository.Delete(deduction.Id));
            Assert.Null(EmployeeDeductionRepository.GetById(deduction.Id));
        }

        [Fact]
        public void Device_repair_orders()
        {
            // These procedures send the key the caller gives as @Id and take Name only on Update;
            // their Select_ByID and Delete key on @Name.
            string tag = Tag();
            // A fixed key, because these procedures insert the caller's Id; later lookups find the
            // rows by the tag in their names.
            const long id = 801;
            DeviceTypeRepository.Insert(new DeviceType { Id = id });
            // The tagged name is added in this second step; it is what the lookups at 615 and 618
            // match.
            DeviceTypeRepository.Update(new DeviceType { Id = id, Name = tag + " Laptop" });
            // Models 801 and 802, both under type 801. Only 802 is given a name below.
            DeviceModelRepository.InsertRange(new List<DeviceModel> { new DeviceModel { Id = id, DeviceTypeId = id }, new DeviceModel { Id = id + 1, DeviceTypeId = id } });
            DeviceModelRepository.Update(new DeviceModel { Id = id + 1, DeviceTypeId = id, Name = tag + " X13" });

            Assert.Equal(id, DeviceTypeRepository.FirstOrDefault(new sDeviceType { Name = tag }).Id);
            Assert.Equal(2, DeviceModelRepository.Count(new sDeviceModel { DeviceTypeId = id }));
            // "x13" in lower case is expected to find "… X13", so the name filter must ignore case
            // and match part of the name.
            Assert.Equal(id + 1, DeviceModelRepository.Search(new sDeviceModel { Name = "x13", DeviceTypeId = id }).Single().Id);
            Assert.Equal(id, DeviceTypeRepository.GetById(tag + " Laptop").Id);
            // The delete keys on the model's name; this removes 802, which takes the count for
            // type 801 from 2 to 1.
            Assert.True(DeviceModelRepository.Delete(tag + " X13"));
            Assert.Equal(1, DeviceModelRepository.Count(new sDeviceModel { DeviceTypeId = id }));

            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                // The order points at model 802; id is a long, hence the cast to int.
                OrderRepository.Insert(new Order { Id = id, ModelId = (int)id + 1, CategoryId = 1, ProblemExplain = tag + " no power", DateEnter = Day, TechFinishDate = Day.AddDays(2), DateEpectedDeliveryDate = Day.AddDays(3), ActualDeliveryDate = Day.AddDays(4) }, con, transaction);
                ProblemRepository.Insert(new Problem { Id = id }, con, transaction);
                ProblemRepository.Update(new Problem { Id = id, Name = tag + " broken screen" }, con, transaction);
                transaction.Commit();
            }
            // DateEnter_From and DateEnter_To are both Day, the order's entry date, so a
            // single-day range must still match.
            var order = OrderRepository.Search(new sOrder { ProblemExplain = tag, DateEnter_From = Day, DateEnter_To = Day }).Single();
            order.Name = tag + " R-1";
            order.Notes = "waiting for parts";
            OrderRepository.Update(order);
            // Update stored both new fields; the lookup by name tag and model 802 returns the new
            // Notes.
            Assert.Equal("waiting for parts", OrderRepository.FirstOrDefault(new sOrder { Name = tag, ModelId = (int)id + 1 }).Notes);
            // The problem was inserted without a name. Only the rename at 627, committed with the
            // order, makes the name filter find it.
            Assert.Equal(1, ProblemRepository.Count(new sProblem { Name = tag }));
        }
    }
}
