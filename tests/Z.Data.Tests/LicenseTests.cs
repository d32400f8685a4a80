using System;
using Xunit;
using Z.Data.API;
using Z.Data.Core;

namespace Z.Data.Tests
{
    [Collection("WorkContext")]
    public class LicenseTests
    {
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
        public void C3_is_licensed_follows_registration_and_trial()
        {
            DateTime now = DateTime.Now;
            DateTime trialOver = now.AddDays(-31);

            Assert.False(IsLicensed(null));
            Assert.True(IsLicensed(new LicenseAndConfigurations { IsFullRegistered = true, StartTrial = trialOver }));
            Assert.True(IsLicensed(new LicenseAndConfigurations { IsRegistered = true, RegistrationDate = now.AddDays(-1), RegisteredToDate = now.AddDays(1), StartTrial = trialOver }));
            Assert.False(IsLicensed(new LicenseAndConfigurations { IsRegistered = true, RegistrationDate = now.AddDays(-10), RegisteredToDate = now.AddDays(-1), StartTrial = trialOver }));
            Assert.False(IsLicensed(new LicenseAndConfigurations { IsRegistered = true, RegistrationDate = now.AddDays(1), RegisteredToDate = now.AddDays(10), StartTrial = trialOver }));
            Assert.True(IsLicensed(new LicenseAndConfigurations { StartTrial = now.AddDays(-29) }));
            Assert.False(IsLicensed(new LicenseAndConfigurations { StartTrial = trialOver }));
        }
    }
}
