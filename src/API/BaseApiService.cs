/*
 * Configures the one HTTP client that all derived services share. RunAsync must run before any
 * service posts, since their request paths are relative to the base address set here.
 */
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;


namespace Z.Data.API
{
    public class BaseApiService
    {
        public static HttpClient client = new HttpClient();

        public static void RunAsync()
        {
            // The setting LicensingServiceAddress points the client elsewhere; without it the
            // vendor's address stands.
            client.BaseAddress = new Uri(ConfigurationManager.AppSettings["LicensingServiceAddress"] ?? "http://www.licensing-service.example/");
            // Clearing first keeps repeated setup from adding duplicate JSON accept entries.
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }
    }
}
