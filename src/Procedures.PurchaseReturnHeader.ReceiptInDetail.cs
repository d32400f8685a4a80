/*
 * Wraps stored procedures for the PurchaseReturnHeader and ReceiptInDetail tables as static
 * methods on the partial Procedures class. Each method builds one SqlParameter per argument,
 * naming it with an @ prefix. It hands the procedure name, CommandType.StoredProcedure and those
 * parameters to Z.Core.Db.DbClass, and that class's ExecuteQuery, ExecuteScalar or ExecuteNonQuery
 * call produces the result. Most operations come as a pair: one overload without connection
 * arguments, and one that forwards a caller's SqlConnection and SqlTransaction ahead of the
 * procedure name. No state is kept between calls, and each method is a single pass-through with no
 * checks of its own.
 */
namespace Z.Data
{
    using System;
    using System.Data.SqlClient;
    using System.Data;

    public static partial class Procedures
    {
        #region Table PurchaseReturnHeader
        ///<summary>
        ///Specify the parameters on this order: Id, CompanyId, BranchId, VendorId, Number, Date_From, Date_To, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.PurchaseReturnHeader> SP_PurchaseReturnHeader_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction,long? Id = null, int? CompanyId = null, int? BranchId = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, long? PurchaseHeaderId = null)
        {
            // Every filter defaults to null and is always added as a parameter, so the procedure
            // receives all sixteen names on each call. A null Id, for example, is boxed to a null
            // reference and set as the parameter's Value as is; nothing here turns it into
            // DBNull.Value, so how a missing filter behaves is left to DbClass and the procedure.
            // SqlClient binds stored procedure parameters by name, not position. Reordering this
            // list changes nothing, but a renamed string such as "@Date_From" no longer reaches
            // its procedure parameter.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseReturnHeader>(con, transaction, "SP_PurchaseReturnHeader_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, CompanyId, BranchId, VendorId, Number, Date_From, Date_To, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.PurchaseReturnHeader> SP_PurchaseReturnHeader_FirstOrDefault(long? Id = null, int? CompanyId = null, int? BranchId = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, long? PurchaseHeaderId = null)
        {
            // Despite the name, the result is the whole List that ExecuteQuery returns for
            // PurchaseReturnHeader. Nothing here picks one row or handles the case of none, so a
            // caller reading the first element must check the list first. With no connection or
            // transaction passed, the DbClass overload without them decides where the command
            // runs.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseReturnHeader>("SP_PurchaseReturnHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, CompanyId, BranchId, VendorId, Number, Date_From, Date_To, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.PurchaseReturnHeader> SP_PurchaseReturnHeader_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction,long? Id = null, int? CompanyId = null, int? BranchId = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, long? PurchaseHeaderId = null)
        {
            // Same procedure and the same sixteen parameter names as the overload above, with the
            // caller's connection and transaction placed first. The two parameter lists are
            // written out separately. A filter added to one overload and not the other makes them
            // send different parameters to the same procedure.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseReturnHeader>(con, transaction, "SP_PurchaseReturnHeader_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, CompanyId, BranchId, VendorId, Number, Date_From, Date_To, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static int SP_PurchaseReturnHeader_Count(long? Id = null, int? CompanyId = null, int? BranchId = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, long? PurchaseHeaderId = null)
        {
            // The scalar is cast with (int), which in C# unboxes and only succeeds when the object
            // is a boxed Int32. A count returned as a bigint throws InvalidCastException, as does
            // DBNull.Value, and a null reference throws NullReferenceException. The procedure must
            // therefore return an int; a boxed int 3 comes back as 3.
            return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_PurchaseReturnHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, CompanyId, BranchId, VendorId, Number, Date_From, Date_To, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static int SP_PurchaseReturnHeader_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction,long? Id = null, int? CompanyId = null, int? BranchId = null, int? VendorId = null, string Number = null, DateTime? Date_From = null, DateTime? Date_To = null, double? TotalBefore = null, double? DiscountFixed = null, double? DiscountPercent = null, double? TotalDiscount = null, double? TotalAfter = null, string Note = null, double? Paid = null, bool? IsFullPaid = null, long? PurchaseHeaderId = null)
        {
            // Sends the same sixteen filters, under the same names, as the Select and
            // FirstOrDefault calls, but through the caller's connection and transaction. The same
            // unboxing rule applies: only a boxed Int32 scalar gets past the cast.
            return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_PurchaseReturnHeader_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date_From", Date_From), new SqlParameter("@Date_To", Date_To), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.PurchaseReturnHeader> SP_PurchaseReturnHeader_Select_ByID(long Id)
        {
            // Id is a non-nullable long here, so a value is always sent, unlike the optional Id
            // filter of the Select call. The rows come back as a List typed to
            // PurchaseReturnHeader, so the caller takes the match out of that list.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseReturnHeader>("SP_PurchaseReturnHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        ///<summary>
        ///Specify the parameters on this order: Id
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.PurchaseReturnHeader> SP_PurchaseReturnHeader_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long Id)
        {
            // Same key-only lookup as above, run with the caller's connection and transaction.
            // Reading a row this way before an update on the same transaction keeps both steps on
            // that transaction object.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseReturnHeader>(con, transaction, "SP_PurchaseReturnHeader_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        ///<summary>
        ///Specify the parameters on this order: CompanyId, BranchId, VendorId, Number, Date, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static Z.Data.Model.PurchaseReturnHeader SP_PurchaseReturnHeader_Insert(int CompanyId, int BranchId, int VendorId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long PurchaseHeaderId)
        {
            // Apart from the two strings, every argument is a non-nullable value type, so each is
            // always sent with a value, and no Id parameter is passed. The single Date value is
            // written here, while the Select, FirstOrDefault and Count calls take Date_From and
            // Date_To in its place. Totals are sent exactly as given; for example, TotalBefore
            // 100, TotalDiscount 10 and TotalAfter 95 go through unchanged, because nothing here
            // computes or cross-checks them.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.PurchaseReturnHeader>("SP_PurchaseReturnHeader_Insert", CommandType.StoredProcedure, new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: CompanyId, BranchId, VendorId, Number, Date, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static Z.Data.Model.PurchaseReturnHeader SP_PurchaseReturnHeader_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int CompanyId, int BranchId, int VendorId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long PurchaseHeaderId)
        {
            // Same fourteen parameters as the overload above, run through the caller's connection
            // and transaction. Number and Note are the only reference-typed arguments, so they are
            // the only ones that can reach the procedure as null.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.PurchaseReturnHeader>(con, transaction, "SP_PurchaseReturnHeader_Insert", CommandType.StoredProcedure, new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, CompanyId, BranchId, VendorId, Number, Date, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static Z.Data.Model.PurchaseReturnHeader SP_PurchaseReturnHeader_Update(long Id, int CompanyId, int BranchId, int VendorId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long PurchaseHeaderId)
        {
            // Every column is a required argument, so this call cannot leave a column out. To
            // change one field, a caller must pass the current values of all the others, for
            // example as read through SP_PurchaseReturnHeader_Select_ByID. Id is sent alongside
            // the fourteen column values, fifteen parameters in all.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.PurchaseReturnHeader>("SP_PurchaseReturnHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, CompanyId, BranchId, VendorId, Number, Date, TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Note, Paid, IsFullPaid, PurchaseHeaderId
        ///</summary>
        public static Z.Data.Model.PurchaseReturnHeader SP_PurchaseReturnHeader_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long Id, int CompanyId, int BranchId, int VendorId, string Number, DateTime Date, double TotalBefore, double DiscountFixed, double DiscountPercent, double TotalDiscount, double TotalAfter, string Note, double Paid, bool IsFullPaid, long PurchaseHeaderId)
        {
            // Same fifteen parameters as above. Because each parameter list is written out by
            // hand, adding a column to the table means matching edits here, in the other Update,
            // in both Insert overloads and, if it should be filterable, in the Select,
            // FirstOrDefault and Count calls.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.PurchaseReturnHeader>(con, transaction, "SP_PurchaseReturnHeader_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@CompanyId", CompanyId), new SqlParameter("@BranchId", BranchId), new SqlParameter("@VendorId", VendorId), new SqlParameter("@Number", Number), new SqlParameter("@Date", Date), new SqlParameter("@TotalBefore", TotalBefore), new SqlParameter("@DiscountFixed", DiscountFixed), new SqlParameter("@DiscountPercent", DiscountPercent), new SqlParameter("@TotalDiscount", TotalDiscount), new SqlParameter("@TotalAfter", TotalAfter), new SqlParameter("@Note", Note), new SqlParameter("@Paid", Paid), new SqlParameter("@IsFullPaid", IsFullPaid), new SqlParameter("@PurchaseHeaderId", PurchaseHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id
        ///</summary>
        public static Z.Data.Model.PurchaseReturnHeader SP_PurchaseReturnHeader_Delete(long Id)
        {
            // Only the key is sent. The return value is whatever ExecuteNonQuery yields for the
            // PurchaseReturnHeader type, and nothing here inspects it or checks that a row with
            // that Id existed.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.PurchaseReturnHeader>("SP_PurchaseReturnHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        ///<summary>
        ///Specify the parameters on this order: Id
        ///</summary>
        public static Z.Data.Model.PurchaseReturnHeader SP_PurchaseReturnHeader_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long Id)
        {
            // Runs the same key-only delete through the caller's connection and transaction, so it
            // can be grouped with other calls that are given the same transaction object.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.PurchaseReturnHeader>(con, transaction, "SP_PurchaseReturnHeader_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        #endregion Table PurchaseReturnHeader
        #region Table ReceiptInDetail
        ///<summary>
        ///Specify the parameters on this order: 
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_SelectAll()
        {
            // This procedure takes no filters. The cast gives the null a definite type, so it
            // binds to the SqlParameter[] parameter as a null array rather than as an array
            // holding one null SqlParameter.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>("SP_ReceiptInDetail_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }

        ///<summary>
        ///Specify the parameters on this order: Id, SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_Select(long? Id = null, long? SalesInvoiceHeaderId = null, double? Paid = null, long? ReceiptInHeaderId = null)
        {
            // The four optional filters are always sent, each under its own name. A null one is
            // passed as a null Value, and how the procedure treats it decides whether it narrows
            // the result. Because binding is by name, these four strings must match the
            // procedure's declared parameters exactly.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>("SP_ReceiptInDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: 
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // Same null parameter array as the overload without a connection, here with the
            // caller's connection and transaction ahead of the procedure name.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>(con, transaction, "SP_ReceiptInDetail_SelectAll", CommandType.StoredProcedure,(SqlParameter[]) null);
        }

        ///<summary>
        ///Specify the parameters on this order: Id, SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction,long? Id = null, long? SalesInvoiceHeaderId = null, double? Paid = null, long? ReceiptInHeaderId = null)
        {
            // All four filters follow con and transaction and default to null. A call that names
            // only ReceiptInHeaderId: 7, for example, sends 7 for that parameter and null for Id,
            // SalesInvoiceHeaderId and Paid; which rows match is decided by the procedure.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>(con, transaction, "SP_ReceiptInDetail_Select", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_FirstOrDefault(long? Id = null, long? SalesInvoiceHeaderId = null, double? Paid = null, long? ReceiptInHeaderId = null)
        {
            // Like the PurchaseReturnHeader version, this returns the full List from ExecuteQuery
            // rather than a single item. It sends the same four filter names as
            // SP_ReceiptInDetail_Select, so a change to that procedure's parameters needs the same
            // change here.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>("SP_ReceiptInDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction,long? Id = null, long? SalesInvoiceHeaderId = null, double? Paid = null, long? ReceiptInHeaderId = null)
        {
            // Same four filters and the same List result as the overload above, with the caller's
            // connection and transaction forwarded to DbClass.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>(con, transaction, "SP_ReceiptInDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static int SP_ReceiptInDetail_Count(long? Id = null, long? SalesInvoiceHeaderId = null, double? Paid = null, long? ReceiptInHeaderId = null)
        {
            // The (int) cast requires the scalar to be a boxed Int32. A count returned as bigint
            // or DBNull.Value throws InvalidCastException, and a null result throws
            // NullReferenceException instead of giving 0.
            return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_ReceiptInDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id, SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static int SP_ReceiptInDetail_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction,long? Id = null, long? SalesInvoiceHeaderId = null, double? Paid = null, long? ReceiptInHeaderId = null)
        {
            // Same count through the caller's connection and transaction, with the same four
            // filter names and the same Int32 unboxing requirement on the scalar.
            return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_ReceiptInDetail_Count", CommandType.StoredProcedure, new SqlParameter("@Id", Id), new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: Id
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_Select_ByID(long Id)
        {
            // The key is a non-nullable long, so it is always sent with a value. The match, if
            // any, comes back inside a List typed to ReceiptInDetail.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>("SP_ReceiptInDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        ///<summary>
        ///Specify the parameters on this order: Id
        ///</summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptInDetail> SP_ReceiptInDetail_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long Id)
        {
            // Same key-only lookup, run with the caller's connection and transaction.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ReceiptInDetail>(con, transaction, "SP_ReceiptInDetail_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        ///<summary>
        ///Specify the parameters on this order: SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static Z.Data.Model.ReceiptInDetail SP_ReceiptInDetail_Insert(long SalesInvoiceHeaderId, double Paid, long ReceiptInHeaderId)
        {
            // All three arguments are value types, so none can be null, and no Id is sent. Paid is
            // passed unchanged as a double, so a payment of 12.5 arrives as 12.5. There is no
            // rounding or range check here, so a zero or negative amount also reaches the
            // procedure as given.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptInDetail>("SP_ReceiptInDetail_Insert", CommandType.StoredProcedure, new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }

        ///<summary>
        ///Specify the parameters on this order: SalesInvoiceHeaderId, Paid, ReceiptInHeaderId
        ///</summary>
        public static Z.Data.Model.ReceiptInDetail SP_ReceiptInDetail_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long SalesInvoiceHeaderId, double Paid, long ReceiptInHeaderId)
        {
            // Same three parameters as the overload above, run with the caller's connection and
            // transaction. The SalesInvoiceHeaderId and ReceiptInHeaderId values are not checked
            // here, so whether they refer to existing rows is left to the procedure and the
            // database.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptInDetail>(con, transaction, "SP_ReceiptInDetail_Insert", CommandType.StoredProcedure, new SqlParameter("@SalesInvoiceHeaderId", SalesInvoiceHeaderId), new SqlParameter("@Paid", Paid), new SqlParameter("@ReceiptInHeaderId", ReceiptInHeaderId));
        }
        #endregion Table ReceiptInDetail
    }
}
