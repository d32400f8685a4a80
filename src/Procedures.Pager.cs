using Z.Core.Db;
using System.Data.SqlClient;
using Z.Data.Model;

namespace Z.Data
{
	public static partial class Procedures
	{
	}
}
