/*
 * Fetches and evaluates the application's license. GetAsync gathers this machine's serial key and
 * MAC, disk, board and processor ids and posts them to the licensing API. It returns the parsed
 * LicenseAndConfigurations, or null on a non-success status. SaveToDisk hands such a result, with
 * a caller-supplied key, to ObjectToFromFile for a file beside the executing assembly. IsLicensed
 * reads the copy held in WorkContext, and IsSalesExceeded counts sales invoice headers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Z.Data.Domains;
using Z.Core.IO;
using System.Threading.Tasks;
using System.Net.Http;
using Z.Data.Model;
using Z.Data.Core;
using System.IO;
using System.Reflection;

namespace Z.Data.API
{
    public class LicenseAndConfigurationsApiService:BaseApiService
    {
        public static async Task<LicenseAndConfigurations> GetAsync(int applicationId)
        {
            Machine machine = SystemInfo.getMachineInfo();
            // Each hardware id is trimmed only for the blank test. A non-blank id is sent
            // untrimmed, a blank one is sent as an empty string, and a null id throws at Trim.
            ModelCustomerApplicationLicense License = new ModelCustomerApplicationLicense()
            {
                ApplicationId = applicationId,
                ComputerKey = SystemInfo.getSerialKey(),
                MacAddress = !string.IsNullOrEmpty(machine.MacAddress.Trim()) ? machine.MacAddress : string.Empty,
                HardDiskSerial = !string.IsNullOrEmpty(machine.HardDrive.SerialNumber.Trim()) ? machine.HardDrive.SerialNumber : string.Empty,
                MotherBoardSerial = !string.IsNullOrEmpty(machine.MotherBoard.SerialNumber.Trim()) ? machine.MotherBoard.SerialNumber : string.Empty,
                ProcessorId = !string.IsNullOrEmpty(machine.Processor.ProcessorId.Trim()) ? machine.Processor.ProcessorId : string.Empty
            };

            LicenseAndConfigurations result = null;
            // Network failures surface as exceptions. Only an HTTP error status gives a null
            // result.
            HttpResponseMessage response = await client.PostAsJsonAsync("api/Application/Get", License);
            if (response.IsSuccessStatusCode)
            {
                result = await response.Content.ReadAsAsync<LicenseAndConfigurations>();
            }
            return result;
        }

        public static void SaveToDisk(LicenseAndConfigurations response,string SecurityKey)
        {
            // The file name is joined to the assembly folder with a literal backslash, e.g. C:\App
            // becomes C:\App\Sysreg.FA_.
            string filePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Sysreg.FA_";

            ObjectToFromFile.SerializeObject_With_Encryption<LicenseAndConfigurations>(response,SecurityKey,true, filePath, "LicenseAndConfigurations");
        }

        /// <summary>
        /// Checked in order. No license data means unlicensed, and full registration always passes.
        /// A registration passes while now lies between RegistrationDate and RegisteredToDate,
        /// inclusive. Otherwise a 30-day trial from StartTrial applies, e.g. a trial started on the
        /// 1st passes until the same time on the 31st.
        /// </summary>
        public static bool IsLicensed()
        {
            if (WorkContext.LicenseAndConfigurations == null)
            {
                return false;
            }
            
            if (WorkContext.LicenseAndConfigurations.IsFullRegistered)
            {
                return true;
            }
            if (WorkContext.LicenseAndConfigurations.IsRegistered)
            {
                // Both dates must be non-null whenever IsRegistered is true, because .Value throws
                // on null.
                if (WorkContext.LicenseAndConfigurations.RegisteredToDate.Value >= DateTime.Now)
                {
                    if (WorkContext.LicenseAndConfigurations.RegistrationDate.Value <= DateTime.Now)
                    {
                        return true;
                    }
                }
            }
            // Also reached when a registration has lapsed or not yet begun, so a trial still in
            // its 30 days grants access.
            if (WorkContext.LicenseAndConfigurations.StartTrial.AddDays(30) >= DateTime.Now)
            {
                return true;
            }
            return false;
        }

        public static bool IsSalesExceeded()
        {
            // True once 25 or more headers are counted by SalesInvoiceHeaderRepository, called
            // with a new, empty sSalesInvoiceHeader.
            return SalesInvoiceHeaderRepository.Count(new sSalesInvoiceHeader()) >= 25;
        }
    }

    /// <summary>
    /// License state as returned by GetAsync and held in WorkContext.
    /// </summary>
    public class LicenseAndConfigurations
    {
        public DateTime StartTrial { get; set; }
        public bool IsRegistered { get; set; }
        public bool IsFullRegistered { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public DateTime? RegisteredToDate { get; set; }
        public string RegistrationKey { get; set; }

        public List<string> Configurations { get; set; }

        /// <summary>
        /// Configurations starts as an empty list, so a freshly built instance can be enumerated
        /// without a null check.
        /// </summary>
        public LicenseAndConfigurations()
        {
            Configurations = new List<string>();
        }
    }

    /// <summary>
    /// Fingerprint posted by GetAsync. Blank hardware ids travel as empty strings.
    /// </summary>
    public class ModelCustomerApplicationLicense
    {
        public int ApplicationId { get; set; }
        public string ComputerKey { get; set; }
        public string HardDiskSerial { get; set; }
        public string MotherBoardSerial { get; set; }
        public string ProcessorId { get; set; }
        public string MacAddress { get; set; }
    }

}
