/*
 * Reads receipt-in headers in two ways. SelectAll runs SP_ReceiptInHeader_SelectAll with no
 * parameters, and Select runs SP_ReceiptInHeader_Select with ten optional filters that default to
 * null. Both map rows into a List of ReceiptInHeader through DbClass.ExecuteQuery, and each has a
 * second overload that runs on a caller's connection and transaction.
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
        public static List<ReceiptInHeader> SP_ReceiptInHeader_SelectAll()
        {
            // Null is passed where the parameters would go, since this call sends none.
            return DbClass.ExecuteQuery<ReceiptInHeader>(
            "SP_ReceiptInHeader_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Takes the same filters as SP_ReceiptInHeader_Count and
        /// SP_ReceiptInHeader_FirstOrDefault, so a count and a list can be asked for with matching
        /// arguments.
        /// </summary>
        public static List<ReceiptInHeader> SP_ReceiptInHeader_Select(Int64? Id = null, DateTime? Date_From = null, 
                DateTime? Date_To = null, string Number = null, int? CompanyId = null, int? BranchId = null, 
                int? CustomerId = null, double? TotalPaid = null, string Note = null, bool? IsWithoutInvoice = null)
        {
            return DbClass.ExecuteQuery<ReceiptInHeader>(
            "SP_ReceiptInHeader_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }      

        /// <summary>
        /// Same unfiltered read as SelectAll above, but on the caller's connection and transaction.
        /// </summary>
        public static List<ReceiptInHeader> SP_ReceiptInHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<ReceiptInHeader>(con,
            transaction, "SP_ReceiptInHeader_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Identical filters to the Select above, sent on the caller's connection and transaction.
        /// </summary>
        public static List<ReceiptInHeader> SP_ReceiptInHeader_Select(SqlConnection con, SqlTransaction transaction, Int64? Id = null, DateTime? Date_From = null, 
                DateTime? Date_To = null, string Number = null, int? CompanyId = null, int? BranchId = null, 
                int? CustomerId = null, double? TotalPaid = null, string Note = null, bool? IsWithoutInvoice = null)
        {
            return DbClass.ExecuteQuery<ReceiptInHeader>(con,
            transaction, "SP_ReceiptInHeader_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }

    }
}
