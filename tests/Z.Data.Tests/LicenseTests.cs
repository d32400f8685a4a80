/*
 * Checks two licence rules of LicenseAndConfigurationsApiService: when a licence in WorkContext
 * counts as licensed, and from which saved sales invoice the sales count is exceeded. Both tests
 * change static WorkContext state, so the class joins the "WorkContext" collection, whose tests
 * xUnit runs one at a time, and each test restores that state when done.
 */
using System;
using System.Linq;
using Xunit;
using Z.Data.API;
using Z.Data.Core;
using Z.Data.Model;

namespace Z.Data.Tests
{
    [Collection("WorkContext")]
    public class LicenseTests
    {
        /// <summary>
        /// Puts the licence in WorkContext for this one call and clears it in finally, so a failing
        /// check leaves no licence behind for the next test.
        /// </summary>
        static bool IsLicensed(LicenseAndConfigurations licence)
        {
            WorkContext.LicenseAndConfigurations = licence;
            try
            {
                return LicenseAndConfigurationsApiService.IsLicensed();
            }
            finally
            {
                WorkContext.LicenseAndConfigurations = null;
            }
        }

        [Fact]
        public void Is_licensed_follows_registration_and_trial()
        {
            DateTime now = DateTime.Now;
            DateTime trialOver = now.AddDays(-31);

            // No licence is unlicensed; full registration counts even after the trial; a
            // registration counts only while now lies between RegistrationDate and
            // RegisteredToDate.
            Assert.False(IsLicensed(null));
            Assert.True(IsLicensed(new LicenseAndConfigurations { IsFullRegistered = true, StartTrial = trialOver }));
            Assert.True(IsLicensed(new LicenseAndConfigurations { IsRegistered = true, RegistrationDate = now.AddDays(-1), RegisteredToDate = now.AddDays(1), StartTrial = trialOver }));
            Assert.False(IsLicensed(new LicenseAndConfigurations { IsRegistered = true, RegistrationDate = now.AddDays(-10), RegisteredToDate = now.AddDays(-1), StartTrial = trialOver }));
            Assert.False(IsLicensed(new LicenseAndConfigurations { IsRegistered = true, RegistrationDate = now.AddDays(1), RegisteredToDate = now.AddDays(10), StartTrial = trialOver }));
            // Trial alone: started 29 days ago is still inside it, 31 days ago is past it.
            Assert.True(IsLicensed(new LicenseAndConfigurations { StartTrial = now.AddDays(-29) }));
            Assert.False(IsLicensed(new LicenseAndConfigurations { StartTrial = trialOver }));
        }

        [Fact]
        public void Sales_are_exceeded_from_the_25th_invoice()
        {
            Given.SignedIn();
            // Every saved invoice is removed first so the count starts at zero; leftover rows
            // would otherwise move the limit.
            foreach (var invoice in SalesInvoiceHeaderRepository.GetAll())
            {
                SalesInvoiceHeaderRepository.Delete(invoice.Id);
            }
            var invoices = Enumerable.Range(1, 25).Select(i => new SalesInvoiceHeader { CustomerId = 1, Number = "Trial-" + i, Date = DateTime.Today }).ToList();
            try
            {
                SalesInvoiceHeaderRepository.InsertRange(invoices.Take(24).ToList());
                Assert.False(LicenseAndConfigurationsApiService.IsSalesExceeded());
                SalesInvoiceHeaderRepository.Insert(invoices[24]);
                Assert.True(LicenseAndConfigurationsApiService.IsSalesExceeded());
            }
            finally
            {
                // Runs even when an assert fails, so the test invoices and the signed-in user do
                // not leak into later tests.
                foreach (var invoice in SalesInvoiceHeaderRepository.Search(new sSalesInvoiceHeader { Number = "Trial-" }))
                {
                    SalesInvoiceHeaderRepository.Delete(invoice.Id);
                }
                Given.SignedOut();
            }
        }
    }
}
