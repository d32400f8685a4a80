/*
 * Wraps stored procedures for sales invoice headers, sales invoice order details and sales invoice
 * order headers as static methods on the partial Procedures class. Each method passes a procedure
 * name and freshly built named SqlParameters to DbClass, and returns a list of model rows, an int
 * count, or a model object. Most operations have two overloads. One leaves connection handling to
 * DbClass. The other takes the caller's SqlConnection and SqlTransaction, so several calls, such
 * as writing a header and then its detail rows, can share one unit of work that the caller commits
 * or rolls back. The methods here keep no state of their own.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Transactions;
using System.Runtime.Remoting.Contexts;
using System.Data.Entity.Core.Objects;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {
        #region Methods
        #region SP_SalesInvoiceHeader_FirstOrDefault
        public static List<SalesInvoiceHeader> SP_SalesInvoiceHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction,long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null)
        {
            // Each argument is boxed into the SqlParameter(string, object) constructor. A filter
            // left at its null default gives a parameter whose Value is null rather than
            // DBNull.Value, and how the procedure then sees it depends on how DbClass passes the
            // parameters on. Types are inferred from the runtime value: for example, a double
            // becomes SqlDbType.Float, a bool becomes Bit and a string becomes NVarChar.
            return DbClass.ExecuteQuery<SalesInvoiceHeader>(con, transaction, "SP_SalesInvoiceHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        #endregion
        #region SP_SalesInvoiceHeader_Count
        /// <summary>
        /// Count overload without a caller connection. It sends the same fifteen parameter names as
        /// the header lookup, so the two can be called with identical named arguments.
        /// </summary>
        public static int SP_SalesInvoiceHeader_Count(long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null)
        {
            // The (int) cast needs the scalar to be an int. If ExecuteScalar returns object, this
            // is an unboxing, so a returned long or decimal makes this line throw, and so does a
            // null result.
            return (int)DbClass.ExecuteScalar("SP_SalesInvoiceHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        /// <summary>
        /// Count overload that runs on the caller's connection and transaction. When DbClass runs
        /// the command on that transaction, rows written earlier in it are counted before commit.
        /// </summary>
        public static int SP_SalesInvoiceHeader_Count(SqlConnection con, SqlTransaction transaction, long? Id = null, int? CompanyId = null, int? BranchId = null, int? CustomerId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null)
        {
            // Uses the same parameter list as the count overload above, so any change to the
            // procedure's parameters must be made in both places.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_SalesInvoiceHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        #endregion
        #region SP_SalesInvoiceHeader_Select_ByID
        /// <summary>
        /// Header ids are long here, while the detail ids further down are int. A single-id lookup
        /// still returns a List, which holds whatever rows the procedure yields.
        /// </summary>
        public static List<SalesInvoiceHeader> SP_SalesInvoiceHeader_Select_ByID(long Id)
        {
            return DbClass.ExecuteQuery<SalesInvoiceHeader>("SP_SalesInvoiceHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Transactional form of the id lookup. Use it to read a header inside the same transaction
        /// that just changed it.
        /// </summary>
        public static List<SalesInvoiceHeader> SP_SalesInvoiceHeader_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteQuery<SalesInvoiceHeader>(con, transaction, "SP_SalesInvoiceHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_SalesInvoiceHeader_Insert
        /// <summary>
        /// No Id is passed, so the procedure receives only column values. Every argument except
        /// Number and Note is a non-nullable value type, so those two strings are the only ones
        /// that can arrive as null. The method does not derive TotalDiscount or TotalAfter from
        /// TotalBefore and the discounts; the caller must supply consistent values.
        /// </summary>
        public static SalesInvoiceHeader SP_SalesInvoiceHeader_Insert(int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            // These arguments are variables, so an int such as CompanyId binds to the object
            // overload of SqlParameter. Writing a constant 0 in its place would bind to
            // SqlParameter(string, SqlDbType) instead, and would set the parameter type, not its
            // value.
            return DbClass.ExecuteNonQuery<SalesInvoiceHeader>("SP_SalesInvoiceHeader_Insert", CommandType.StoredProcedure,  new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        /// <summary>
        /// Transactional insert. Call it on the same connection and transaction as any related
        /// writes, so a failure later in the sequence can roll back the header too.
        /// </summary>
        public static SalesInvoiceHeader SP_SalesInvoiceHeader_Insert(SqlConnection con, SqlTransaction transaction, int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceHeader>(con, transaction, "SP_SalesInvoiceHeader_Insert", CommandType.StoredProcedure,  new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        #endregion
        #region SP_SalesInvoiceHeader_Update
        /// <summary>
        /// Id picks the row and every other column is sent in full. None of these arguments is
        /// optional, so columns the caller does not mean to change must be passed with their
        /// current values.
        /// </summary>
        public static SalesInvoiceHeader SP_SalesInvoiceHeader_Update(long Id, int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceHeader>("SP_SalesInvoiceHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        /// <summary>
        /// Same full-row update on the caller's transaction, with the parameter order and names of
        /// the overload above.
        /// </summary>
        public static SalesInvoiceHeader SP_SalesInvoiceHeader_Update(SqlConnection con, SqlTransaction transaction, long Id, int CompanyId, int BranchId, int CustomerId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceHeader>(con, transaction, "SP_SalesInvoiceHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@CustomerId", CustomerId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        #endregion
        #region SP_SalesInvoiceHeader_Delete
        /// <summary>
        /// Deletes by long header Id. The return value is whatever DbClass.ExecuteNonQuery produces
        /// for SalesInvoiceHeader.
        /// </summary>
        public static SalesInvoiceHeader SP_SalesInvoiceHeader_Delete(long Id)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceHeader>("SP_SalesInvoiceHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Transactional delete. Running it on the caller's transaction lets the removal be rolled
        /// back together with the other changes in that unit of work.
        /// </summary>
        public static SalesInvoiceHeader SP_SalesInvoiceHeader_Delete(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceHeader>(con, transaction, "SP_SalesInvoiceHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_SelectAll
        /// <summary>
        /// Passes null where the other methods pass parameters, because this procedure is called
        /// without arguments.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_SelectAll()
        {
            // The null goes straight to DbClass, so how an absent parameter list is handled is
            // decided there.
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>("SP_SalesInvoiceOrdersDetail_SelectAll", CommandType.StoredProcedure, null);
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_Select
        /// <summary>
        /// Filter over detail rows; every argument is nullable and defaults to null. The Count
        /// argument here is a double column value on a detail row, unrelated to the _Count methods.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_Select(int? Id = null, int? ProductId = null, int? StoreId = null, double? Price = null, double? Count = null, int? SalesInvoiceOrdersHeaderId = null)
        {
            // Parameter names must match the procedure's declared names exactly, including
            // @SalesInvoiceOrdersHeaderId, which ties a detail row to its order header.
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>("SP_SalesInvoiceOrdersDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        /// <summary>
        /// Transactional form of SelectAll. It sits in this region but calls the same procedure as
        /// the parameterless method above.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>(con, transaction, "SP_SalesInvoiceOrdersDetail_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Transactional filter. It sends the same six parameters as the overload without a
        /// connection.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductId = null, int? StoreId = null, double? Price = null, double? Count = null, int? SalesInvoiceOrdersHeaderId = null)
        {
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>(con, transaction, "SP_SalesInvoiceOrdersDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_FirstOrDefault
        /// <summary>
        /// Like the header version, it returns a List rather than a single row, so the caller picks
        /// the first element.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_FirstOrDefault(int? Id = null, int? ProductId = null, int? StoreId = null, double? Price = null, double? Count = null, int? SalesInvoiceOrdersHeaderId = null)
        {
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>("SP_SalesInvoiceOrdersDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        /// <summary>
        /// Transactional form with the same six optional filters.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductId = null, int? StoreId = null, double? Price = null, double? Count = null, int? SalesInvoiceOrdersHeaderId = null)
        {
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>(con, transaction, "SP_SalesInvoiceOrdersDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_Count
        /// <summary>
        /// Counts detail rows using the same six optional filters as the Select methods.
        /// </summary>
        public static int SP_SalesInvoiceOrdersDetail_Count(int? Id = null, int? ProductId = null, int? StoreId = null, double? Price = null, double? Count = null, int? SalesInvoiceOrdersHeaderId = null)
        {
            // The same int cast rule applies: the procedure's scalar must come back as an int, or
            // this line throws.
            return (int)DbClass.ExecuteScalar("SP_SalesInvoiceOrdersDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        /// <summary>
        /// Transactional count. Detail rows inserted earlier in the same transaction are included
        /// when DbClass uses it.
        /// </summary>
        public static int SP_SalesInvoiceOrdersDetail_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductId = null, int? StoreId = null, double? Price = null, double? Count = null, int? SalesInvoiceOrdersHeaderId = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_SalesInvoiceOrdersDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_Select_ByID
        /// <summary>
        /// Detail ids are int, unlike the long header ids above.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>("SP_SalesInvoiceOrdersDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Transactional lookup by int detail id.
        /// </summary>
        public static List<SalesInvoiceOrdersDetail> SP_SalesInvoiceOrdersDetail_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<SalesInvoiceOrdersDetail>(con, transaction, "SP_SalesInvoiceOrdersDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_Insert
        /// <summary>
        /// No Id is sent. SalesInvoiceOrdersHeaderId is required, so the header's id must be known
        /// first; within one transaction the header is written, its id obtained, then each detail
        /// is inserted with that id.
        /// </summary>
        public static SalesInvoiceOrdersDetail SP_SalesInvoiceOrdersDetail_Insert(int ProductId, int StoreId, double Price, double Count, int SalesInvoiceOrdersHeaderId)
        {
            // Price and Count are doubles and are passed as given. Any line total, such as 3 × 2.5
            // = 7.5, is not computed here.
            return DbClass.ExecuteNonQuery<SalesInvoiceOrdersDetail>("SP_SalesInvoiceOrdersDetail_Insert", CommandType.StoredProcedure,  new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        /// <summary>
        /// Transactional detail insert. Use the same con and transaction as the header write so
        /// that a header and its lines commit or roll back together.
        /// </summary>
        public static SalesInvoiceOrdersDetail SP_SalesInvoiceOrdersDetail_Insert(SqlConnection con, SqlTransaction transaction, int ProductId, int StoreId, double Price, double Count, int SalesInvoiceOrdersHeaderId)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceOrdersDetail>(con, transaction, "SP_SalesInvoiceOrdersDetail_Insert", CommandType.StoredProcedure,  new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_Update
        /// <summary>
        /// Full-row update keyed by int Id. Passing a different SalesInvoiceOrdersHeaderId moves
        /// the row's link to another header value.
        /// </summary>
        public static SalesInvoiceOrdersDetail SP_SalesInvoiceOrdersDetail_Update(int Id, int ProductId, int StoreId, double Price, double Count, int SalesInvoiceOrdersHeaderId)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceOrdersDetail>("SP_SalesInvoiceOrdersDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        /// <summary>
        /// Transactional form with the same parameter order as the overload above.
        /// </summary>
        public static SalesInvoiceOrdersDetail SP_SalesInvoiceOrdersDetail_Update(SqlConnection con, SqlTransaction transaction, int Id, int ProductId, int StoreId, double Price, double Count, int SalesInvoiceOrdersHeaderId)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceOrdersDetail>(con, transaction, "SP_SalesInvoiceOrdersDetail_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@ProductId", ProductId), new SqlParameter("@StoreId", StoreId), new SqlParameter("@Price", Price), new SqlParameter("@Count", Count), new SqlParameter("@SalesInvoiceOrdersHeaderId", SalesInvoiceOrdersHeaderId));
        }
        #endregion
        #region SP_SalesInvoiceOrdersDetail_Delete
        /// <summary>
        /// Deletes one detail row by int Id. The return value comes from DbClass.ExecuteNonQuery
        /// for SalesInvoiceOrdersDetail.
        /// </summary>
        public static SalesInvoiceOrdersDetail SP_SalesInvoiceOrdersDetail_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceOrdersDetail>("SP_SalesInvoiceOrdersDetail_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Transactional delete of a single detail row.
        /// </summary>
        public static SalesInvoiceOrdersDetail SP_SalesInvoiceOrdersDetail_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<SalesInvoiceOrdersDetail>(con, transaction, "SP_SalesInvoiceOrdersDetail_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_SalesInvoiceOrdersHeader_SelectAll
        /// <summary>
        /// Returns every order header row the procedure yields.
        /// </summary>
        public static List<SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_SelectAll()
        {
            // As with the detail SelectAll, null is passed in place of parameters.
            return DbClass.ExecuteQuery<SalesInvoiceOrdersHeader>("SP_SalesInvoiceOrdersHeader_SelectAll", CommandType.StoredProcedure, null);
        }
        #endregion
        #endregion
    }
}
