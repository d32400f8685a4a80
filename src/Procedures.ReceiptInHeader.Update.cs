/*
 * Overwrites a receipt-in header through SP_ReceiptInHeader_Update, sending its Id plus every
 * value the insert call takes. A caller must therefore supply every field, Picture included, not
 * only the changed ones. The second overload runs the same update on a caller's connection and
 * transaction.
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
        /// Parameters follow the insert's order with Id in front. Picture and Note may be null,
        /// which gives parameters with a null Value, while the other arguments are non-nullable
        /// types and always carry a value.
        /// </summary>
        public static ReceiptInHeader SP_ReceiptInHeader_Update(Int64 Id, DateTime Date, string Number, Int32 CompanyId, Int32 BranchId, Int32 CustomerId, double TotalPaid, string Note, System.Byte[] Picture, bool IsWithoutInvoice)
        {
            return DbClass.ExecuteNonQuery<ReceiptInHeader>(
            "SP_ReceiptInHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date", Date), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@Picture", Picture), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }

        public static ReceiptInHeader SP_ReceiptInHeader_Update(SqlConnection con, SqlTransaction transaction, Int64 Id, DateTime Date, string Number, Int32 CompanyId, Int32 BranchId, Int32 CustomerId, double TotalPaid, string Note, System.Byte[] Picture, bool IsWithoutInvoice)
        {
            return DbClass.ExecuteNonQuery<ReceiptInHeader>(con,
            transaction, "SP_ReceiptInHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@Date", Date), new SqlParameter("@Number", Number), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@TotalPaid", TotalPaid), new SqlParameter("@Note", Note), new SqlParameter("@Picture", Picture), new SqlParameter("@IsWithoutInvoice", IsWithoutInvoice));
        }

    }
}
