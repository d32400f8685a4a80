/*
 * Looks up receipt-in headers with the same ten optional filters as SP_ReceiptInHeader_Count and
 * returns the List of ReceiptInHeader that DbClass.ExecuteQuery builds. The whole list comes back,
 * so a caller wanting one header takes the first element itself and must handle an empty list. A
 * second overload sends identical parameters on a caller's connection and transaction.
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
        /// <summary>
        /// If every argument is left null, all ten parameters are sent with null values. What the
        /// procedure returns then depends on how it handles them.
        /// </summary>
        public static List<ReceiptInHeader> SP_ReceiptInHeader_FirstOrDefault(Int64? Id = null, DateTime? Date_From = null, 
                DateTime? Date_To = null, string Number = null, int? CompanyId = null, int? BranchId = null, 
                int? CustomerId = null, double? TotalPaid = null, string Note = null, bool? IsWithoutInvoice = null)
        {
            return DbClass.ExecuteQuery<ReceiptInHeader>(
            "SP_ReceiptInHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }      

        /// <summary>
        /// Parameter names and order match the overload above, so both must change together when
        /// the procedure's signature changes.
        /// </summary>
        public static List<ReceiptInHeader> SP_ReceiptInHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Int64? Id = null, DateTime? Date_From = null, 
                DateTime? Date_To = null, string Number = null, int? CompanyId = null, int? BranchId = null, 
                int? CustomerId = null, double? TotalPaid = null, string Note = null, bool? IsWithoutInvoice = null)
        {
            return DbClass.ExecuteQuery<ReceiptInHeader>(con,
            transaction, "SP_ReceiptInHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }

    }
}
