/*
 * Deletes one receipt-in header by its Id via SP_ReceiptInHeader_Delete. The second overload
 * passes a caller's connection and transaction to DbClass, so the delete can join other calls in
 * that same transaction.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static  partial class Procedures
    {
        public static ReceiptInHeader SP_ReceiptInHeader_Delete(Int64 Id)
        {
            return DbClass.ExecuteNonQuery<ReceiptInHeader>(
            "SP_ReceiptInHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        public static ReceiptInHeader SP_ReceiptInHeader_Delete(SqlConnection con, SqlTransaction transaction, Int64 Id)
        {
            return DbClass.ExecuteNonQuery<ReceiptInHeader>(con,
            transaction, "SP_ReceiptInHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

    }
}
