/*
 * Wraps two purchase return header queries, select-all and a filtered select, each returning a
 * List of PurchaseReturnHeader from DbClass.ExecuteQuery. Select-all has one form that takes the
 * caller's SqlConnection and SqlTransaction and one that takes none, while the filtered select
 * here takes no connection. Filters are optional and sent by name, and a null one reaches
 * SqlClient as not supplied.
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

        #region "SP_PurchaseReturnHeader_SelectAll"
        /// <summary>
        /// No parameters are sent, so the procedure alone decides which header rows come back.
        /// </summary>
        public static List<PurchaseReturnHeader> SP_PurchaseReturnHeader_SelectAll()
        {
            return DbClass.ExecuteQuery<PurchaseReturnHeader>("SP_PurchaseReturnHeader_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Runs on the caller's transaction, so headers written there but not yet committed are
        /// included.
        /// </summary>
        public static List<PurchaseReturnHeader> SP_PurchaseReturnHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<PurchaseReturnHeader>(con, transaction, "SP_PurchaseReturnHeader_SelectAll", CommandType.StoredProcedure, null);
        }

        #endregion


        #region "SP_PurchaseReturnHeader_Select"

        /// <summary>
        /// Takes sixteen optional filters. Date is given as a From/To pair, and Id and
        /// PurchaseHeaderId are long, so they go as bigint. IsFullPaid is a bool?: null leaves that
        /// filter to the procedure's default, while true or false go as bit. Paid and the totals
        /// are double? and go as float.
        /// </summary>
        public static List<PurchaseReturnHeader> SP_PurchaseReturnHeader_Select(long? Id = null, int? CompanyId = null, int? BranchId = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, long? PurchaseHeaderId = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@CompanyId", CompanyId));
            parameterList.Add(new SqlParameter("@BranchId", BranchId));
            parameterList.Add(new SqlParameter("@VendorId", VendorId));
            parameterList.Add(new SqlParameter("@Number", Number));
            parameterList.Add(new SqlParameter("@Date_From", Date_From));
            parameterList.Add(new SqlParameter("@Date_To", Date_To));
            parameterList.Add(new SqlParameter("@TotalBefore", TotalBefore));
            parameterList.Add(new SqlParameter("@DiscountFixed", DiscountFixed));
            parameterList.Add(new SqlParameter("@DiscountPercent", DiscountPercent));
            parameterList.Add(new SqlParameter("@TotalDiscount", TotalDiscount));
            parameterList.Add(new SqlParameter("@TotalAfter", TotalAfter));
            parameterList.Add(new SqlParameter("@Note", Note));
            parameterList.Add(new SqlParameter("@Paid", Paid));
            parameterList.Add(new SqlParameter("@IsFullPaid", IsFullPaid));
            parameterList.Add(new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));



            return DbClass.ExecuteQuery<PurchaseReturnHeader>("SP_PurchaseReturnHeader_Select", CommandType.StoredProcedure, parameterList.ToArray());
        }

        #endregion

    }
}
