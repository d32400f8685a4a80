/*
 * Checks the requests that LicenseAndConfigurationsApiService and CustomerApiService send to the
 * licensing service, and the licence file that SaveToDisk writes. StandIns.Licensing keeps each
 * request as text, and RequestsTo picks out the POSTs to one path, so each test asserts on exactly
 * the request it caused.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Xunit;
using Z.Data.API;

namespace Z.Data.Tests
{
    public class LicensingServiceTests
    {
        static LicensingServiceTests()
        {
            // The application sets the service address once, before its first request.
            BaseApiService.RunAsync();
        }

        public LicensingServiceTests()
        {
            // Read before every test so whatever StandIns.Licensing sets up is in place before the
            // first request.
            var s = StandIns.Licensing;
        }

        static string[] RequestsTo(string path)
        {
            // The space after the path keeps longer paths apart: "api/Application/Get" does not
            // match a request to "api/Application/GetAll".
            return StandIns.Licensing.Requests.Where(x => x.StartsWith("POST /" + path + " ")).ToArray();
        }

        [Fact]
        public void Get_licence_posts_machine_identity_and_refusal_gives_none()
        {
            // Result blocks until the call ends; a refused request comes back as null.
            LicenseAndConfigurations licence = LicenseAndConfigurationsApiService.GetAsync(7).Result;

            Assert.Null(licence);
            string request = Assert.Single(RequestsTo("api/Application/Get"));
            Assert.Contains("\"ApplicationId\":7", request);
            Assert.Contains("\"ComputerKey\":\"" + Z.Core.IO.SystemInfo.getSerialKey() + "\"", request);
            Assert.Contains("\"MacAddress\":", request);
            Assert.Contains("\"ProcessorId\":", request);
        }

        [Fact]
        public void Save_to_disk_writes_the_licence_encrypted()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(LicenseAndConfigurationsApiService).Assembly.Location), "Sysreg.FA_");
            // Deleted first so the content read below can only come from this SaveToDisk call.
            File.Delete(file);

            LicenseAndConfigurationsApiService.SaveToDisk(new LicenseAndConfigurations { IsRegistered = true, RegistrationKey = "KEY-4711" }, "secret");

            string content = Encoding.UTF8.GetString(File.ReadAllBytes(file));
            Assert.NotEmpty(content);
            // Neither the key nor the type name may appear in the text, so the licence is not
            // written out as plain text.
            Assert.DoesNotContain("KEY-4711", content);
            Assert.DoesNotContain("LicenseAndConfigurations", content);
        }

        [Fact]
        public void Send_contact_info_posts_the_details_with_application_and_computer_key()
        {
            CustomerApiService.SendContactInfoAsync(new ModelContact { Mail = "info@example.com", Telephone1 = "0123" });

            // The call is not awaited, so the test polls up to 50 times at 100 ms, about five
            // seconds, for its request to arrive.
            for (int i = 0; i < 50 && RequestsTo("api/Customer/SendContactInfoAsync").Length == 0; i++)
            {
                Thread.Sleep(100);
            }
            string request = Assert.Single(RequestsTo("api/Customer/SendContactInfoAsync"));
            Assert.Contains("\"ApplicationId\":1", request);
            Assert.Contains("\"ComputerKey\":\"" + Z.Core.IO.SystemInfo.getSerialKey() + "\"", request);
            Assert.Contains("\"Mail\":\"info@example.com\"", request);
        }
    }
}
