using System;
using System.Configuration;
using System.Data.SqlClient;
using LicensingService;
using Stubs.SqlServer;
using Xunit;

// The tests share the stand-ins' data (the trial check counts every sales invoice), so they run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Z.Data.Tests
{
    /// <summary>
    /// Starts the SQL Server and licence-server stand-ins once, on the ports that App.config names.
    /// </summary>
    public static class StandIns
    {
        static readonly Lazy<SqlServerStandIn> sqlServer = new Lazy<SqlServerStandIn>(() =>
        {
            var builder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["AdvancedIAP_WinForms_SqlClient"].ConnectionString);
            var server = new SqlServerStandIn(int.Parse(builder.DataSource.Split(',')[1]));
            server.Start();
            return server;
        });

        static readonly Lazy<LicensingServiceStandIn> licensing = new Lazy<LicensingServiceStandIn>(() =>
        {
            var server = new LicensingServiceStandIn(new Uri(ConfigurationManager.AppSettings["LicensingServiceAddress"]).Port);
            server.Start();
            return server;
        });

        public static SqlServerStandIn SqlServer { get { return sqlServer.Value; } }

        public static LicensingServiceStandIn Licensing { get { return licensing.Value; } }
    }
}
