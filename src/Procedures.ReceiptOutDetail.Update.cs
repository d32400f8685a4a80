/*
 * Overwrites a receipt-out detail row through SP_ReceiptOutDetail_Update, sending its Id with the
 * purchase header Id, paid amount and receipt-out header Id. The second overload runs on a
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
        /// <summary>
        /// All four arguments are required, so a caller changing only Paid must still pass the
        /// row's current header Ids.
        /// </summary>
        public static ReceiptOutDetail SP_ReceiptOutDetail_Update(Int64 Id, Int64 PurchaseHeaderId, double Paid, Int64 ReceiptOutHeaderId)
        {
            return DbClass.ExecuteNonQuery<ReceiptOutDetail>(
            "SP_ReceiptOutDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }

        public static ReceiptOutDetail SP_ReceiptOutDetail_Update(SqlConnection con, SqlTransaction transaction, Int64 Id, Int64 PurchaseHeaderId, double Paid, Int64 ReceiptOutHeaderId)
        {
            return DbClass.ExecuteNonQuery<ReceiptOutDetail>(con,
            transaction, "SP_ReceiptOutDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptOutHeaderId", ReceiptOutHeaderId));
        }

    }
}
