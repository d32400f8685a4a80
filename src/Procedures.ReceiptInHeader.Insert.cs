/*
 * Inserts a receipt-in header through SP_ReceiptInHeader_Insert, passing its date, number,
 * company, branch, customer, total paid, note, picture bytes and without-invoice flag. Unlike the
 * update call, no Id is sent. The second overload performs the same insert on a caller's
 * connection and transaction.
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
        /// Picture is a byte array, so SqlParameter infers a varbinary type, and TotalPaid as a
        /// double infers float. A null Picture or Note gives a parameter whose Value is null.
        /// </summary>
        public static ReceiptInHeader SP_ReceiptInHeader_Insert(DateTime Date, string Number, Int32 CompanyId, Int32 BranchId, Int32 CustomerId, double TotalPaid, string Note, System.Byte[] Picture, bool IsWithoutInvoice)
        {
            return DbClass.ExecuteNonQuery<ReceiptInHeader>(
            "SP_ReceiptInHeader_Insert", CommandType.StoredProcedure, new SqlParameter("@Date", Date), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@Picture", Picture), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }

        public static ReceiptInHeader SP_ReceiptInHeader_Insert(SqlConnection con, SqlTransaction transaction, DateTime Date, string Number, Int32 CompanyId, Int32 BranchId, Int32 CustomerId, double TotalPaid, string Note, System.Byte[] Picture, bool IsWithoutInvoice)
        {
            return DbClass.ExecuteNonQuery<ReceiptInHeader>(con,
            transaction, "SP_ReceiptInHeader_Insert", CommandType.StoredProcedure, new SqlParameter("@Date", Date), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@Picture", Picture), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }

    }
}
