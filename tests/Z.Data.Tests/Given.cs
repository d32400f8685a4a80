using System;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Core;
using Z.Data.Model;

namespace Z.Data.Tests
{
    /// <summary>
    /// What the record-keeping tests share: the signed-in company, branch and user that several
    /// repositories stamp on new rows, a tag that keeps each test's rows apart, and a connection.
    /// </summary>
    static class Given
    {
        public const int CompanyId = 7, BranchId = 3, UserId = 11;
        public static readonly DateTime Day = new DateTime(2024, 3, 10);

        public static void SignedIn(int userId = UserId)
        {
            var s = StandIns.SqlServer;
            WorkContext.CurrentCompany = new Company { Id = CompanyId };
            WorkContext.CurrentBranch = new Branch { Id = BranchId };
            WorkContext.CurrentUser = new ModelUser { UserID = userId };
        }

        public static void SignedOut()
        {
            WorkContext.CurrentCompany = null;
            WorkContext.CurrentBranch = null;
            WorkContext.CurrentUser = null;
        }

        public static string Tag()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 10);
        }

        public static SqlConnection Open()
        {
            var con = new SqlConnection(DbClass.ConnectionString);
            con.Open();
            return con;
        }
    }
}
