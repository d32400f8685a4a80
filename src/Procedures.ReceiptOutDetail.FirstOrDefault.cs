/*
 * Queries receipt-out detail rows with the same four optional filters as
 * SP_ReceiptOutDetail_Count. It returns every row ExecuteQuery maps, as a List of
 * ReceiptOutDetail, and choosing the first is left to the caller or the procedure. The second
 * overload uses a caller's connection and transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {
        public static List<ReceiptOutDetail> SP_ReceiptOutDetail_FirstOrDefault(Int64? Id = null, Int64? PurchaseHeaderId = null, 
                double? Paid = null, Int64? ReceiptOutHeaderId = null)
        {
            return DbClass.ExecuteQuery<ReceiptOutDetail>(
            "SP_ReceiptOutDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }      

        /// <summary>
        /// Same parameters as above, placed after con and transaction so the optional filters can
        /// stay last.
        /// </summary>
        public static List<ReceiptOutDetail> SP_ReceiptOutDetail_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Int64? Id = null, Int64? PurchaseHeaderId = null, 
                double? Paid = null, Int64? ReceiptOutHeaderId = null)
        {
            return DbClass.ExecuteQuery<ReceiptOutDetail>(con,
            transaction, "SP_ReceiptOutDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }

    }
}
