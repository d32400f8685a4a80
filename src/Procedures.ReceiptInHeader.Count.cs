/*
 * Counts receipt-in headers that match a set of optional filters by calling
 * SP_ReceiptInHeader_Count and casting its scalar result to int. Every filter defaults to null and
 * is still sent as a parameter, so the procedure decides what a null filter means. The second
 * overload sends the same ten parameters on a caller's connection and transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// An unset nullable argument boxes to a null object, so its SqlParameter holds a null
        /// Value rather than DBNull.Value. How that reaches the procedure is up to DbClass. A range
        /// is given by Date_From and Date_To, where the insert call takes a single Date.
        /// </summary>
        public static int SP_ReceiptInHeader_Count(Int64? Id = null, DateTime? Date_From = null, 
                DateTime? Date_To = null, string Number = null, int? CompanyId = null, int? BranchId = null, 
                int? CustomerId = null, double? TotalPaid = null, string Note = null, bool? IsWithoutInvoice = null)
        {
            return (int)DbClass.ExecuteScalar(
            "SP_ReceiptInHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }      

        /// <summary>
        /// Takes the same filters and defaults as the overload above. The con and transaction
        /// parameters come first so the optional filters can follow them.
        /// </summary>
        public static int SP_ReceiptInHeader_Count(SqlConnection con, SqlTransaction transaction, Int64? Id = null, DateTime? Date_From = null, 
                DateTime? Date_To = null, string Number = null, int? CompanyId = null, int? BranchId = null, 
                int? CustomerId = null, double? TotalPaid = null, string Note = null, bool? IsWithoutInvoice = null)
        {
            return (int)DbClass.ExecuteScalar(con,
            transaction, "SP_ReceiptInHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }

    }
}
