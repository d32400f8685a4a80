/*
 * Wraps SQL Server stored procedures for receipt-out details, receipt-out headers and rewards as
 * static methods on the partial Procedures class. Each method builds a SqlParameter array whose
 * names match the procedure's parameters and passes it to DbClass with the procedure name and
 * CommandType.StoredProcedure. Reads go through DbClass.ExecuteQuery<T> and return a List of the
 * model type, and counts go through DbClass.ExecuteScalar and are cast to int. Inserts, updates
 * and deletes go through DbClass.ExecuteNonQuery<T>. Every operation comes in two forms: one
 * passes no connection, and one forwards a caller-supplied SqlConnection and SqlTransaction so
 * several calls can share one transaction. The methods hold no state, and any filtering, ordering
 * or row limit happens inside the procedures, since the C# side only passes values.
 */
using System;
using Z.Data.Model;
using Z.Core.Db;

namespace Z.Data
{
    public static partial class Procedures
    {

        public static Z.Data.Model.ReceiptOutDetail SP_ReceiptOutDetail_Delete(long Id)
        {
            // SqlClient binds stored-procedure parameters by name. Renaming @Id here without
            // renaming it in SP_ReceiptOutDetail_Delete makes the call fail unless the procedure
            // gives @Id a default.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutDetail>("SP_ReceiptOutDetail_Delete", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Same delete, but con and transaction are handed to DbClass so the removal can run inside
        /// the caller's transaction. The removal then commits or rolls back with the caller's other
        /// calls, such as the header delete further down.
        /// </summary>
        public static Z.Data.Model.ReceiptOutDetail SP_ReceiptOutDetail_Delete(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , long Id)
        {
            // The connection and transaction come first, ahead of the procedure name, in this
            // DbClass overload. When both are attached to a SqlCommand, SqlClient requires the
            // transaction to belong to that same connection.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutDetail>(con , transaction , "SP_ReceiptOutDetail_Delete", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Returns all receipt-out headers the procedure yields, with no filter applied on this
        /// side. The order of the list is whatever SP_ReceiptOutHeader_SelectAll produces.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_SelectAll()
        {
            // The null is cast to SqlParameter[] so it has the array type DbClass expects. No
            // parameters are attached, and how a null array is handled is left to
            // DbClass.ExecuteQuery<T>.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>("SP_ReceiptOutHeader_SelectAll", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(null)
            );
        }

        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_Select(long? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,string Number = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,double? TotalPaid = null,string Note = null,bool? IsWithoutInvoice = null)
        {
            // Date_From and Date_To arrive as two separate DateTime parameters, unlike the single
            // Date taken by Insert and Update. How the pair is compared, including whether its
            // ends are inclusive, is decided only in SP_ReceiptOutHeader_Select.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>("SP_ReceiptOutHeader_Select", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date_From", Date_From),
                new System.Data.SqlClient.SqlParameter("@Date_To", Date_To),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Transactional form of SelectAll. When DbClass runs the command on the given transaction,
        /// rows that transaction has inserted or changed but not yet committed are visible to this
        /// read.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_SelectAll(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction)
        {
            // The cast null again means no parameters are attached. Only the connection and
            // transaction differ from the overload above.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>(con , transaction , "SP_ReceiptOutHeader_SelectAll", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(null)
            );
        }

        /// <summary>
        /// The filter list and its order match the non-transactional Select after the con and
        /// transaction arguments. Callers can therefore switch overloads by adding those two
        /// arguments, and named filter arguments keep working unchanged.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_Select(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , long? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,string Number = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,double? TotalPaid = null,string Note = null,bool? IsWithoutInvoice = null)
        {
            // Keep this parameter array in step with the one in the overload above. A filter added
            // to one but not the other makes the two forms send different parameters for the same
            // arguments.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>(con , transaction , "SP_ReceiptOutHeader_Select", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date_From", Date_From),
                new System.Data.SqlClient.SqlParameter("@Date_To", Date_To),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Takes the same ten optional filters as SP_ReceiptOutHeader_Select but calls
        /// SP_ReceiptOutHeader_FirstOrDefault, and it still returns a List. How many rows that list
        /// holds is set by the procedure, so callers pick the element themselves and must cope with
        /// a result that has no match.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_FirstOrDefault(long? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,string Number = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,double? TotalPaid = null,string Note = null,bool? IsWithoutInvoice = null)
        {
            // Example: SP_ReceiptOutHeader_FirstOrDefault(Number: "R-10", BranchId: 3) sends
            // @Number as NVarChar and @BranchId as Int. The other eight parameters carry null and
            // are not sent.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>("SP_ReceiptOutHeader_FirstOrDefault", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date_From", Date_From),
                new System.Data.SqlClient.SqlParameter("@Date_To", Date_To),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Runs the same FirstOrDefault lookup on the caller's connection and transaction. A lookup
        /// made right after an insert in that transaction can then see the new header before
        /// commit.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_FirstOrDefault(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , long? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,string Number = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,double? TotalPaid = null,string Note = null,bool? IsWithoutInvoice = null)
        {
            // Parameter names and order mirror the non-transactional FirstOrDefault. The two
            // arrays must change together.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>(con , transaction , "SP_ReceiptOutHeader_FirstOrDefault", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date_From", Date_From),
                new System.Data.SqlClient.SqlParameter("@Date_To", Date_To),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Counts receipt-out headers through DbClass.ExecuteScalar, using the same ten optional
        /// filters as the select methods. A count and a Select with identical arguments agree only
        /// if both procedures apply the filters the same way.
        /// </summary>
        public static int SP_ReceiptOutHeader_Count(long? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,string Number = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,double? TotalPaid = null,string Note = null,bool? IsWithoutInvoice = null)
        {
            // The scalar is cast straight to int. If DbClass.ExecuteScalar returns object, the
            // cast is an unboxing that needs a boxed int, so a bigint count or a DBNull result
            // would throw instead of converting.
            return (int)DbClass.ExecuteScalar("SP_ReceiptOutHeader_Count", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date_From", Date_From),
                new System.Data.SqlClient.SqlParameter("@Date_To", Date_To),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Counting on the caller's transaction includes rows that transaction has written but not
        /// committed, when DbClass runs the command on it.
        /// </summary>
        public static int SP_ReceiptOutHeader_Count(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , long? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,string Number = null,int? CompanyId = null,int? BranchId = null,int? VendorId = null,double? TotalPaid = null,string Note = null,bool? IsWithoutInvoice = null)
        {
            // Example: SP_ReceiptOutHeader_Count(con, tx, CompanyId: 2, IsWithoutInvoice: true)
            // sends only @CompanyId as Int and @IsWithoutInvoice as Bit with value 1. The other
            // eight parameters are left out.
            return (int)DbClass.ExecuteScalar(con , transaction , "SP_ReceiptOutHeader_Count", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date_From", Date_From),
                new System.Data.SqlClient.SqlParameter("@Date_To", Date_To),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_Select_ByID(long Id)
        {
            // The single @Id parameter is inferred as BigInt from the long, matching the key type
            // used by the header update and delete methods.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>("SP_ReceiptOutHeader_Select_ByID", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Rereads a header by Id inside the caller's transaction. A header written earlier in that
        /// same transaction can then be read back before it commits.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.ReceiptOutHeader> SP_ReceiptOutHeader_Select_ByID(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , long Id)
        {
            // Same one-parameter array as the overload above, routed through the
            // connection-and-transaction form of DbClass.ExecuteQuery<T>.
            return DbClass.ExecuteQuery<Z.Data.Model.ReceiptOutHeader>(con , transaction , "SP_ReceiptOutHeader_Select_ByID", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Inserts a receipt-out header. No Id is passed, so any key comes from the procedure or
        /// the table, and whether the returned ReceiptOutHeader carries that key depends on
        /// DbClass.ExecuteNonQuery&lt;T&gt;. Value-type arguments are always sent. A null Number,
        /// Note or Picture gives a parameter with null Value, which SqlClient omits, so the
        /// procedure's default applies or the call fails without one. Storing SQL NULL explicitly
        /// would take DBNull.Value, which these typed arguments cannot carry.
        /// </summary>
        public static Z.Data.Model.ReceiptOutHeader SP_ReceiptOutHeader_Insert(DateTime Date, string Number, int CompanyId, int BranchId, int VendorId, double TotalPaid, string Note, byte[] Picture, bool IsWithoutInvoice)
        {
            // Date is inferred as SqlDbType.DateTime, which cannot hold dates before 1753, so
            // passing default(DateTime) fails when the command runs. Picture is inferred as
            // VarBinary, with its size taken from the array length.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutHeader>("SP_ReceiptOutHeader_Insert", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Date", Date),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@Picture", Picture),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Transactional insert. It lets this header insert share one transaction with other calls
        /// in this class, so they commit or roll back together when the caller ends that
        /// transaction.
        /// </summary>
        public static Z.Data.Model.ReceiptOutHeader SP_ReceiptOutHeader_Insert(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , DateTime Date, string Number, int CompanyId, int BranchId, int VendorId, double TotalPaid, string Note, byte[] Picture, bool IsWithoutInvoice)
        {
            // Parameter names, order and inferred types are identical to the non-transactional
            // Insert. Only the DbClass overload differs.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutHeader>(con , transaction , "SP_ReceiptOutHeader_Insert", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Date", Date),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@Picture", Picture),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Updates header Id with all nine column values. Every value-type argument is required, so
        /// the procedure always receives a full set rather than a partial change. A null Note,
        /// Number or Picture is omitted, and what the stored column then becomes depends on the
        /// procedure's default for that parameter.
        /// </summary>
        public static Z.Data.Model.ReceiptOutHeader SP_ReceiptOutHeader_Update(long Id, DateTime Date, string Number, int CompanyId, int BranchId, int VendorId, double TotalPaid, string Note, byte[] Picture, bool IsWithoutInvoice)
        {
            // @Id is the one parameter Insert lacks. It is a long, sent as BigInt, like the header
            // select-by-id and delete methods.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutHeader>("SP_ReceiptOutHeader_Update", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date", Date),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@Picture", Picture),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Transactional update. It can follow an insert or a read in the same transaction, so the
        /// changed header commits or rolls back with them.
        /// </summary>
        public static Z.Data.Model.ReceiptOutHeader SP_ReceiptOutHeader_Update(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , long Id, DateTime Date, string Number, int CompanyId, int BranchId, int VendorId, double TotalPaid, string Note, byte[] Picture, bool IsWithoutInvoice)
        {
            // Same ten parameters as the overload above. The same DateTime range rule holds for
            // @Date, and the same null omission holds for the strings and Picture.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutHeader>(con , transaction , "SP_ReceiptOutHeader_Update", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Date", Date),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),
                new System.Data.SqlClient.SqlParameter("@BranchId", BranchId),
                new System.Data.SqlClient.SqlParameter("@VendorId", VendorId),
                new System.Data.SqlClient.SqlParameter("@TotalPaid", TotalPaid),
                new System.Data.SqlClient.SqlParameter("@Note", Note),
                new System.Data.SqlClient.SqlParameter("@Picture", Picture),
                new System.Data.SqlClient.SqlParameter("@IsWithoutInvoice", IsWithoutInvoice)})
            );
        }

        /// <summary>
        /// Deletes a receipt-out header by its long Id. Any effect on related receipt-out detail
        /// rows is decided inside SP_ReceiptOutHeader_Delete or the database, not here.
        /// </summary>
        public static Z.Data.Model.ReceiptOutHeader SP_ReceiptOutHeader_Delete(long Id)
        {
            // One @Id parameter, inferred as BigInt. The returned ReceiptOutHeader is whatever
            // DbClass.ExecuteNonQuery<T> yields for a delete.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutHeader>("SP_ReceiptOutHeader_Delete", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Transactional delete. Run after the detail delete on the same connection and
        /// transaction, it lets both removals be undone together by one rollback.
        /// </summary>
        public static Z.Data.Model.ReceiptOutHeader SP_ReceiptOutHeader_Delete(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , long Id)
        {
            // The transaction passed here must be the one opened on con, the same pairing every
            // transactional overload in this class relies on.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ReceiptOutHeader>(con , transaction , "SP_ReceiptOutHeader_Delete", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Returns all rewards from SP_Reward_SelectAll with no parameters. Any order or filtering
        /// comes from the procedure.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_SelectAll()
        {
            // The cast null again means no parameter array is passed to DbClass.ExecuteQuery<T>.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>("SP_Reward_SelectAll", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(null)
            );
        }

        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_Select(int? Id = null,string Number = null,string Name = null,int? CycleId = null,double? CycleDuration = null,double? Amount = null,string Description = null,bool? IsActive = null)
        {
            // CycleDuration and Amount are double and are inferred as Float. Any comparison the
            // procedure makes on them is therefore a floating-point comparison.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>("SP_Reward_Select", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        /// <summary>
        /// Transactional form of the reward SelectAll. When DbClass runs it on the transaction, it
        /// sees rewards that transaction has written but not yet committed.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_SelectAll(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction)
        {
            // No parameters are attached. Only the connection and transaction arguments differ
            // from the overload above.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>(con , transaction , "SP_Reward_SelectAll", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(null)
            );
        }

        /// <summary>
        /// Same eight optional filters as the non-transactional reward Select, placed after con and
        /// transaction. Named arguments carry over unchanged between the two forms.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_Select(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , int? Id = null,string Number = null,string Name = null,int? CycleId = null,double? CycleDuration = null,double? Amount = null,string Description = null,bool? IsActive = null)
        {
            // This array must stay in step with the one in the overload above, or the two forms
            // send different filters for the same call.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>(con , transaction , "SP_Reward_Select", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        /// <summary>
        /// Calls SP_Reward_FirstOrDefault with the reward filters and returns a List, not a single
        /// Reward. The row count is decided by the procedure, so the caller takes the element it
        /// wants and handles the no-match case.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_FirstOrDefault(int? Id = null,string Number = null,string Name = null,int? CycleId = null,double? CycleDuration = null,double? Amount = null,string Description = null,bool? IsActive = null)
        {
            // Example: SP_Reward_FirstOrDefault(Name: "Gold", CycleId: 4) sends @Name as NVarChar
            // and @CycleId as Int. The remaining six parameters are null and omitted.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>("SP_Reward_FirstOrDefault", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        /// <summary>
        /// Transactional FirstOrDefault for rewards. It runs on the caller's connection so the
        /// lookup can see that transaction's own uncommitted rows.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_FirstOrDefault(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , int? Id = null,string Number = null,string Name = null,int? CycleId = null,double? CycleDuration = null,double? Amount = null,string Description = null,bool? IsActive = null)
        {
            // Parameter set and order mirror the non-transactional reward FirstOrDefault and must
            // change with it.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>(con , transaction , "SP_Reward_FirstOrDefault", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        /// <summary>
        /// Counts rewards matching the optional filters through DbClass.ExecuteScalar. It matches a
        /// reward Select only if both procedures apply the filters alike.
        /// </summary>
        public static int SP_Reward_Count(int? Id = null,string Number = null,string Name = null,int? CycleId = null,double? CycleDuration = null,double? Amount = null,string Description = null,bool? IsActive = null)
        {
            // The result is cast straight to int. If DbClass.ExecuteScalar returns object, this
            // unboxing needs a boxed int, so a bigint or DBNull result would throw.
            return (int)DbClass.ExecuteScalar("SP_Reward_Count", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        /// <summary>
        /// Transactional reward count. It includes rewards the caller's transaction has inserted
        /// but not committed, when DbClass runs it on that transaction.
        /// </summary>
        public static int SP_Reward_Count(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , int? Id = null,string Number = null,string Name = null,int? CycleId = null,double? CycleDuration = null,double? Amount = null,string Description = null,bool? IsActive = null)
        {
            // Same eight parameters and the same int cast as the overload above. For example,
            // passing only CycleDuration: 1.5 sends @CycleDuration as Float and omits the rest.
            return (int)DbClass.ExecuteScalar(con , transaction , "SP_Reward_Count", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_Select_ByID(int Id)
        {
            // One parameter only. Its type follows the int key used by the reward Select and
            // Update methods rather than the long key of receipt-out headers.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>("SP_Reward_Select_ByID", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Transactional lookup by Id. It can read back a reward inserted or updated earlier in the
        /// same transaction.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Reward> SP_Reward_Select_ByID(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , int Id)
        {
            // Identical parameter array to the overload above, sent through the
            // connection-and-transaction DbClass call.
            return DbClass.ExecuteQuery<Z.Data.Model.Reward>(con , transaction , "SP_Reward_Select_ByID", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id)})
            );
        }

        /// <summary>
        /// Inserts a reward without an Id, so the key comes from the procedure or the table.
        /// CycleId, CycleDuration, Amount and IsActive are value types and are always sent. Number,
        /// Name and Description are omitted when null, leaving the procedure's default or a failure
        /// if it has none.
        /// </summary>
        public static Z.Data.Model.Reward SP_Reward_Insert(string Number, string Name, int CycleId, double CycleDuration, double Amount, string Description, bool IsActive)
        {
            // Parameter names must match SP_Reward_Insert, since SqlClient binds them by name.
            // Their position in the array does not matter for binding.
            return DbClass.ExecuteNonQuery<Z.Data.Model.Reward>("SP_Reward_Insert", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        /// <summary>
        /// Transactional reward insert. It lets the new reward commit or roll back together with
        /// the caller's other calls on that transaction.
        /// </summary>
        public static Z.Data.Model.Reward SP_Reward_Insert(System.Data.SqlClient.SqlConnection con , System.Data.SqlClient.SqlTransaction transaction , string Number, string Name, int CycleId, double CycleDuration, double Amount, string Description, bool IsActive)
        {
            // Same seven parameters and inferred types as the non-transactional insert: NVarChar
            // for strings, Int, Float and Bit for the rest.
            return DbClass.ExecuteNonQuery<Z.Data.Model.Reward>(con , transaction , "SP_Reward_Insert", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }

        /// <summary>
        /// Updates reward Id with every field. The value-type fields are always sent, so the
        /// procedure receives full values for them, while a null Number, Name or Description is
        /// omitted and left to the procedure's default.
        /// </summary>
        public static Z.Data.Model.Reward SP_Reward_Update(int Id, string Number, string Name, int CycleId, double CycleDuration, double Amount, string Description, bool IsActive)
        {
            // @Id is int, sent as Int, and comes ahead of the same seven fields Insert sends. The
            // result is whatever DbClass.ExecuteNonQuery<T> returns for Reward.
            return DbClass.ExecuteNonQuery<Z.Data.Model.Reward>("SP_Reward_Update", System.Data.CommandType.StoredProcedure, (System.Data.SqlClient.SqlParameter[])(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("@Id", Id),
                new System.Data.SqlClient.SqlParameter("@Number", Number),
                new System.Data.SqlClient.SqlParameter("@Name", Name),
                new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                new System.Data.SqlClient.SqlParameter("@CycleDuration", CycleDuration),
                new System.Data.SqlClient.SqlParameter("@Amount", Amount),
                new System.Data.SqlClient.SqlParameter("@Description", Description),
                new System.Data.SqlClient.SqlParameter("@IsActive", IsActive)})
            );
        }
    }
}
