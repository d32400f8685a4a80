/*
 * Wraps the stored procedures for sales invoice return details and return headers as typed static
 * methods on the shared partial Procedures class. Each method turns its arguments into
 * SqlParameter objects named after the procedure's parameters. It then passes the procedure name,
 * CommandType.StoredProcedure and that array to DbClass, which runs the call and returns mapped
 * rows or a scalar. Most operations have two overloads: one leaves the connection to DbClass, and
 * the other takes a caller's SqlConnection and SqlTransaction so that several calls can commit or
 * roll back together. The methods keep no state between calls, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.Remoting.Messaging;
using Z.Core.Db;

using Z.Data.Model;
namespace Z.Data

{
    public static partial class Procedures
    {

		
		
		public static List<SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_FirstOrDefault( SqlConnection con, SqlTransaction transaction, Int64? Id = null, Int64? SalesInvoiceReturnHeaderId = null, Int64? ProductId = null, Int32? StoreId = null, Int32? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, Double? Count = null, Double? Price = null, Double? Discount = null, String Serial = null, Double? Bonus = null, Double? Total = null, Double? MainBonus = null, Double? MainCount = null)
{
// SqlClient binds stored-procedure parameters by name, so the order of this array does not matter,
// but each name must match the procedure's parameter exactly. ExpireDate is the only filter sent
// as a From/To pair, and the other thirteen filters are single values.
return DbClass.ExecuteQuery<SalesInvoiceReturnDetail>(con, transaction , "SP_SalesInvoiceReturnDetail_FirstOrDefault",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@SalesInvoiceReturnHeaderId",SalesInvoiceReturnHeaderId),
new SqlParameter("@ProductId",ProductId),
new SqlParameter("@StoreId",StoreId),
new SqlParameter("@UnitId",UnitId),
new SqlParameter("@ExpireDate_From",ExpireDate_From),
new SqlParameter("@ExpireDate_To",ExpireDate_To),
new SqlParameter("@Count",Count),
new SqlParameter("@Price",Price),
new SqlParameter("@Discount",Discount),
new SqlParameter("@Serial",Serial),
new SqlParameter("@Bonus",Bonus),
new SqlParameter("@Total",Total),
new SqlParameter("@MainBonus",MainBonus),
new SqlParameter("@MainCount",MainCount)
});
}

/// <summary>
/// Counts detail rows with the same fifteen optional filters, on a connection that DbClass
/// supplies. The call therefore runs outside any transaction the caller holds.
/// </summary>
public static int SP_SalesInvoiceReturnDetail_Count(Int64? Id = null, Int64? SalesInvoiceReturnHeaderId = null, Int64? ProductId = null, Int32? StoreId = null, Int32? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, Double? Count = null, Double? Price = null, Double? Discount = null, String Serial = null, Double? Bonus = null, Double? Total = null, Double? MainBonus = null, Double? MainCount = null)
{
// The (int) cast unboxes the scalar, so the procedure must return a non-null SQL int. A bigint or
// decimal result throws InvalidCastException, and a NULL result throws NullReferenceException.
return (int)DbClass.ExecuteScalar("SP_SalesInvoiceReturnDetail_Count",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@SalesInvoiceReturnHeaderId",SalesInvoiceReturnHeaderId),
new SqlParameter("@ProductId",ProductId),
new SqlParameter("@StoreId",StoreId),
new SqlParameter("@UnitId",UnitId),
new SqlParameter("@ExpireDate_From",ExpireDate_From),
new SqlParameter("@ExpireDate_To",ExpireDate_To),
new SqlParameter("@Count",Count),
new SqlParameter("@Price",Price),
new SqlParameter("@Discount",Discount),
new SqlParameter("@Serial",Serial),
new SqlParameter("@Bonus",Bonus),
new SqlParameter("@Total",Total),
new SqlParameter("@MainBonus",MainBonus),
new SqlParameter("@MainCount",MainCount)
});
}

/// <summary>
/// Runs the same count inside the caller's transaction. Rows that this transaction has inserted or
/// deleted but not yet committed are counted as they stand inside it.
/// </summary>
public static int SP_SalesInvoiceReturnDetail_Count(SqlConnection con, SqlTransaction transaction, Int64? Id = null, Int64? SalesInvoiceReturnHeaderId = null, Int64? ProductId = null, Int32? StoreId = null, Int32? UnitId = null, DateTime? ExpireDate_From = null, DateTime? ExpireDate_To = null, Double? Count = null, Double? Price = null, Double? Discount = null, String Serial = null, Double? Bonus = null, Double? Total = null, Double? MainBonus = null, Double? MainCount = null)
{
// Uses the same parameter list and the same int-cast rule as the overload without a connection, so
// any change to the filters must be made in both overloads.
return (int)DbClass.ExecuteScalar(con, transaction , "SP_SalesInvoiceReturnDetail_Count",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@SalesInvoiceReturnHeaderId",SalesInvoiceReturnHeaderId),
new SqlParameter("@ProductId",ProductId),
new SqlParameter("@StoreId",StoreId),
new SqlParameter("@UnitId",UnitId),
new SqlParameter("@ExpireDate_From",ExpireDate_From),
new SqlParameter("@ExpireDate_To",ExpireDate_To),
new SqlParameter("@Count",Count),
new SqlParameter("@Price",Price),
new SqlParameter("@Discount",Discount),
new SqlParameter("@Serial",Serial),
new SqlParameter("@Bonus",Bonus),
new SqlParameter("@Total",Total),
new SqlParameter("@MainBonus",MainBonus),
new SqlParameter("@MainCount",MainCount)
});
}
public static List<SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_Select_ByID( Int64 Id)
{
// The single parameter name must match the procedure's own parameter name, because binding is by
// name.
return DbClass.ExecuteQuery<SalesInvoiceReturnDetail>( "SP_SalesInvoiceReturnDetail_Select_ByID",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id)
});
}

/// <summary>
/// Same lookup by Id, run on the caller's connection and transaction. It can therefore read a
/// detail row that was inserted earlier in that transaction and not yet committed.
/// </summary>
public static List<SalesInvoiceReturnDetail> SP_SalesInvoiceReturnDetail_Select_ByID(SqlConnection con, SqlTransaction transaction, Int64 Id)
{
return DbClass.ExecuteQuery<SalesInvoiceReturnDetail>(con, transaction , "SP_SalesInvoiceReturnDetail_Select_ByID",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id)
});
}

public static SalesInvoiceReturnDetail SP_SalesInvoiceReturnDetail_Insert( Int64 SalesInvoiceReturnHeaderId, Int64 ProductId, Int32 StoreId, Int32 UnitId, DateTime? ExpireDate, Double Count, Double Price, Double Discount, String Serial, Double Bonus, Double Total, Double MainBonus, Double MainCount)
{
// Each argument maps directly to one procedure parameter of the same name, and Double values go
// over as SQL float. The returned object comes from DbClass.ExecuteNonQuery<T>, not from these
// arguments.
return DbClass.ExecuteNonQuery<SalesInvoiceReturnDetail>( "SP_SalesInvoiceReturnDetail_Insert",CommandType.StoredProcedure, new [] {
 new SqlParameter("@SalesInvoiceReturnHeaderId",SalesInvoiceReturnHeaderId),
 new SqlParameter("@ProductId",ProductId),
 new SqlParameter("@StoreId",StoreId),
 new SqlParameter("@UnitId",UnitId),
 new SqlParameter("@ExpireDate",ExpireDate),
 new SqlParameter("@Count",Count),
 new SqlParameter("@Price",Price),
 new SqlParameter("@Discount",Discount),
 new SqlParameter("@Serial",Serial),
 new SqlParameter("@Bonus",Bonus),
 new SqlParameter("@Total",Total),
 new SqlParameter("@MainBonus",MainBonus),
 new SqlParameter("@MainCount",MainCount)
});
}

/// <summary>
/// The transactional form of the insert. If the transaction is rolled back, the inserted line is
/// rolled back with it and with any other writes made on the same transaction.
/// </summary>
public static SalesInvoiceReturnDetail SP_SalesInvoiceReturnDetail_Insert(SqlConnection con, SqlTransaction transaction, Int64 SalesInvoiceReturnHeaderId, Int64 ProductId, Int32 StoreId, Int32 UnitId, DateTime? ExpireDate, Double Count, Double Price, Double Discount, String Serial, Double Bonus, Double Total, Double MainBonus, Double MainCount)
{
return DbClass.ExecuteNonQuery<SalesInvoiceReturnDetail>(con, transaction , "SP_SalesInvoiceReturnDetail_Insert",CommandType.StoredProcedure, new [] {
 new SqlParameter("@SalesInvoiceReturnHeaderId",SalesInvoiceReturnHeaderId),
 new SqlParameter("@ProductId",ProductId),
 new SqlParameter("@StoreId",StoreId),
 new SqlParameter("@UnitId",UnitId),
 new SqlParameter("@ExpireDate",ExpireDate),
 new SqlParameter("@Count",Count),
 new SqlParameter("@Price",Price),
 new SqlParameter("@Discount",Discount),
 new SqlParameter("@Serial",Serial),
 new SqlParameter("@Bonus",Bonus),
 new SqlParameter("@Total",Total),
 new SqlParameter("@MainBonus",MainBonus),
 new SqlParameter("@MainCount",MainCount)
});
}

/// <summary>
/// Updates one detail row by Id and sends every column each time. To change only Price, the caller
/// must still pass the current values of the other twelve fields. A null ExpireDate is left out of
/// the call rather than sent as NULL.
/// </summary>
public static SalesInvoiceReturnDetail SP_SalesInvoiceReturnDetail_Update( Int64 Id, Int64 SalesInvoiceReturnHeaderId, Int64 ProductId, Int32 StoreId, Int32 UnitId, DateTime? ExpireDate, Double Count, Double Price, Double Discount, String Serial, Double Bonus, Double Total, Double MainBonus, Double MainCount)
{
// The @Id parameter is added before the thirteen insert parameters, so this method takes the
// insert's argument list with the key in front.
return DbClass.ExecuteNonQuery<SalesInvoiceReturnDetail>( "SP_SalesInvoiceReturnDetail_Update",CommandType.StoredProcedure, new [] {
 new SqlParameter("@Id",Id),
 new SqlParameter("@SalesInvoiceReturnHeaderId",SalesInvoiceReturnHeaderId),
 new SqlParameter("@ProductId",ProductId),
 new SqlParameter("@StoreId",StoreId),
 new SqlParameter("@UnitId",UnitId),
 new SqlParameter("@ExpireDate",ExpireDate),
 new SqlParameter("@Count",Count),
 new SqlParameter("@Price",Price),
 new SqlParameter("@Discount",Discount),
 new SqlParameter("@Serial",Serial),
 new SqlParameter("@Bonus",Bonus),
 new SqlParameter("@Total",Total),
 new SqlParameter("@MainBonus",MainBonus),
 new SqlParameter("@MainCount",MainCount)
});
}

/// <summary>
/// The transactional form of the update, with the same full-row argument list as the update without
/// a connection.
/// </summary>
public static SalesInvoiceReturnDetail SP_SalesInvoiceReturnDetail_Update(SqlConnection con, SqlTransaction transaction, Int64 Id, Int64 SalesInvoiceReturnHeaderId, Int64 ProductId, Int32 StoreId, Int32 UnitId, DateTime? ExpireDate, Double Count, Double Price, Double Discount, String Serial, Double Bonus, Double Total, Double MainBonus, Double MainCount)
{
return DbClass.ExecuteNonQuery<SalesInvoiceReturnDetail>(con, transaction , "SP_SalesInvoiceReturnDetail_Update",CommandType.StoredProcedure, new [] {
 new SqlParameter("@Id",Id),
 new SqlParameter("@SalesInvoiceReturnHeaderId",SalesInvoiceReturnHeaderId),
 new SqlParameter("@ProductId",ProductId),
 new SqlParameter("@StoreId",StoreId),
 new SqlParameter("@UnitId",UnitId),
 new SqlParameter("@ExpireDate",ExpireDate),
 new SqlParameter("@Count",Count),
 new SqlParameter("@Price",Price),
 new SqlParameter("@Discount",Discount),
 new SqlParameter("@Serial",Serial),
 new SqlParameter("@Bonus",Bonus),
 new SqlParameter("@Total",Total),
 new SqlParameter("@MainBonus",MainBonus),
 new SqlParameter("@MainCount",MainCount)
});
}

/// <summary>
/// Deletes a detail row by its non-nullable Id. The return value comes from
/// DbClass.ExecuteNonQuery&lt;T&gt;.
/// </summary>
public static SalesInvoiceReturnDetail SP_SalesInvoiceReturnDetail_Delete( Int64 Id)
{
return DbClass.ExecuteNonQuery<SalesInvoiceReturnDetail>( "SP_SalesInvoiceReturnDetail_Delete",CommandType.StoredProcedure, new [] {
 new SqlParameter("@Id",Id)
});
}

/// <summary>
/// Deletes inside the caller's transaction, so a later rollback restores the row.
/// </summary>
public static SalesInvoiceReturnDetail SP_SalesInvoiceReturnDetail_Delete(SqlConnection con, SqlTransaction transaction, Int64 Id)
{
return DbClass.ExecuteNonQuery<SalesInvoiceReturnDetail>(con, transaction , "SP_SalesInvoiceReturnDetail_Delete",CommandType.StoredProcedure, new [] {
 new SqlParameter("@Id",Id)
});
}
		
		
		/// <summary>
		/// Fetches every return header. It passes null instead of a parameter array, so the
		/// procedure is called with no arguments.
		/// </summary>
		public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_SelectAll()
{
return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>( "SP_SalesInvoiceReturnHeader_SelectAll",CommandType.StoredProcedure, null);
}

/// <summary>
/// Filters headers with eighteen optional parameters, and Date is the only field sent as a From/To
/// pair. IsFullPaid is a nullable Boolean and goes over as a bit. Null leaves it out of the call,
/// while false sends 0. For example, CompanyId = 2 with IsFullPaid = false sends exactly two
/// parameters.
/// </summary>
public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_Select(Int64? Id = null, Int32? CompanyId = null, Int32? BranchId = null, Int32? CustomerId = null, String Number = null, DateTime? Date_From = null,  DateTime? Date_To = null, Double? TotalBefore = null, Double? DiscountFixed = null, Double? DiscountPercent = null, Double? TotalDiscount = null, Double? TotalAfter = null, String Note = null, Double? Paid = null, Boolean? IsFullPaid = null, Int64? SalesInvoiceHeaderId = null, Double? MainDiscountFixed = null, Double? MainDiscountPercent = null)
{
// The parameter names must match SP_SalesInvoiceReturnHeader_Select, and the same list is repeated
// in the FirstOrDefault and Count methods below. A new header filter has to be added to every one
// of them.
return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>( "SP_SalesInvoiceReturnHeader_Select",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@CompanyId",CompanyId),
new SqlParameter("@BranchId",BranchId),
new SqlParameter("@CustomerId",CustomerId),
new SqlParameter("@Number",Number),
new SqlParameter("@Date_From",Date_From),
new SqlParameter("@Date_To",Date_To),
new SqlParameter("@TotalBefore",TotalBefore),
new SqlParameter("@DiscountFixed",DiscountFixed),
new SqlParameter("@DiscountPercent",DiscountPercent),
new SqlParameter("@TotalDiscount",TotalDiscount),
new SqlParameter("@TotalAfter",TotalAfter),
new SqlParameter("@Note",Note),
new SqlParameter("@Paid",Paid),
new SqlParameter("@IsFullPaid",IsFullPaid),
new SqlParameter("@SalesInvoiceHeaderId",SalesInvoiceHeaderId),
new SqlParameter("@MainDiscountFixed",MainDiscountFixed),
new SqlParameter("@MainDiscountPercent",MainDiscountPercent)
});
}

/// <summary>
/// Fetches all headers on the caller's connection and transaction, again passing null for the
/// parameter array.
/// </summary>
public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_SelectAll(SqlConnection con, SqlTransaction transaction)
{
// Because the parameter array is null, DbClass receives no parameters to add for this procedure.
return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>(con, transaction , "SP_SalesInvoiceReturnHeader_SelectAll",CommandType.StoredProcedure, null);
}

/// <summary>
/// The transactional header filter, with the same eighteen nullable parameters and the same rule
/// that a null argument leaves its parameter out of the call.
/// </summary>
public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_Select(SqlConnection con, SqlTransaction transaction, Int64? Id = null, Int32? CompanyId = null, Int32? BranchId = null, Int32? CustomerId = null, String Number = null, DateTime? Date_From = null,  DateTime? Date_To = null, Double? TotalBefore = null, Double? DiscountFixed = null, Double? DiscountPercent = null, Double? TotalDiscount = null, Double? TotalAfter = null, String Note = null, Double? Paid = null, Boolean? IsFullPaid = null, Int64? SalesInvoiceHeaderId = null, Double? MainDiscountFixed = null, Double? MainDiscountPercent = null)
{
return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>(con, transaction , "SP_SalesInvoiceReturnHeader_Select",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@CompanyId",CompanyId),
new SqlParameter("@BranchId",BranchId),
new SqlParameter("@CustomerId",CustomerId),
new SqlParameter("@Number",Number),
new SqlParameter("@Date_From",Date_From),
new SqlParameter("@Date_To",Date_To),
new SqlParameter("@TotalBefore",TotalBefore),
new SqlParameter("@DiscountFixed",DiscountFixed),
new SqlParameter("@DiscountPercent",DiscountPercent),
new SqlParameter("@TotalDiscount",TotalDiscount),
new SqlParameter("@TotalAfter",TotalAfter),
new SqlParameter("@Note",Note),
new SqlParameter("@Paid",Paid),
new SqlParameter("@IsFullPaid",IsFullPaid),
new SqlParameter("@SalesInvoiceHeaderId",SalesInvoiceHeaderId),
new SqlParameter("@MainDiscountFixed",MainDiscountFixed),
new SqlParameter("@MainDiscountPercent",MainDiscountPercent)
});
}

/// <summary>
/// Calls the header FirstOrDefault procedure with the same filters as Select. The result is still a
/// list, so selecting a single header is left to the caller.
/// </summary>
public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_FirstOrDefault(Int64? Id = null, Int32? CompanyId = null, Int32? BranchId = null, Int32? CustomerId = null, String Number = null, DateTime? Date_From = null,  DateTime? Date_To = null, Double? TotalBefore = null, Double? DiscountFixed = null, Double? DiscountPercent = null, Double? TotalDiscount = null, Double? TotalAfter = null, String Note = null, Double? Paid = null, Boolean? IsFullPaid = null, Int64? SalesInvoiceHeaderId = null, Double? MainDiscountFixed = null, Double? MainDiscountPercent = null)
{
return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>( "SP_SalesInvoiceReturnHeader_FirstOrDefault",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@CompanyId",CompanyId),
new SqlParameter("@BranchId",BranchId),
new SqlParameter("@CustomerId",CustomerId),
new SqlParameter("@Number",Number),
new SqlParameter("@Date_From",Date_From),
new SqlParameter("@Date_To",Date_To),
new SqlParameter("@TotalBefore",TotalBefore),
new SqlParameter("@DiscountFixed",DiscountFixed),
new SqlParameter("@DiscountPercent",DiscountPercent),
new SqlParameter("@TotalDiscount",TotalDiscount),
new SqlParameter("@TotalAfter",TotalAfter),
new SqlParameter("@Note",Note),
new SqlParameter("@Paid",Paid),
new SqlParameter("@IsFullPaid",IsFullPaid),
new SqlParameter("@SalesInvoiceHeaderId",SalesInvoiceHeaderId),
new SqlParameter("@MainDiscountFixed",MainDiscountFixed),
new SqlParameter("@MainDiscountPercent",MainDiscountPercent)
});
}

/// <summary>
/// Runs the same FirstOrDefault lookup inside the caller's transaction, so it can find a header
/// that this transaction has written.
/// </summary>
public static List<SalesInvoiceReturnHeader> SP_SalesInvoiceReturnHeader_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Int64? Id = null, Int32? CompanyId = null, Int32? BranchId = null, Int32? CustomerId = null, String Number = null, DateTime? Date_From = null,  DateTime? Date_To = null, Double? TotalBefore = null, Double? DiscountFixed = null, Double? DiscountPercent = null, Double? TotalDiscount = null, Double? TotalAfter = null, String Note = null, Double? Paid = null, Boolean? IsFullPaid = null, Int64? SalesInvoiceHeaderId = null, Double? MainDiscountFixed = null, Double? MainDiscountPercent = null)
{
return DbClass.ExecuteQuery<SalesInvoiceReturnHeader>(con, transaction , "SP_SalesInvoiceReturnHeader_FirstOrDefault",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@CompanyId",CompanyId),
new SqlParameter("@BranchId",BranchId),
new SqlParameter("@CustomerId",CustomerId),
new SqlParameter("@Number",Number),
new SqlParameter("@Date_From",Date_From),
new SqlParameter("@Date_To",Date_To),
new SqlParameter("@TotalBefore",TotalBefore),
new SqlParameter("@DiscountFixed",DiscountFixed),
new SqlParameter("@DiscountPercent",DiscountPercent),
new SqlParameter("@TotalDiscount",TotalDiscount),
new SqlParameter("@TotalAfter",TotalAfter),
new SqlParameter("@Note",Note),
new SqlParameter("@Paid",Paid),
new SqlParameter("@IsFullPaid",IsFullPaid),
new SqlParameter("@SalesInvoiceHeaderId",SalesInvoiceHeaderId),
new SqlParameter("@MainDiscountFixed",MainDiscountFixed),
new SqlParameter("@MainDiscountPercent",MainDiscountPercent)
});
}

/// <summary>
/// Counts headers with the same eighteen optional filters, on a connection that DbClass supplies
/// rather than on a caller's transaction.
/// </summary>
public static int SP_SalesInvoiceReturnHeader_Count(Int64? Id = null, Int32? CompanyId = null, Int32? BranchId = null, Int32? CustomerId = null, String Number = null, DateTime? Date_From = null,  DateTime? Date_To = null, Double? TotalBefore = null, Double? DiscountFixed = null, Double? DiscountPercent = null, Double? TotalDiscount = null, Double? TotalAfter = null, String Note = null, Double? Paid = null, Boolean? IsFullPaid = null, Int64? SalesInvoiceHeaderId = null, Double? MainDiscountFixed = null, Double? MainDiscountPercent = null)
{
// As with the detail count, the unboxing cast requires the procedure to return a non-null SQL int.
// Any other scalar type, or NULL, throws here before the caller receives a number.
return (int)DbClass.ExecuteScalar("SP_SalesInvoiceReturnHeader_Count",CommandType.StoredProcedure, new [] {
new SqlParameter("@Id",Id),
new SqlParameter("@CompanyId",CompanyId),
new SqlParameter("@BranchId",BranchId),
new SqlParameter("@CustomerId",CustomerId),
new SqlParameter("@Number",Number),
new SqlParameter("@Date_From",Date_From),
new SqlParameter("@Date_To",Date_To),
new SqlParameter("@TotalBefore",TotalBefore),
new SqlParameter("@DiscountFixed",DiscountFixed),
new SqlParameter("@DiscountPercent",DiscountPercent),
new SqlParameter("@TotalDiscount",TotalDiscount),
new SqlParameter("@TotalAfter",TotalAfter),
new SqlParameter("@Note",Note),
new SqlParameter("@Paid",Paid),
new SqlParameter("@IsFullPaid",IsFullPaid),
new SqlParameter("@SalesInvoiceHeaderId",SalesInvoiceHeaderId),
new SqlParameter("@MainDiscountFixed",MainDiscountFixed),
new SqlParameter("@MainDiscountPercent",MainDiscountPercent)
});
}

    }
}
