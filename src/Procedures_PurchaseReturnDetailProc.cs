/*
 * Wraps the purchase return detail stored procedures: select-all, filtered select, a
 * first-or-default query, count, select by id, insert, update and delete. Every operation has two
 * overloads that build the same SqlParameter list: one passes no connection, and one passes a
 * caller-supplied SqlConnection and SqlTransaction through to DbClass. Queries go through
 * DbClass.ExecuteQuery and return a List of PurchaseReturnDetail. The count goes through
 * DbClass.ExecuteScalar and is cast to int, and writes go through DbClass.ExecuteNonQuery typed as
 * PurchaseReturnDetail. The select, first-or-default and count methods share one set of thirteen
 * optional filters, and a filter left null is sent with no value.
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

        #region "SP_PurchaseReturnDetail_SelectAll"
        /// <summary>
        /// Passes null instead of a parameter array, so the procedure runs with no arguments, and
        /// every row it returns comes back as a List of PurchaseReturnDetail.
        /// </summary>
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_SelectAll()
        {
            return DbClass.ExecuteQuery<PurchaseReturnDetail>("SP_PurchaseReturnDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Runs the same query on the caller's connection and transaction, so it also sees rows
        /// that transaction has written but not yet committed.
        /// </summary>
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<PurchaseReturnDetail>(con, transaction, "SP_PurchaseReturnDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        #endregion


        #region "SP_PurchaseReturnDetail_Select"

        /// <summary>
        /// Every filter defaults to null, and each one is added to the list either way. A null
        /// argument becomes a parameter with a null Value, which SqlClient treats as not supplied,
        /// so the procedure's own default applies and the procedure decides what that default means
        /// for filtering. For example, calling it with PurchaseReturnHeaderId: 42 sends 42 under
        /// that name and no value for the other twelve.
        /// </summary>
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_Select(int? Id = null, long? PurchaseReturnHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            // Id is an int? while PurchaseReturnHeaderId and ProductId are long?, so @Id goes as
            // int and the other two as bigint when they have values.
            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            // Expiry is filtered by a From/To pair rather than one date. Giving only one of them
            // leaves the other to the procedure's default.
            parameterList.Add(new SqlParameter("@ExpireDate_From", ExpireDate_From));
            parameterList.Add(new SqlParameter("@ExpireDate_To", ExpireDate_To));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));



            return DbClass.ExecuteQuery<PurchaseReturnDetail>("SP_PurchaseReturnDetail_Select", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Takes the same filters and runs them on the caller's connection and transaction. Its
        /// parameter list must stay in step with the overload above, since both call the same
        /// procedure.
        /// </summary>
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, long? PurchaseReturnHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate_From", ExpireDate_From));
            parameterList.Add(new SqlParameter("@ExpireDate_To", ExpireDate_To));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));



            return DbClass.ExecuteQuery<PurchaseReturnDetail>(con, transaction, "SP_PurchaseReturnDetail_Select", CommandType.StoredProcedure, parameterList.ToArray());
        }

        #endregion


        #region "SP_PurchaseReturnDetail_FirstOrDefault"
        /// <summary>
        /// Takes the same thirteen filters as the select but calls its own procedure. It still
        /// returns the List from DbClass.ExecuteQuery, so reducing the result to one row, or none,
        /// is up to the procedure and the caller.
        /// </summary>
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_FirstOrDefault(int? Id = null, long? PurchaseReturnHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate_From", ExpireDate_From));
            parameterList.Add(new SqlParameter("@ExpireDate_To", ExpireDate_To));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));



            return DbClass.ExecuteQuery<PurchaseReturnDetail>("SP_PurchaseReturnDetail_FirstOrDefault", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Transaction-bound form of the first-or-default query. A caller that reads a row here
        /// before changing it on the same transaction sees its own uncommitted changes.
        /// </summary>
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, long? PurchaseReturnHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate_From", ExpireDate_From));
            parameterList.Add(new SqlParameter("@ExpireDate_To", ExpireDate_To));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));



            return DbClass.ExecuteQuery<PurchaseReturnDetail>(con, transaction, "SP_PurchaseReturnDetail_FirstOrDefault", CommandType.StoredProcedure, parameterList.ToArray());
        }

        #endregion


        #region "SP_PurchaseReturnDetail_Count"
        /// <summary>
        /// Sends the same thirteen filters to the count procedure and reads back one scalar. The
        /// (int) cast requires that scalar to be an int. If it comes back as an object holding a
        /// bigint, a decimal or null, the cast throws instead of converting, so the procedure's
        /// result column must be an int.
        /// </summary>
        public static int SP_PurchaseReturnDetail_Count(int? Id = null, long? PurchaseReturnHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate_From", ExpireDate_From));
            parameterList.Add(new SqlParameter("@ExpireDate_To", ExpireDate_To));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));



            return (int)DbClass.ExecuteScalar("SP_PurchaseReturnDetail_Count", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Counting on the caller's transaction includes rows that transaction has inserted or
        /// deleted but not yet committed.
        /// </summary>
        public static int SP_PurchaseReturnDetail_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, long? PurchaseReturnHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, double? Count = null, double? Price = null, double? Discount = null, string Serial = null, double? Bonus = null, double? Total = null)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate_From", ExpireDate_From));
            parameterList.Add(new SqlParameter("@ExpireDate_To", ExpireDate_To));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));



            return (int)DbClass.ExecuteScalar(con, transaction, "SP_PurchaseReturnDetail_Count", CommandType.StoredProcedure, parameterList.ToArray());
        }

        #endregion


        #region "SP_PurchaseReturnDetail_Select_ByID"
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_Select_ByID(int Id)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));

            return DbClass.ExecuteQuery<PurchaseReturnDetail>("SP_PurchaseReturnDetail_Select_ByID", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Same lookup by Id, run on the caller's connection and transaction.
        /// </summary>
        public static List<PurchaseReturnDetail> SP_PurchaseReturnDetail_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));

            return DbClass.ExecuteQuery<PurchaseReturnDetail>(con, transaction, "SP_PurchaseReturnDetail_Select_ByID", CommandType.StoredProcedure, parameterList.ToArray());
        }
        #endregion


        #region "SP_PurchaseReturnDetail_Insert"

        public static PurchaseReturnDetail SP_PurchaseReturnDetail_Insert(long PurchaseReturnHeaderId, long ProductId, int StoreId, int UnitId, DateTime? ExpireDate, double Count, double Price, double Discount, string Serial, double Bonus, double Total)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate", ExpireDate));
            // Count, Price, Discount, Bonus and Total are doubles sent as SQL float. Total is
            // passed exactly as given and is not worked out here from Count, Price, Discount or
            // Bonus.
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));


            return DbClass.ExecuteNonQuery<PurchaseReturnDetail>("SP_PurchaseReturnDetail_Insert", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Transaction-bound insert. Running it on the same transaction as the write of the header
        /// named by PurchaseReturnHeaderId lets both commit or roll back together.
        /// </summary>
        public static PurchaseReturnDetail SP_PurchaseReturnDetail_Insert(SqlConnection con, SqlTransaction transaction, long PurchaseReturnHeaderId, long ProductId, int StoreId, int UnitId, DateTime? ExpireDate, double Count, double Price, double Discount, string Serial, double Bonus, double Total)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate", ExpireDate));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));


            return DbClass.ExecuteNonQuery<PurchaseReturnDetail>(con, transaction, "SP_PurchaseReturnDetail_Insert", CommandType.StoredProcedure, parameterList.ToArray());
        }

        #endregion


        #region "SP_PurchaseReturnDetail_Update"

        /// <summary>
        /// Takes the insert's eleven values plus Id, the int key of the row to change. Every value
        /// argument is required in C#, so the method offers no way to leave a column out, though a
        /// null ExpireDate or Serial still reaches SqlClient as not supplied.
        /// </summary>
        public static PurchaseReturnDetail SP_PurchaseReturnDetail_Update(int Id, long PurchaseReturnHeaderId, long ProductId, int StoreId, int UnitId, DateTime? ExpireDate, double Count, double Price, double Discount, string Serial, double Bonus, double Total)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate", ExpireDate));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));


            return DbClass.ExecuteNonQuery<PurchaseReturnDetail>("SP_PurchaseReturnDetail_Update", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Same update, run on the caller's connection and transaction so it commits or rolls back
        /// with the caller's other statements.
        /// </summary>
        public static PurchaseReturnDetail SP_PurchaseReturnDetail_Update(SqlConnection con, SqlTransaction transaction, int Id, long PurchaseReturnHeaderId, long ProductId, int StoreId, int UnitId, DateTime? ExpireDate, double Count, double Price, double Discount, string Serial, double Bonus, double Total)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));
            parameterList.Add(new SqlParameter("@PurchaseReturnHeaderId", PurchaseReturnHeaderId));
            parameterList.Add(new SqlParameter("@ProductId", ProductId));
            parameterList.Add(new SqlParameter("@StoreId", StoreId));
            parameterList.Add(new SqlParameter("@UnitId", UnitId));
            parameterList.Add(new SqlParameter("@ExpireDate", ExpireDate));
            parameterList.Add(new SqlParameter("@Count", Count));
            parameterList.Add(new SqlParameter("@Price", Price));
            parameterList.Add(new SqlParameter("@Discount", Discount));
            parameterList.Add(new SqlParameter("@Serial", Serial));
            parameterList.Add(new SqlParameter("@Bonus", Bonus));
            parameterList.Add(new SqlParameter("@Total", Total));


            return DbClass.ExecuteNonQuery<PurchaseReturnDetail>(con, transaction, "SP_PurchaseReturnDetail_Update", CommandType.StoredProcedure, parameterList.ToArray());
        }

        #endregion


        #region "SP_PurchaseReturnDetail_Delete"

        public static PurchaseReturnDetail SP_PurchaseReturnDetail_Delete(int Id)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));


            return DbClass.ExecuteNonQuery<PurchaseReturnDetail>("SP_PurchaseReturnDetail_Delete", CommandType.StoredProcedure, parameterList.ToArray());
        }

        /// <summary>
        /// Transaction-bound delete, so several detail deletions on one transaction can be rolled
        /// back as one unit if a later step fails.
        /// </summary>
        public static PurchaseReturnDetail SP_PurchaseReturnDetail_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            List<SqlParameter> parameterList = new List<SqlParameter>();

            parameterList.Add(new SqlParameter("@Id", Id));


            return DbClass.ExecuteNonQuery<PurchaseReturnDetail>(con, transaction, "SP_PurchaseReturnDetail_Delete", CommandType.StoredProcedure, parameterList.ToArray());
        }

        #endregion

    }
}
