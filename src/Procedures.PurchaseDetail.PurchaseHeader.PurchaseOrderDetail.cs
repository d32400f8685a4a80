/*
 * Wraps stored procedures for purchase detail rows, purchase headers and purchase order detail
 * rows as static methods on the partial Procedures class. Each method builds one SqlParameter per
 * argument, named after that argument with an @ prefix, and hands the procedure name,
 * CommandType.StoredProcedure and those parameters to DbClass, which runs the call and shapes the
 * result. Procedures that return rows go through ExecuteQuery into a typed list, writes go through
 * ExecuteNonQuery, and counts go through ExecuteScalar. Most operations come in two forms: one
 * without a connection argument, and one that forwards a caller's SqlConnection and SqlTransaction
 * so several calls can share one transaction. The methods read and write no fields, so any
 * ordering between calls is set by the caller.
 */
namespace Z.Data
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Z.Core.Db;
    using Z.Data.Model;
    
    
    public static partial class Procedures
    {
        /// <summary>
        /// Inserts one detail row tied to a purchase header through PurchaseHeaderId. The detail
        /// insert is declared only in this form, so the caller must already hold a connection and a
        /// transaction; passing the same con and transaction used for the header insert puts header
        /// and details in one transaction. Nothing is computed or checked here: Total is sent
        /// exactly as given, so Price 10, Count 3 and Total 0 reach the procedure as 10, 3 and 0,
        /// and Discount and DiscountPercent are likewise sent side by side without being
        /// reconciled.
        /// </summary>
        public static PurchaseDetail SP_PurchaseDetail_Insert(SqlConnection con, SqlTransaction transaction, long PurchaseHeaderId, long ProductId, int StoreId, int UnitId, Nullable<System.DateTime> ExpireDate, double Price, double Count, double Discount, double DiscountPercent, string Serial, double Bonus, double Total)
        {
            // Each SqlParameter is created new on every call. A SqlParameter that already belongs
            // to one command's parameter collection cannot be added to another, so caching these
            // objects between calls would fail. ExpireDate and Serial may be null; that null is
            // passed through as the parameter value, and how it reaches the procedure is decided
            // inside DbClass.
            return DbClass.ExecuteNonQuery<PurchaseDetail>(con, transaction, "SP_PurchaseDetail_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId),
                                                                            new SqlParameter("@ProductId", ProductId),
                                                                            new SqlParameter("@StoreId", StoreId),
                                                                            new SqlParameter("@UnitId", UnitId),
                                                                            new SqlParameter("@ExpireDate", ExpireDate),
                                                                            new SqlParameter("@Price", Price),
                                                                            new SqlParameter("@Count", Count),
                                                                            new SqlParameter("@Discount", Discount),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@Serial", Serial),
                                                                            new SqlParameter("@Bonus", Bonus),
                                                                            new SqlParameter("@Total", Total));
        }
        
        /// <summary>
        /// Updates the detail row whose key is Id, outside any caller transaction. No argument is
        /// optional, so every column value is sent on each call; a field the caller does not mean
        /// to change must still be passed, normally with the value read from the current row.
        /// </summary>
        public static PurchaseDetail SP_PurchaseDetail_Update(long Id, long PurchaseHeaderId, long ProductId, int StoreId, int UnitId, Nullable<System.DateTime> ExpireDate, double Price, double Count, double Discount, double DiscountPercent, string Serial, double Bonus, double Total)
        {
            // @Id comes first, followed by the same twelve parameters the insert sends, in the
            // same order. With CommandType.StoredProcedure the values are bound to the procedure's
            // parameters by name, so the string names here must match the procedure's parameter
            // names exactly.
            return DbClass.ExecuteNonQuery<PurchaseDetail>("SP_PurchaseDetail_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId),
                                                                            new SqlParameter("@ProductId", ProductId),
                                                                            new SqlParameter("@StoreId", StoreId),
                                                                            new SqlParameter("@UnitId", UnitId),
                                                                            new SqlParameter("@ExpireDate", ExpireDate),
                                                                            new SqlParameter("@Price", Price),
                                                                            new SqlParameter("@Count", Count),
                                                                            new SqlParameter("@Discount", Discount),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@Serial", Serial),
                                                                            new SqlParameter("@Bonus", Bonus),
                                                                            new SqlParameter("@Total", Total));
        }
        
        /// <summary>
        /// Same update as the overload above, except that con and transaction are forwarded to
        /// DbClass so the change joins the caller's transaction. The transaction passed should be
        /// one begun on con.
        /// </summary>
        public static PurchaseDetail SP_PurchaseDetail_Update(SqlConnection con, SqlTransaction transaction, long Id, long PurchaseHeaderId, long ProductId, int StoreId, int UnitId, Nullable<System.DateTime> ExpireDate, double Price, double Count, double Discount, double DiscountPercent, string Serial, double Bonus, double Total)
        {
            // The result is whatever DbClass.ExecuteNonQuery<PurchaseDetail> yields for this call;
            // this method adds no handling of its own.
            return DbClass.ExecuteNonQuery<PurchaseDetail>(con, transaction, "SP_PurchaseDetail_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId),
                                                                            new SqlParameter("@ProductId", ProductId),
                                                                            new SqlParameter("@StoreId", StoreId),
                                                                            new SqlParameter("@UnitId", UnitId),
                                                                            new SqlParameter("@ExpireDate", ExpireDate),
                                                                            new SqlParameter("@Price", Price),
                                                                            new SqlParameter("@Count", Count),
                                                                            new SqlParameter("@Discount", Discount),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@Serial", Serial),
                                                                            new SqlParameter("@Bonus", Bonus),
                                                                            new SqlParameter("@Total", Total));
        }
        
        /// <summary>
        /// Deletes the detail row with the given Id outside any caller transaction. The return type
        /// is PurchaseDetail, and the value is passed straight back from DbClass.
        /// </summary>
        public static PurchaseDetail SP_PurchaseDetail_Delete(long Id)
        {
            return DbClass.ExecuteNonQuery<PurchaseDetail>("SP_PurchaseDetail_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// Transactional form of the detail delete; with the same con and transaction used for
        /// other writes, the removal succeeds or fails together with them.
        /// </summary>
        public static PurchaseDetail SP_PurchaseDetail_Delete(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteNonQuery<PurchaseDetail>(con, transaction, "SP_PurchaseDetail_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// Reads every purchase header with no filter and no caller connection.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_SelectAll()
        {
            // The literal null binds to DbClass's parameter array itself, not to an array holding
            // one null element, because null converts directly to SqlParameter[]; DbClass
            // therefore receives a null array rather than an empty one.
            return DbClass.ExecuteQuery<PurchaseHeader>("SP_PurchaseHeader_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }
        
        /// <summary>
        /// Filtered read of purchase headers. Every argument defaults to null, so any subset can be
        /// passed. CompanyId, BranchId and VendorId are all int? and most amounts are double?, so a
        /// positional call compiles even when a value lands in the wrong slot; passing arguments by
        /// name avoids that. The date filter is split into Date_From and Date_To, where insert and
        /// update send a single Date.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_Select(Nullable<long> Id = null, Nullable<int> CompanyId = null, Nullable<int> BranchId = null, Nullable<int> VendorId = null, string Number = null, Nullable<System.DateTime> Date_From = null, Nullable<System.DateTime> Date_To = null, Nullable<double> TotalBefore = null, Nullable<double> DiscountFixed = null, Nullable<double> DiscountPercent = null, Nullable<double> TotalDiscount = null, Nullable<double> TotalAfter = null, string Note = null, Nullable<double> Paid = null, Nullable<bool> IsFullPaid = null)
        {
            // All fifteen parameters are always added, including those left null; what a null
            // filter means is settled inside DbClass and the procedure, not here.
            return DbClass.ExecuteQuery<PurchaseHeader>("SP_PurchaseHeader_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date_From", Date_From),
                                                                            new SqlParameter("@Date_To", Date_To),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        
        /// <summary>
        /// Transactional form of the unfiltered header read. Running on the caller's connection and
        /// transaction lets the read see rows that transaction has written but not yet committed.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Same null parameter array as the non-transactional SelectAll.
            return DbClass.ExecuteQuery<PurchaseHeader>(con, transaction, "SP_PurchaseHeader_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }
        
        /// <summary>
        /// Filtered header read inside the caller's transaction. Overload resolution separates the
        /// two forms: a call whose first two arguments are a SqlConnection and a SqlTransaction can
        /// only match this one, because neither converts to long?, while a call with only filter
        /// arguments matches the form without con.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_Select(SqlConnection con, SqlTransaction transaction, Nullable<long> Id = null, Nullable<int> CompanyId = null, Nullable<int> BranchId = null, Nullable<int> VendorId = null, string Number = null, Nullable<System.DateTime> Date_From = null, Nullable<System.DateTime> Date_To = null, Nullable<double> TotalBefore = null, Nullable<double> DiscountFixed = null, Nullable<double> DiscountPercent = null, Nullable<double> TotalDiscount = null, Nullable<double> TotalAfter = null, string Note = null, Nullable<double> Paid = null, Nullable<bool> IsFullPaid = null)
        {
            // Identical parameter list to the non-transactional Select; only the forwarded con and
            // transaction differ.
            return DbClass.ExecuteQuery<PurchaseHeader>(con, transaction, "SP_PurchaseHeader_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date_From", Date_From),
                                                                            new SqlParameter("@Date_To", Date_To),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        
        /// <summary>
        /// Despite its name this returns the whole list built by ExecuteQuery, not a single
        /// PurchaseHeader; a caller wanting one header reads the first element itself. It takes the
        /// same fifteen optional filters as SP_PurchaseHeader_Select.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_FirstOrDefault(Nullable<long> Id = null, Nullable<int> CompanyId = null, Nullable<int> BranchId = null, Nullable<int> VendorId = null, string Number = null, Nullable<System.DateTime> Date_From = null, Nullable<System.DateTime> Date_To = null, Nullable<double> TotalBefore = null, Nullable<double> DiscountFixed = null, Nullable<double> DiscountPercent = null, Nullable<double> TotalDiscount = null, Nullable<double> TotalAfter = null, string Note = null, Nullable<double> Paid = null, Nullable<bool> IsFullPaid = null)
        {
            // Only the procedure name differs from the Select call; the parameter names and order
            // are the same.
            return DbClass.ExecuteQuery<PurchaseHeader>("SP_PurchaseHeader_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date_From", Date_From),
                                                                            new SqlParameter("@Date_To", Date_To),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        
        /// <summary>
        /// Transactional form of SP_PurchaseHeader_FirstOrDefault; con and transaction are
        /// forwarded and the filters are sent as in the other overload.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Nullable<long> Id = null, Nullable<int> CompanyId = null, Nullable<int> BranchId = null, Nullable<int> VendorId = null, string Number = null, Nullable<System.DateTime> Date_From = null, Nullable<System.DateTime> Date_To = null, Nullable<double> TotalBefore = null, Nullable<double> DiscountFixed = null, Nullable<double> DiscountPercent = null, Nullable<double> TotalDiscount = null, Nullable<double> TotalAfter = null, string Note = null, Nullable<double> Paid = null, Nullable<bool> IsFullPaid = null)
        {
            return DbClass.ExecuteQuery<PurchaseHeader>(con, transaction, "SP_PurchaseHeader_FirstOrDefault", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date_From", Date_From),
                                                                            new SqlParameter("@Date_To", Date_To),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        
        /// <summary>
        /// Returns a header count for the given filters, which are the same fifteen as
        /// SP_PurchaseHeader_Select; calling both with identical named arguments sends identical
        /// filter values to each procedure.
        /// </summary>
        public static int SP_PurchaseHeader_Count(Nullable<long> Id = null, Nullable<int> CompanyId = null, Nullable<int> BranchId = null, Nullable<int> VendorId = null, string Number = null, Nullable<System.DateTime> Date_From = null, Nullable<System.DateTime> Date_To = null, Nullable<double> TotalBefore = null, Nullable<double> DiscountFixed = null, Nullable<double> DiscountPercent = null, Nullable<double> TotalDiscount = null, Nullable<double> TotalAfter = null, string Note = null, Nullable<double> Paid = null, Nullable<bool> IsFullPaid = null)
        {
            // The (int) cast on ExecuteScalar's object result is an unboxing, so it succeeds only
            // when the scalar is a boxed Int32: a boxed 7 becomes 7, a boxed long or decimal
            // throws InvalidCastException, and a null result throws NullReferenceException.
            return ((int)(DbClass.ExecuteScalar("SP_PurchaseHeader_Count", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date_From", Date_From),
                                                                            new SqlParameter("@Date_To", Date_To),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid))));
        }
        
        /// <summary>
        /// Transactional form of the header count; the same unboxing rule applies to the scalar it
        /// reads.
        /// </summary>
        public static int SP_PurchaseHeader_Count(SqlConnection con, SqlTransaction transaction, Nullable<long> Id = null, Nullable<int> CompanyId = null, Nullable<int> BranchId = null, Nullable<int> VendorId = null, string Number = null, Nullable<System.DateTime> Date_From = null, Nullable<System.DateTime> Date_To = null, Nullable<double> TotalBefore = null, Nullable<double> DiscountFixed = null, Nullable<double> DiscountPercent = null, Nullable<double> TotalDiscount = null, Nullable<double> TotalAfter = null, string Note = null, Nullable<double> Paid = null, Nullable<bool> IsFullPaid = null)
        {
            // The con and transaction pair goes first to ExecuteScalar, followed by the procedure
            // name, the command type and the same fifteen filter parameters.
            return ((int)(DbClass.ExecuteScalar(con, transaction, "SP_PurchaseHeader_Count", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date_From", Date_From),
                                                                            new SqlParameter("@Date_To", Date_To),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid))));
        }
        
        /// <summary>
        /// Reads headers by key. Unlike the filtered select, Id is a required long here, so there
        /// is no null case. The result is still a list, and a caller wanting the single header
        /// takes its first element.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_Select_ByID(long Id)
        {
            return DbClass.ExecuteQuery<PurchaseHeader>("SP_PurchaseHeader_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// Transactional form of the read by key; a header inserted earlier in the same transaction
        /// can be read back through this overload on the same con.
        /// </summary>
        public static List<PurchaseHeader> SP_PurchaseHeader_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteQuery<PurchaseHeader>(con, transaction, "SP_PurchaseHeader_Select_ByID", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// Inserts a purchase header outside any caller transaction. No Id is passed, so the key is
        /// left to the procedure and database. The totals are sent as given and never checked
        /// against each other: TotalAfter 100, Paid 50 and IsFullPaid true all reach the procedure
        /// unchanged.
        /// </summary>
        public static PurchaseHeader SP_PurchaseHeader_Insert(int CompanyId, int BranchId, int VendorId, string Number, System.DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            // The date goes out as @Date, a single value, while the select methods send @Date_From
            // and @Date_To.
            return DbClass.ExecuteNonQuery<PurchaseHeader>("SP_PurchaseHeader_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date", Date),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        
        /// <summary>
        /// Transactional header insert. Using the same con and transaction here and for each
        /// SP_PurchaseDetail_Insert call keeps a header and its detail rows in one transaction.
        /// </summary>
        public static PurchaseHeader SP_PurchaseHeader_Insert(SqlConnection con, SqlTransaction transaction, int CompanyId, int BranchId, int VendorId, string Number, System.DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            return DbClass.ExecuteNonQuery<PurchaseHeader>(con, transaction, "SP_PurchaseHeader_Insert", System.Data.CommandType.StoredProcedure, new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date", Date),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }

        /// <summary>
        /// Updates the header whose key is Id. As with the detail update, every column is required
        /// and sent, so unchanged fields must be passed with their existing values.
        /// </summary>
        public static PurchaseHeader SP_PurchaseHeader_Update(long Id, int CompanyId, int BranchId, int VendorId, string Number, System.DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            // @Id comes first, then the same thirteen parameters as the insert, bound to the
            // procedure's parameters by name.
            return DbClass.ExecuteNonQuery<PurchaseHeader>("SP_PurchaseHeader_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date", Date),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        
        /// <summary>
        /// Transactional form of the header update; the transaction passed should be one begun on
        /// con.
        /// </summary>
        public static PurchaseHeader SP_PurchaseHeader_Update(SqlConnection con, SqlTransaction transaction, long Id, int CompanyId, int BranchId, int VendorId, string Number, System.DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid)
        {
            return DbClass.ExecuteNonQuery<PurchaseHeader>(con, transaction, "SP_PurchaseHeader_Update", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@CompanyId", CompanyId),
                                                                            new SqlParameter("@BranchId", BranchId),
                                                                            new SqlParameter("@VendorId", VendorId),
                                                                            new SqlParameter("@Number", Number),
                                                                            new SqlParameter("@Date", Date),
                                                                            new SqlParameter("@TotalBefore", TotalBefore),
                                                                            new SqlParameter("@DiscountFixed", DiscountFixed),
                                                                            new SqlParameter("@DiscountPercent", DiscountPercent),
                                                                            new SqlParameter("@TotalDiscount", TotalDiscount),
                                                                            new SqlParameter("@TotalAfter", TotalAfter),
                                                                            new SqlParameter("@Note", Note),
                                                                            new SqlParameter("@Paid", Paid),
                                                                            new SqlParameter("@IsFullPaid", IsFullPaid));
        }
        
        public static PurchaseHeader SP_PurchaseHeader_Delete(long Id)
        {
            return DbClass.ExecuteNonQuery<PurchaseHeader>("SP_PurchaseHeader_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// Transactional header delete. Used with the same con and transaction as the detail
        /// deletes, the header and its details are removed within one transaction.
        /// </summary>
        public static PurchaseHeader SP_PurchaseHeader_Delete(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteNonQuery<PurchaseHeader>(con, transaction, "SP_PurchaseHeader_Delete", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// Reads every purchase order detail row with no filter and no caller connection.
        /// </summary>
        public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_SelectAll()
        {
            // Passes a null parameter array, as the other SelectAll methods do.
            return DbClass.ExecuteQuery<PurchaseOrderDetail>("SP_PurchaseOrderDetail_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }
        
        /// <summary>
        /// Filtered read of purchase order detail rows with eight optional filters. Types differ
        /// from the purchase detail methods: Id and PurchaseOrderHeaderId are int? here, while
        /// ProductId is long?. StoreId and UnitId are both int?, so naming arguments keeps them
        /// from being swapped.
        /// </summary>
        public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_Select(Nullable<int> Id = null, Nullable<long> ProductId = null, Nullable<double> Price = null, Nullable<int> PurchaseOrderHeaderId = null, Nullable<double> Count = null, Nullable<double> Discount = null, Nullable<int> StoreId = null, Nullable<int> UnitId = null)
        {
            // All eight parameters are always added, including those left null, in the same order
            // as the method's arguments.
            return DbClass.ExecuteQuery<PurchaseOrderDetail>("SP_PurchaseOrderDetail_Select", System.Data.CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                                                                            new SqlParameter("@ProductId", ProductId),
                                                                            new SqlParameter("@Price", Price),
                                                                            new SqlParameter("@PurchaseOrderHeaderId", PurchaseOrderHeaderId),
                                                                            new SqlParameter("@Count", Count),
                                                                            new SqlParameter("@Discount", Discount),
                                                                            new SqlParameter("@StoreId", StoreId),
                                                                            new SqlParameter("@UnitId", UnitId));
        }
        
        /// <summary>
        /// Only the unfiltered order detail read takes a connection and transaction;
        /// SP_PurchaseOrderDetail_Select always runs without the caller's connection, so it does
        /// not see that transaction's uncommitted rows.
        /// </summary>
        public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Forwards con and transaction with a null parameter array.
            return DbClass.ExecuteQuery<PurchaseOrderDetail>(con, transaction, "SP_PurchaseOrderDetail_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }
    }
}
