/*
 * Calls four SQL Server stored procedures over View_ProductUnit rows, a filtered select, a
 * select-all, a first-or-default lookup and a count, each through DbClass with
 * CommandType.StoredProcedure. The select, first-or-default and count each come in two overloads:
 * one leaves the connection to DbClass, and the other runs on a caller's SqlConnection and
 * SqlTransaction. These six methods send the same nine optional filters under the same '@' names,
 * so a filter added to one must be added to the others. Lists come from DbClass.ExecuteQuery and
 * the count from DbClass.ExecuteScalar.
 */
using System.Collections.Generic;
using System.Data;
using Z.Data.Model;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Dynamic;
using Z.Core.Db;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// All nine filters default to null, so a caller names only those it wants, e.g.
        /// SP_View_ProductUnit_Select(ProductId: 42, IsSmallest: true), and the rest are sent as
        /// null-valued parameters for the procedure to interpret.
        /// </summary>
        public static List<View_ProductUnit> SP_View_ProductUnit_Select(int? Id = default, long? ProductId = default, int? UnitId = default, bool? IsSmallest = default, double? ValueOfSmallest = default, bool? IsMasterBuy = default, bool? IsMasterSale = default, string ProductName = default, string UnitName = default)
        {
            // ProductId is long? while Id and UnitId are int?, so a set ProductId boxes to long
            // and SqlClient types it BigInt, the other two Int, and ValueOfSmallest as Float.
            return DbClass.ExecuteQuery<View_ProductUnit>("SP_View_ProductUnit_Select", System.Data.CommandType.StoredProcedure
            , new SqlParameter("@Id", Id)
            , new SqlParameter("@ProductId", ProductId)
            , new SqlParameter("@UnitId", UnitId)
            , new SqlParameter("@IsSmallest", IsSmallest)
            , new SqlParameter("@ValueOfSmallest", ValueOfSmallest)
            , new SqlParameter("@IsMasterBuy", IsMasterBuy)
            , new SqlParameter("@IsMasterSale", IsMasterSale)
            , new SqlParameter("@ProductName", ProductName)
            , new SqlParameter("@UnitName", UnitName)
            );
        }

        /// <summary>
        /// Runs the parameterless select-all on the caller's connection and transaction; nothing
        /// here opens, commits or disposes them.
        /// </summary>
        public static List<View_ProductUnit> SP_View_ProductUnit_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<View_ProductUnit>(con, transaction, "SP_View_ProductUnit_SelectAll", System.Data.CommandType.StoredProcedure
            );
        }

        /// <summary>
        /// Takes the same filters as the select above, with con and transaction placed first
        /// because C# requires required parameters to precede optional ones.
        /// </summary>
        public static List<View_ProductUnit> SP_View_ProductUnit_Select(SqlConnection con, SqlTransaction transaction, int? Id = default, long? ProductId = default, int? UnitId = default, bool? IsSmallest = default, double? ValueOfSmallest = default, bool? IsMasterBuy = default, bool? IsMasterSale = default, string ProductName = default, string UnitName = default)
        {
            // This parameter list mirrors the other select overload line for line; keeping them
            // identical keeps both overloads filtering alike.
            return DbClass.ExecuteQuery<View_ProductUnit>(con, transaction, "SP_View_ProductUnit_Select", System.Data.CommandType.StoredProcedure
            , new SqlParameter("@Id", Id)
            , new SqlParameter("@ProductId", ProductId)
            , new SqlParameter("@UnitId", UnitId)
            , new SqlParameter("@IsSmallest", IsSmallest)
            , new SqlParameter("@ValueOfSmallest", ValueOfSmallest)
            , new SqlParameter("@IsMasterBuy", IsMasterBuy)
            , new SqlParameter("@IsMasterSale", IsMasterSale)
            , new SqlParameter("@ProductName", ProductName)
            , new SqlParameter("@UnitName", UnitName)
            );
        }

        /// <summary>
        /// Despite its name, this returns a List&lt;View_ProductUnit&gt; rather than a single item.
        /// The procedure decides how many rows come back, and the caller picks the first element
        /// itself and must allow for an empty list.
        /// </summary>
        public static List<View_ProductUnit> SP_View_ProductUnit_FirstOrDefault(int? Id = default, long? ProductId = default, int? UnitId = default, bool? IsSmallest = default, double? ValueOfSmallest = default, bool? IsMasterBuy = default, bool? IsMasterSale = default, string ProductName = default, string UnitName = default)
        {
            // Sends the same nine parameters as the select, so the two differ only in which
            // procedure runs.
            return DbClass.ExecuteQuery<View_ProductUnit>("SP_View_ProductUnit_FirstOrDefault", System.Data.CommandType.StoredProcedure
            , new SqlParameter("@Id", Id)
            , new SqlParameter("@ProductId", ProductId)
            , new SqlParameter("@UnitId", UnitId)
            , new SqlParameter("@IsSmallest", IsSmallest)
            , new SqlParameter("@ValueOfSmallest", ValueOfSmallest)
            , new SqlParameter("@IsMasterBuy", IsMasterBuy)
            , new SqlParameter("@IsMasterSale", IsMasterSale)
            , new SqlParameter("@ProductName", ProductName)
            , new SqlParameter("@UnitName", UnitName)
            );
        }

        public static List<View_ProductUnit> SP_View_ProductUnit_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = default, long? ProductId = default, int? UnitId = default, bool? IsSmallest = default, double? ValueOfSmallest = default, bool? IsMasterBuy = default, bool? IsMasterSale = default, string ProductName = default, string UnitName = default)
        {
            return DbClass.ExecuteQuery<View_ProductUnit>(con, transaction, "SP_View_ProductUnit_FirstOrDefault", System.Data.CommandType.StoredProcedure
            , new SqlParameter("@Id", Id)
            , new SqlParameter("@ProductId", ProductId)
            , new SqlParameter("@UnitId", UnitId)
            , new SqlParameter("@IsSmallest", IsSmallest)
            , new SqlParameter("@ValueOfSmallest", ValueOfSmallest)
            , new SqlParameter("@IsMasterBuy", IsMasterBuy)
            , new SqlParameter("@IsMasterSale", IsMasterSale)
            , new SqlParameter("@ProductName", ProductName)
            , new SqlParameter("@UnitName", UnitName)
            );
        }

        /// <summary>
        /// Returns the count by casting the single value DbClass.ExecuteScalar yields. If that
        /// value is typed object, the cast is an unbox that succeeds only on a boxed int, so the
        /// procedure must return an SQL int, not bigint or NULL.
        /// </summary>
        public static int SP_View_ProductUnit_Count(int? Id = default, long? ProductId = default, int? UnitId = default, bool? IsSmallest = default, double? ValueOfSmallest = default, bool? IsMasterBuy = default, bool? IsMasterSale = default, string ProductName = default, string UnitName = default)
        {
            return (int)DbClass.ExecuteScalar("SP_View_ProductUnit_Count", System.Data.CommandType.StoredProcedure
            , new SqlParameter("@Id", Id)
            , new SqlParameter("@ProductId", ProductId)
            , new SqlParameter("@UnitId", UnitId)
            , new SqlParameter("@IsSmallest", IsSmallest)
            , new SqlParameter("@ValueOfSmallest", ValueOfSmallest)
            , new SqlParameter("@IsMasterBuy", IsMasterBuy)
            , new SqlParameter("@IsMasterSale", IsMasterSale)
            , new SqlParameter("@ProductName", ProductName)
            , new SqlParameter("@UnitName", UnitName)
            );
        }

        /// <summary>
        /// Counts on the caller's connection and transaction, with the same filters and the same
        /// int cast as the overload above.
        /// </summary>
        public static int SP_View_ProductUnit_Count(SqlConnection con, SqlTransaction transaction, int? Id = default, long? ProductId = default, int? UnitId = default, bool? IsSmallest = default, double? ValueOfSmallest = default, bool? IsMasterBuy = default, bool? IsMasterSale = default, string ProductName = default, string UnitName = default)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_View_ProductUnit_Count", System.Data.CommandType.StoredProcedure
            , new SqlParameter("@Id", Id)
            , new SqlParameter("@ProductId", ProductId)
            , new SqlParameter("@UnitId", UnitId)
            , new SqlParameter("@IsSmallest", IsSmallest)
            , new SqlParameter("@ValueOfSmallest", ValueOfSmallest)
            , new SqlParameter("@IsMasterBuy", IsMasterBuy)
            , new SqlParameter("@IsMasterSale", IsMasterSale)
            , new SqlParameter("@ProductName", ProductName)
            , new SqlParameter("@UnitName", UnitName)
            );
        }
    }
}
