using Z.Core.Db;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Core;

namespace Z.Data
{
	public static partial class Procedures
	{
	}
}
