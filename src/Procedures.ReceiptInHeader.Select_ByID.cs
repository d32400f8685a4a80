/*
 * Fetches receipt-in headers by Id through SP_ReceiptInHeader_Select_ByID. It returns the List
 * that ExecuteQuery builds rather than a single object, so the caller must pick the element out.
 * The second overload uses a caller's connection and transaction.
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
        public static List<ReceiptInHeader> SP_ReceiptInHeader_Select_ByID(Int64 Id)
        {
            return DbClass.ExecuteQuery<ReceiptInHeader>(
            "SP_ReceiptInHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        public static List<ReceiptInHeader> SP_ReceiptInHeader_Select_ByID(SqlConnection con, SqlTransaction transaction, Int64 Id)
        {
            return DbClass.ExecuteQuery<ReceiptInHeader>(con,
            transaction, "SP_ReceiptInHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

    }
}
