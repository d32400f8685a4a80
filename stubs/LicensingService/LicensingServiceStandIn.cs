// Licence-server stand-in for the tests and the example: not the vendor's licensing service.
// An HTTP listener on 127.0.0.1 that prints each request it gets (method, path, body) and answers
// every one with a refusal (403 Forbidden). It never issues a licence.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace LicensingService
{
    public sealed class LicensingServiceStandIn
    {
        readonly HttpListener listener = new HttpListener();
        readonly List<string> requests = new List<string>();

        public LicensingServiceStandIn(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
        }

        /// <summary>
        /// The requests received so far, each as "METHOD /path body".
        /// </summary>
        public string[] Requests
        {
            get { lock (requests) return requests.ToArray(); }
        }

        public void Start()
        {
            listener.Start();
            new Thread(Listen) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string body = new StreamReader(context.Request.InputStream).ReadToEnd();
                string request = context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + body;
                lock (requests) requests.Add(request);
                Console.WriteLine(request);
                context.Response.StatusCode = 403;
                context.Response.Close();
            }
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 14380;
            new LicensingServiceStandIn(port).Start();
            Console.WriteLine("licensing stand-in listening on 127.0.0.1:" + port + ", refusing every request");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
