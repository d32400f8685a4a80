/*
 * Posts a customer's contact details to the remote API as JSON, over the shared client set up by
 * RunAsync.
 */
using System;
using System.Net.Http;
using Z.Core.IO;

namespace Z.Data.API
{
    public class CustomerApiService : BaseApiService
    {
        /// <summary>
        /// Async void: callers cannot await it or learn whether the post succeeded. ApplicationId
        /// and ComputerKey are overwritten on the caller's model before sending.
        /// </summary>
        public async static void SendContactInfoAsync(ModelContact model)
        {
            model.ApplicationId = 1;
            model.ComputerKey = SystemInfo.getSerialKey();
            try
            {
                var response = await client.PostAsJsonAsync("api/Customer/SendContactInfoAsync", model);
                response.EnsureSuccessStatusCode();
            }
            catch (Exception)
            {
                // Sending contact info is best-effort; failures must not terminate the application.
            }
        }
    }
    /// <summary>
    /// Contact payload serialized by SendContactInfoAsync. Whatever ApplicationId or ComputerKey
    /// the caller sets is replaced before sending.
    /// </summary>
    public class ModelContact
    {
        public int ApplicationId { get; set; }
        public string ComputerKey { get; set; }
        public string Address { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Mail { get; set; }
        public string FaceBook { get; set; }
        public string Twitter { get; set; }
        public string Field { get; set; }
        public string Country { get; set; }
    }
}
