/*
 * Reads receipt-out detail rows either all at once through SP_ReceiptOutDetail_SelectAll or
 * filtered through SP_ReceiptOutDetail_Select, which takes four optional filters defaulting to
 * null. Both return a List of ReceiptOutDetail built by DbClass.ExecuteQuery, and each has an
 * overload that runs on a caller's connection and transaction.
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
        public static List<ReceiptOutDetail> SP_ReceiptOutDetail_SelectAll()
        {
            // Null stands in for the parameter list because SelectAll sends no arguments.
            return DbClass.ExecuteQuery<ReceiptOutDetail>(
            "SP_ReceiptOutDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// The filters match SP_ReceiptOutDetail_Count, so a count and its rows can be requested
        /// with the same arguments.
        /// </summary>
        public static List<ReceiptOutDetail> SP_ReceiptOutDetail_Select(Int64? Id = null, Int64? PurchaseHeaderId = null, 
                double? Paid = null, Int64? ReceiptOutHeaderId = null)
        {
            return DbClass.ExecuteQuery<ReceiptOutDetail>(
            "SP_ReceiptOutDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }      

        public static List<ReceiptOutDetail> SP_ReceiptOutDetail_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<ReceiptOutDetail>(con,
            transaction, "SP_ReceiptOutDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Runs the filtered select on the caller's connection and transaction.
        /// </summary>
        public static List<ReceiptOutDetail> SP_ReceiptOutDetail_Select(SqlConnection con, SqlTransaction transaction, Int64? Id = null, Int64? PurchaseHeaderId = null, 
                double? Paid = null, Int64? ReceiptOutHeaderId = null)
        {
            return DbClass.ExecuteQuery<ReceiptOutDetail>(con,
            transaction, "SP_ReceiptOutDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }

    }
}
