// SQL Server stand-in for the tests and the example: not SQL Server; runs only the generated
// CRUD procedures (SP_<Table>_<Op>) against one in-memory database. This file: the console entry.
using System;
using System.Threading;

namespace Stubs.SqlServer
{
    public static class Program
    {
        // Usage: mono SqlServerStandIn.exe [port]   (default 14330; 0 picks a free port)
        public static int Main(string[] args)
        {
            int port = 14330;
            if (args.Length > 0 && !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: SqlServerStandIn [port]");
                return 2;
            }
            var server = new SqlServerStandIn(port);
            server.Start();
            Console.WriteLine("listening on 127.0.0.1:" + server.Port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
