/*
 * Counts receipt-out detail rows by calling SP_ReceiptOutDetail_Count with four optional filters
 * and casting the scalar to int. The second overload runs the same call on a caller's connection
 * and transaction.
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
        /// Each filter defaults to null and is still sent. For example, passing only
        /// ReceiptOutHeaderId leaves the other three parameters with null values for the procedure
        /// to handle.
        /// </summary>
        public static int SP_ReceiptOutDetail_Count(Int64? Id = null, Int64? PurchaseHeaderId = null, 
                double? Paid = null, Int64? ReceiptOutHeaderId = null)
        {
            return (int)DbClass.ExecuteScalar(
            "SP_ReceiptOutDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }      

        public static int SP_ReceiptOutDetail_Count(SqlConnection con, SqlTransaction transaction, Int64? Id = null, Int64? PurchaseHeaderId = null, 
                double? Paid = null, Int64? ReceiptOutHeaderId = null)
        {
            return (int)DbClass.ExecuteScalar(con,
            transaction, "SP_ReceiptOutDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }

    }
}
