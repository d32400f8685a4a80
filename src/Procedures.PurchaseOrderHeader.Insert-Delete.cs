/*
 * Wraps the insert, update and delete stored procedures for purchase order headers as static
 * methods of the shared Procedures partial class. Each method copies its arguments into
 * SqlParameter objects named after the procedure's parameters. It then hands that array, the
 * procedure name and CommandType.StoredProcedure to DbClass.ExecuteNonQuery typed as
 * PurchaseOrderHeader and returns whatever that call yields. Update and delete each come in two
 * forms: one takes a SqlConnection and SqlTransaction from the caller and passes them on, and the
 * other passes none. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {

        public static PurchaseOrderHeader SP_PurchaseOrderHeader_Insert(SqlConnection con, SqlTransaction transaction, int CompanyId, int BranchId, int VendorId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, int UserId, bool IsFinished)
        {
            // SqlClient passes stored procedure parameters by name, so each name must match the
            // procedure's parameter exactly, while the order they are added in does not matter.
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@CompanyId", CompanyId));
            parameterList.Add(new SqlParameter("@BranchId", BranchId));
            parameterList.Add(new SqlParameter("@VendorId", VendorId));
            parameterList.Add(new SqlParameter("@Number", Number));
            // A DateTime is sent as SQL datetime, whose range starts far later than DateTime's. A
            // Date left at default(DateTime) therefore falls below that limit and the call fails
            // when it runs.
            parameterList.Add(new SqlParameter("@Date", Date));
            parameterList.Add(new SqlParameter("@TotalBefore", TotalBefore));
            parameterList.Add(new SqlParameter("@DiscountFixed", DiscountFixed));
            parameterList.Add(new SqlParameter("@DiscountPercent", DiscountPercent));
            parameterList.Add(new SqlParameter("@TotalDiscount", TotalDiscount));
            parameterList.Add(new SqlParameter("@TotalAfter", TotalAfter));
            parameterList.Add(new SqlParameter("@Note", Note));
            parameterList.Add(new SqlParameter("@UserId", UserId));
            parameterList.Add(new SqlParameter("@IsFinished", IsFinished));


            return DbClass.ExecuteNonQuery<PurchaseOrderHeader>(con, transaction, "SP_PurchaseOrderHeader_Insert", CommandType.StoredProcedure, parameterList.ToArray());
        }


        public static PurchaseOrderHeader SP_PurchaseOrderHeader_Update(int Id, int CompanyId, int BranchId, int VendorId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, int UserId, bool IsFinished)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@CompanyId", CompanyId));
            parameterList.Add(new SqlParameter("@BranchId", BranchId));
            parameterList.Add(new SqlParameter("@VendorId", VendorId));
            parameterList.Add(new SqlParameter("@Number", Number));
            parameterList.Add(new SqlParameter("@Date", Date));
            parameterList.Add(new SqlParameter("@TotalBefore", TotalBefore));
            parameterList.Add(new SqlParameter("@DiscountFixed", DiscountFixed));
            parameterList.Add(new SqlParameter("@DiscountPercent", DiscountPercent));
            parameterList.Add(new SqlParameter("@TotalDiscount", TotalDiscount));
            parameterList.Add(new SqlParameter("@TotalAfter", TotalAfter));
            parameterList.Add(new SqlParameter("@Note", Note));
            parameterList.Add(new SqlParameter("@UserId", UserId));
            parameterList.Add(new SqlParameter("@IsFinished", IsFinished));


            return DbClass.ExecuteNonQuery<PurchaseOrderHeader>("SP_PurchaseOrderHeader_Update", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Sends the same parameters as the update above, but con and transaction go through to
        /// DbClass. This makes the update part of the caller's transaction, and the caller keeps
        /// the connection open and commits or rolls back.
        /// </summary>
        public static PurchaseOrderHeader SP_PurchaseOrderHeader_Update(SqlConnection con, SqlTransaction transaction, int Id, int CompanyId, int BranchId, int VendorId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, int UserId, bool IsFinished)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@CompanyId", CompanyId));
            parameterList.Add(new SqlParameter("@BranchId", BranchId));
            parameterList.Add(new SqlParameter("@VendorId", VendorId));
            parameterList.Add(new SqlParameter("@Number", Number));
            parameterList.Add(new SqlParameter("@Date", Date));
            parameterList.Add(new SqlParameter("@TotalBefore", TotalBefore));
            parameterList.Add(new SqlParameter("@DiscountFixed", DiscountFixed));
            parameterList.Add(new SqlParameter("@DiscountPercent", DiscountPercent));
            parameterList.Add(new SqlParameter("@TotalDiscount", TotalDiscount));
            parameterList.Add(new SqlParameter("@TotalAfter", TotalAfter));
            parameterList.Add(new SqlParameter("@Note", Note));
            parameterList.Add(new SqlParameter("@UserId", UserId));
            parameterList.Add(new SqlParameter("@IsFinished", IsFinished));


            return DbClass.ExecuteNonQuery<PurchaseOrderHeader>(con, transaction, "SP_PurchaseOrderHeader_Update", CommandType.StoredProcedure, parameterList.ToArray());
        }

        public static PurchaseOrderHeader SP_PurchaseOrderHeader_Delete(int Id)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));


            return DbClass.ExecuteNonQuery<PurchaseOrderHeader>("SP_PurchaseOrderHeader_Delete", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Transaction-bound delete, so it commits or rolls back together with the caller's other
        /// statements on that transaction.
        /// </summary>
        public static PurchaseOrderHeader SP_PurchaseOrderHeader_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));


            return DbClass.ExecuteNonQuery<PurchaseOrderHeader>(con, transaction, "SP_PurchaseOrderHeader_Delete", CommandType.StoredProcedure, parameterList.ToArray());
        }

    }
}
