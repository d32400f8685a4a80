/*
 * Deletes one receipt-in detail row by its Id through the SP_ReceiptInDetail_Delete stored
 * procedure. One overload leaves the connection to DbClass, and the other runs on a connection and
 * transaction the caller passes in.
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
        public static ReceiptInDetail SP_ReceiptInDetail_Delete(Int64 Id)
        {
            return DbClass.ExecuteNonQuery<ReceiptInDetail>(
            "SP_ReceiptInDetail_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        public static ReceiptInDetail SP_ReceiptInDetail_Delete(SqlConnection con, SqlTransaction transaction, Int64 Id)
        {
            return DbClass.ExecuteNonQuery<ReceiptInDetail>(con,
            transaction, "SP_ReceiptInDetail_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

    }
}
