/*
 * Adds a receipt-out detail row holding a purchase header Id, an amount paid and a receipt-out
 * header Id, through SP_ReceiptOutDetail_Insert. The second overload does the same within a
 * caller's connection and transaction.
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
        public static ReceiptOutDetail SP_ReceiptOutDetail_Insert(Int64 PurchaseHeaderId, double Paid, Int64 ReceiptOutHeaderId)
        {
            return DbClass.ExecuteNonQuery<ReceiptOutDetail>(
            "SP_ReceiptOutDetail_Insert", CommandType.StoredProcedure, new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }

        /// <summary>
        /// Taking a transaction lets this insert share one unit of work with other procedure calls
        /// the caller makes on the same connection.
        /// </summary>
        public static ReceiptOutDetail SP_ReceiptOutDetail_Insert(SqlConnection con, SqlTransaction transaction, Int64 PurchaseHeaderId, double Paid, Int64 ReceiptOutHeaderId)
        {
            return DbClass.ExecuteNonQuery<ReceiptOutDetail>(con,
            transaction, "SP_ReceiptOutDetail_Insert", CommandType.StoredProcedure, new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }

    }
}
