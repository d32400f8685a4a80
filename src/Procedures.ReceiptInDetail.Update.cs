/*
 * Rewrites a receipt-in detail row through SP_ReceiptInDetail_Update, sending the row Id with its
 * invoice header Id, paid amount and receipt header Id. The second overload makes the same call on
 * a caller's connection and transaction.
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
        /// All four values are required. Paid is a double, so SqlParameter infers a float SQL type
        /// for it.
        /// </summary>
        public static ReceiptInDetail SP_ReceiptInDetail_Update(Int64 Id, Int64 SalesInvoiceHeaderId, double Paid, Int64 ReceiptInHeaderId)
        {
            return DbClass.ExecuteNonQuery<ReceiptInDetail>(
            "SP_ReceiptInDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        public static ReceiptInDetail SP_ReceiptInDetail_Update(SqlConnection con, SqlTransaction transaction, Int64 Id, Int64 SalesInvoiceHeaderId, double Paid, Int64 ReceiptInHeaderId)
        {
            return DbClass.ExecuteNonQuery<ReceiptInDetail>(con,
            transaction, "SP_ReceiptInDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

    }
}
