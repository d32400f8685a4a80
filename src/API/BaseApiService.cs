using System;
using System.Net.Http;
using System.Net.Http.Headers;


namespace Z.Data.API
{
    public class BaseApiService
    {
        public static HttpClient client = new HttpClient();

        public static void RunAsync()
        {
            client.BaseAddress = new Uri("http://www.licensing-service.example/");
            client.DefaultRequestHeaders.Accept.Clear();
            client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }
    }
}
