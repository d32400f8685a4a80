/*
 * Checks that rows written through the customer, sales invoice header and detail repositories on
 * one connection and transaction stay or vanish together. Each test writes tagged rows through
 * Sell, ends the transaction in its own way, then counts them through Kept after the connection is
 * disposed.
 */
using System;
using System.Data.SqlClient;
using Xunit;
using Z.Data.Model;
using static Z.Data.Tests.Given;

namespace Z.Data.Tests
{
    /// <summary>
    /// One unit of work: a customer, a sales invoice for them and its line written through three
    /// repositories on one SqlConnection/SqlTransaction.
    /// </summary>
    [Collection("WorkContext")]
    public class UnitOfWorkTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test runs between SignedIn here and
        /// SignedOut in Dispose.
        /// </summary>
        public UnitOfWorkTests()
        {
            SignedIn();
        }

        public void Dispose()
        {
            SignedOut();
        }

        /// <summary>
        /// Parents go first: the header takes the Id the ref Insert leaves in customer, and the
        /// detail takes the header's. The header Id is returned because the detail row carries no
        /// tag.
        /// </summary>
        static long Sell(string tag, SqlConnection con, SqlTransaction transaction)
        {
            var customer = new Customer { Name = tag, Date = Day };
            CustomerRepository.Insert(ref customer, con, transaction);
            var header = new SalesInvoiceHeader { CustomerId = customer.Id, Number = tag, Date = Day, TotalAfter = 10 };
            SalesInvoiceHeaderRepository.Insert(ref header, con, transaction);
            SalesInvoiceDetailRepository.Insert(new SalesInvoiceDetail { SalesInvoiceHeaderId = header.Id, ProductId = 1, StoreId = 1, UnitId = 1, Count = 1, Price = 10, Total = 10 }, con, transaction);
            return header.Id;
        }

        /// <summary>
        /// Uses no connection or transaction and runs after the tests dispose theirs, so only
        /// committed rows count; the order is customer, header, detail.
        /// </summary>
        static int[] Kept(string tag, long headerId)
        {
            return new[]
            {
                CustomerRepository.Count(new sCustomer { Name = tag }),
                SalesInvoiceHeaderRepository.Count(new sSalesInvoiceHeader { Number = tag }),
                SalesInvoiceDetailRepository.Count(new sSalesInvoiceDetail { SalesInvoiceHeaderId = headerId }),
            };
        }

        [Fact]
        public void Commit_keeps_every_row()
        {
            string tag = Tag();
            long headerId;
            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                headerId = Sell(tag, con, transaction);
                transaction.Commit();
            }
            Assert.Equal(new[] { 1, 1, 1 }, Kept(tag, headerId));
        }

        [Fact]
        public void Rollback_keeps_no_row()
        {
            string tag = Tag();
            long headerId;
            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                headerId = Sell(tag, con, transaction);
                // The uncommitted customer is visible inside the transaction, so the later zero
                // shows the rollback removed it.
                Assert.Equal(1, CustomerRepository.Count(new sCustomer { Name = tag }, con, transaction));
                transaction.Rollback();
            }
            Assert.Equal(new[] { 0, 0, 0 }, Kept(tag, headerId));
        }

        [Fact]
        public void An_update_that_finds_no_row_rolls_back_the_earlier_inserts()
        {
            string tag = Tag();
            long headerId;
            using (var con = Open())
            using (var transaction = con.BeginTransaction())
            {
                headerId = Sell(tag, con, transaction);
                var missing = new Customer { Id = int.MaxValue, Name = tag, Date = Day };
                // The transaction is disposed uncommitted when this throws, and disposing a
                // SqlTransaction rolls it back, undoing all three inserts.
                Assert.Throws<ArgumentNullException>(() => CustomerRepository.Update(missing, con, transaction));
            }
            Assert.Equal(new[] { 0, 0, 0 }, Kept(tag, headerId));
        }
    }
}
