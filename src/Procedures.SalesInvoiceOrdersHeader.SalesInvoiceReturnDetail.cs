/*
 * Wraps stored procedures for sales invoice order headers and sales invoice return detail rows as
 * static methods. Each method is a thin call into DbClass that names the procedure, sets
 * CommandType.StoredProcedure and builds one SqlParameter per argument. Most operations come in
 * two overloads. One takes no connection arguments; the other forwards a caller-supplied
 * SqlConnection and SqlTransaction to the matching DbClass overload, so the caller chooses the
 * connection and transaction the call runs on. Queries return lists of model rows via
 * DbClass.ExecuteQuery, counts return an int from DbClass.ExecuteScalar, and insert, update and
 * delete return a model object from DbClass.ExecuteNonQuery. The methods keep no state of their
 * own, so any ordering between calls rests with the caller.
 */
using Z.Core.Db;
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Z.Data
{
    #region Procedures
    public static partial class Procedures
    {
        #region SP_SalesInvoiceOrdersHeader_Select
        /// <summary>
        /// Every filter defaults to null, and a SqlParameter whose Value is null is not sent to the
        /// server, so the procedure falls back to its own default for that parameter. Whether an
        /// unsent filter then matches all rows depends on that default inside the procedure. For
        /// example, calling it with CompanyId: 4 and Date_From: d sends 4 and d and leaves the
        /// other twelve parameters unsent.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_Select(int? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null)
        {
            // Parameter names must match the procedure's declared names exactly. With
            // CommandType.StoredProcedure, SqlClient binds arguments by name rather than by
            // position, so renaming one here without renaming it in the procedure makes the call
            // fail.
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceOrdersHeader>("SP_SalesInvoiceOrdersHeader_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        /// <summary>
        /// Reads the header rows through the caller's connection and transaction with no filters at
        /// all. Passing null instead of a parameter list relies on DbClass accepting a null
        /// parameter set.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceOrdersHeader>(con, transaction, "SP_SalesInvoiceOrdersHeader_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Same filters and null-means-unsent rule as the overload above, but the caller's
        /// SqlConnection and SqlTransaction go to DbClass. When DbClass runs the command on that
        /// transaction, the read also sees rows the same transaction has written but not yet
        /// committed. Date_From and Date_To are two separate parameters, so a caller can give one
        /// bound, both or neither.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_Select(SqlConnection con, SqlTransaction transaction, int? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceOrdersHeader>(con, transaction, "SP_SalesInvoiceOrdersHeader_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        #endregion

        #region SP_SalesInvoiceOrdersHeader_FirstOrDefault
        /// <summary>
        /// Returns a List rather than a single row: the number of rows is whatever
        /// SP_SalesInvoiceOrdersHeader_FirstOrDefault yields for the given filters. A caller that
        /// wants one header takes the first element after checking the count.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_FirstOrDefault(int? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceOrdersHeader>("SP_SalesInvoiceOrdersHeader_FirstOrDefault", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        /// <summary>
        /// Transactional form of the call above. ADO.NET requires a transaction to belong to the
        /// connection a command runs on, so pass a matching pair, and keep the transaction
        /// uncommitted until this call returns.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceOrdersHeader>(con, transaction, "SP_SalesInvoiceOrdersHeader_FirstOrDefault", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        #endregion

        #region SP_SalesInvoiceOrdersHeader_Count
        /// <summary>
        /// Takes the same fourteen optional filters as Select, so a count can be built from exactly
        /// the arguments used for a Select call; each null filter is left unsent.
        /// </summary>
        public static int SP_SalesInvoiceOrdersHeader_Count(int? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null)
        {
            // If DbClass hands back the raw object from the command, the cast to int is an
            // unboxing. It succeeds only for a boxed int, so a bigint or decimal result, or no
            // result, throws instead of converting.
            return (int)DbClass.ExecuteScalar("SP_SalesInvoiceOrdersHeader_Count", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        /// <summary>
        /// Counting on the caller's transaction reflects inserts and deletes already made on that
        /// transaction but not yet committed, as long as DbClass runs the command on it.
        /// </summary>
        public static int SP_SalesInvoiceOrdersHeader_Count(SqlConnection con, SqlTransaction transaction, int? Id = null,int? CompanyId = null,int? BranchId = null,int? CustomerId = null,string Number = null,DateTime? Date_From = null,DateTime? Date_To = null,double? TotalBefore = null,double? DiscountFixed = null,double? DiscountPercent = null,double? TotalDiscount = null,double? TotalAfter = null,string Note = null,double? Paid = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_SalesInvoiceOrdersHeader_Count", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date_From", Date_From),new SqlParameter("@Date_To", Date_To),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        #endregion

        #region SP_SalesInvoiceOrdersHeader_Select_ByID
        public static List<Z.Data.Model.SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceOrdersHeader>("SP_SalesInvoiceOrdersHeader_Select_ByID", CommandType.StoredProcedure,new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Same lookup by Id, run with the caller's connection and transaction so it can sit
        /// between other calls made on that pair.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceOrdersHeader> SP_SalesInvoiceOrdersHeader_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceOrdersHeader>(con, transaction, "SP_SalesInvoiceOrdersHeader_Select_ByID", CommandType.StoredProcedure,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_SalesInvoiceOrdersHeader_Insert
        /// <summary>
        /// Every numeric and date argument is non-nullable, so each is always sent. Only Number and
        /// Note, as strings, can be null; a null one is left unsent, so the procedure's default
        /// applies, or the call fails if the procedure declares none. No total is derived here:
        /// TotalDiscount and TotalAfter are passed through as given, not recomputed from
        /// TotalBefore, DiscountFixed and DiscountPercent. The caller must keep them consistent.
        /// Date is a single value here, whereas the Select filters split it into Date_From and
        /// Date_To.
        /// </summary>
        public static Z.Data.Model.SalesInvoiceOrdersHeader SP_SalesInvoiceOrdersHeader_Insert(int CompanyId,int BranchId,int CustomerId,string Number,DateTime Date,double TotalBefore,double DiscountFixed,double DiscountPercent,double TotalDiscount,double TotalAfter,string Note,double Paid)
        {
            // The returned SalesInvoiceOrdersHeader comes from DbClass.ExecuteNonQuery<T>; what it
            // holds after the insert is decided there, not here.
            return DbClass.ExecuteNonQuery<Z.Data.Model.SalesInvoiceOrdersHeader>("SP_SalesInvoiceOrdersHeader_Insert", CommandType.StoredProcedure,new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date", Date),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        /// <summary>
        /// Transactional insert. Pass the same connection and transaction to every later call that
        /// must commit or roll back together with this header, then commit or roll back on the
        /// caller's side.
        /// </summary>
        public static Z.Data.Model.SalesInvoiceOrdersHeader SP_SalesInvoiceOrdersHeader_Insert(SqlConnection con, SqlTransaction transaction,int CompanyId,int BranchId,int CustomerId,string Number,DateTime Date,double TotalBefore,double DiscountFixed,double DiscountPercent,double TotalDiscount,double TotalAfter,string Note,double Paid)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.SalesInvoiceOrdersHeader>(con, transaction, "SP_SalesInvoiceOrdersHeader_Insert", CommandType.StoredProcedure,new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date", Date),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        #endregion

        #region SP_SalesInvoiceOrdersHeader_Update
        /// <summary>
        /// Every column value is sent on each call, with no nullable leave-unchanged option on the
        /// C# side, so a caller that keeps a field must pass its current value back. For example,
        /// to change only Paid from 0 to 150, load the header first, then pass its stored
        /// CompanyId, BranchId, CustomerId, Number, Date, totals and Note unchanged, with Paid set
        /// to 150.
        /// </summary>
        public static Z.Data.Model.SalesInvoiceOrdersHeader SP_SalesInvoiceOrdersHeader_Update(int Id,int CompanyId,int BranchId,int CustomerId,string Number,DateTime Date,double TotalBefore,double DiscountFixed,double DiscountPercent,double TotalDiscount,double TotalAfter,string Note,double Paid)
        {
            // Id is sent along with the same twelve values as Insert, under the same parameter
            // names.
            return DbClass.ExecuteNonQuery<Z.Data.Model.SalesInvoiceOrdersHeader>("SP_SalesInvoiceOrdersHeader_Update", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date", Date),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        /// <summary>
        /// Transactional update. A rollback on the caller's transaction undoes it together with the
        /// other calls made on that transaction, provided DbClass runs the command on it.
        /// </summary>
        public static Z.Data.Model.SalesInvoiceOrdersHeader SP_SalesInvoiceOrdersHeader_Update(SqlConnection con, SqlTransaction transaction,int Id,int CompanyId,int BranchId,int CustomerId,string Number,DateTime Date,double TotalBefore,double DiscountFixed,double DiscountPercent,double TotalDiscount,double TotalAfter,string Note,double Paid)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.SalesInvoiceOrdersHeader>(con, transaction, "SP_SalesInvoiceOrdersHeader_Update", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@CompanyId", CompanyId),new SqlParameter("@BranchId", BranchId),new SqlParameter("@CustomerId", CustomerId),new SqlParameter("@Number", Number),new SqlParameter("@Date", Date),new SqlParameter("@TotalBefore", TotalBefore),new SqlParameter("@DiscountFixed", DiscountFixed),new SqlParameter("@DiscountPercent", DiscountPercent),new SqlParameter("@TotalDiscount", TotalDiscount),new SqlParameter("@TotalAfter", TotalAfter),new SqlParameter("@Note", Note),new SqlParameter("@Paid", Paid));
        }
        #endregion

        #region SP_SalesInvoiceOrdersHeader_Delete
        public static Z.Data.Model.SalesInvoiceOrdersHeader SP_SalesInvoiceOrdersHeader_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.SalesInvoiceOrdersHeader>("SP_SalesInvoiceOrdersHeader_Delete", CommandType.StoredProcedure,new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Running the delete on the caller's transaction lets a rollback undo it together with
        /// other work done on the same connection and transaction.
        /// </summary>
        public static Z.Data.Model.SalesInvoiceOrdersHeader SP_SalesInvoiceOrdersHeader_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.SalesInvoiceOrdersHeader>(con, transaction, "SP_SalesInvoiceOrdersHeader_Delete", CommandType.StoredProcedure,new SqlParameter("@Id", Id));
        }
        #endregion

        #region SP_SalesInvoiceReturnDetail_Select
        /// <summary>
        /// Parameterless read of the return detail rows with no connection argument; the overload
        /// further down takes the caller's connection and transaction instead.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceReturnDetail>("SP_SalesInvoiceReturnDetail_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// The key filters Id, SalesInvoiceReturnHeaderId and ProductId are long?, while StoreId
        /// and UnitId are int?; a value of the wrong width needs a cast at the call site. For
        /// example, passing SalesInvoiceReturnHeaderId: 12 sends only that value, and the other
        /// fourteen parameters are left unsent.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_Select(long? Id = null,long? SalesInvoiceReturnHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,string Serial = null,double? Bonus = null,double? Total = null,double? MainBonus = null,double? MainCount = null)
        {
            // ExpireDate_From and ExpireDate_To are separate parameters, so either end of the
            // expiry range can be omitted by passing null. Count, Bonus, MainCount and MainBonus
            // are likewise independent filters, sent only when given.
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceReturnDetail>("SP_SalesInvoiceReturnDetail_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@SalesInvoiceReturnHeaderId", SalesInvoiceReturnHeaderId),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@ExpireDate_From", ExpireDate_From),new SqlParameter("@ExpireDate_To", ExpireDate_To),new SqlParameter("@Count", Count),new SqlParameter("@Price", Price),new SqlParameter("@Discount", Discount),new SqlParameter("@Serial", Serial),new SqlParameter("@Bonus", Bonus),new SqlParameter("@Total", Total),new SqlParameter("@MainBonus", MainBonus),new SqlParameter("@MainCount", MainCount));
        }
        /// <summary>
        /// Same unfiltered read as the parameterless SelectAll above, but run with the caller's
        /// connection and transaction.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceReturnDetail>(con, transaction, "SP_SalesInvoiceReturnDetail_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Transactional form of the filtered detail read. It takes the same fifteen optional
        /// filters in the same order after the connection and transaction, so named arguments carry
        /// over unchanged between the two overloads.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_Select(SqlConnection con, SqlTransaction transaction, long? Id = null,long? SalesInvoiceReturnHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,string Serial = null,double? Bonus = null,double? Total = null,double? MainBonus = null,double? MainCount = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceReturnDetail>(con, transaction, "SP_SalesInvoiceReturnDetail_Select", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@SalesInvoiceReturnHeaderId", SalesInvoiceReturnHeaderId),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@ExpireDate_From", ExpireDate_From),new SqlParameter("@ExpireDate_To", ExpireDate_To),new SqlParameter("@Count", Count),new SqlParameter("@Price", Price),new SqlParameter("@Discount", Discount),new SqlParameter("@Serial", Serial),new SqlParameter("@Bonus", Bonus),new SqlParameter("@Total", Total),new SqlParameter("@MainBonus", MainBonus),new SqlParameter("@MainCount", MainCount));
        }
        #endregion

        #region SP_SalesInvoiceReturnDetail_FirstOrDefault
        /// <summary>
        /// Returns a List of whatever rows the procedure yields for the given filters. A caller
        /// wanting a single detail row takes the first element only after checking that the list
        /// holds one.
        /// </summary>
        public static List<Z.Data.Model.SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_FirstOrDefault(long? Id = null,long? SalesInvoiceReturnHeaderId = null,long? ProductId = null,int? StoreId = null,int? UnitId = null,DateTime? ExpireDate_From = null,DateTime? ExpireDate_To = null,double? Count = null,double? Price = null,double? Discount = null,string Serial = null,double? Bonus = null,double? Total = null,double? MainBonus = null,double? MainCount = null)
        {
            // Sends the same fifteen parameters as SP_SalesInvoiceReturnDetail_Select, with null
            // ones left unsent, so both procedures must declare matching parameter names.
            return DbClass.ExecuteQuery<Z.Data.Model.SalesInvoiceReturnDetail>("SP_SalesInvoiceReturnDetail_FirstOrDefault", CommandType.StoredProcedure,new SqlParameter("@Id", Id),new SqlParameter("@SalesInvoiceReturnHeaderId", SalesInvoiceReturnHeaderId),new SqlParameter("@ProductId", ProductId),new SqlParameter("@StoreId", StoreId),new SqlParameter("@UnitId", UnitId),new SqlParameter("@ExpireDate_From", ExpireDate_From),new SqlParameter("@ExpireDate_To", ExpireDate_To),new SqlParameter("@Count", Count),new SqlParameter("@Price", Price),new SqlParameter("@Discount", Discount),new SqlParameter("@Serial", Serial),new SqlParameter("@Bonus", Bonus),new SqlParameter("@Total", Total),new SqlParameter("@MainBonus", MainBonus),new SqlParameter("@MainCount", MainCount));
        }
        #endregion
    }


    #endregion
}
