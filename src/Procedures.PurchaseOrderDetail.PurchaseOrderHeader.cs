/*
 * Wraps stored procedures for purchase order detail lines and purchase order headers as static
 * methods on the partial Procedures class. Each method builds a fresh SqlParameter array from its
 * arguments and hands it to a DbClass helper, together with the procedure name and
 * CommandType.StoredProcedure. Every parameter is named '@' plus its argument name. Row lists go
 * through ExecuteQuery, counts through ExecuteScalar and writes through ExecuteNonQuery. Most
 * operations come in pairs: one overload forwards a caller-supplied SqlConnection and
 * SqlTransaction, and the other leaves the connection to DbClass. Nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using Z.Data.Model;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;

namespace Z.Data
{
  public static partial class Procedures
	{
///<summary>
///SP_PurchaseOrderDetail_Select
///</summary>
///<returns>List of PurchaseOrderDetail</returns>
public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_Select(SqlConnection con,SqlTransaction transaction,System.Int32? Id=null , System.Int64? ProductId=null , System.Double? Price=null , System.Int32? PurchaseOrderHeaderId=null , System.Double? Count=null , System.Double? Discount=null , System.Int32? StoreId=null , System.Int32? UnitId=null )
{
// Every one of the eight filters is sent, whether or not the caller set it. An argument left at
// its null default boxes to a null reference, so that parameter's Value is null rather than
// DBNull.Value; how that null is read is up to DbClass and the procedure. Because each value is a
// typed variable and not a literal 0, C# picks the SqlParameter(string, object) constructor and
// never the (string, SqlDbType) one.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
new SqlParameter("@ProductId", ProductId),
new SqlParameter("@Price", Price),
new SqlParameter("@PurchaseOrderHeaderId", PurchaseOrderHeaderId),
new SqlParameter("@Count", Count),
new SqlParameter("@Discount", Discount),
new SqlParameter("@StoreId", StoreId),
new SqlParameter("@UnitId", UnitId)
};
// Hands back the list exactly as DbClass.ExecuteQuery builds it, typed as PurchaseOrderDetail
// rows, with no further filtering here. The caller's con and transaction are forwarded, so the
// read runs on the connection and transaction the caller already holds.
return DbClass.ExecuteQuery<PurchaseOrderDetail>(con,transaction,"SP_PurchaseOrderDetail_Select", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_FirstOrDefault
///</summary>
///<returns>List of PurchaseOrderDetail</returns>
public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_FirstOrDefault(System.Int32? Id=null , System.Int64? ProductId=null , System.Double? Price=null , System.Int32? PurchaseOrderHeaderId=null , System.Double? Count=null , System.Double? Discount=null , System.Int32? StoreId=null , System.Int32? UnitId=null )
{
// Same eight parameter names in the same order as the Select array. If the procedures' parameter
// lists change, every detail array in this class has to be edited to match.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
new SqlParameter("@ProductId", ProductId),
new SqlParameter("@Price", Price),
new SqlParameter("@PurchaseOrderHeaderId", PurchaseOrderHeaderId),
new SqlParameter("@Count", Count),
new SqlParameter("@Discount", Discount),
new SqlParameter("@StoreId", StoreId),
new SqlParameter("@UnitId", UnitId)
};
// The return is the whole List from ExecuteQuery, not a single row, and nothing here trims it.
// Callers must take the element themselves; for example, they check for an empty list before
// reading item 0. This overload passes no connection or transaction, so DbClass decides where the
// procedure runs.
return DbClass.ExecuteQuery<PurchaseOrderDetail>("SP_PurchaseOrderDetail_FirstOrDefault", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_FirstOrDefault
///</summary>
///<returns>List of PurchaseOrderDetail</returns>
public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_FirstOrDefault(SqlConnection con,SqlTransaction transaction,System.Int32? Id=null , System.Int64? ProductId=null , System.Double? Price=null , System.Int32? PurchaseOrderHeaderId=null , System.Double? Count=null , System.Double? Discount=null , System.Int32? StoreId=null , System.Int32? UnitId=null )
{
// Builds the same parameter set as the connection-less FirstOrDefault; the two overloads differ
// only in the DbClass call below.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
new SqlParameter("@ProductId", ProductId),
new SqlParameter("@Price", Price),
new SqlParameter("@PurchaseOrderHeaderId", PurchaseOrderHeaderId),
new SqlParameter("@Count", Count),
new SqlParameter("@Discount", Discount),
new SqlParameter("@StoreId", StoreId),
new SqlParameter("@UnitId", UnitId)
};
// Forwards con and transaction, so this lookup can sit inside a unit of work the caller has
// already opened alongside other calls in this class.
return DbClass.ExecuteQuery<PurchaseOrderDetail>(con,transaction,"SP_PurchaseOrderDetail_FirstOrDefault", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Count
///</summary>
///<returns>int</returns>
public static int SP_PurchaseOrderDetail_Count(System.Int32? Id=null , System.Int64? ProductId=null , System.Double? Price=null , System.Int32? PurchaseOrderHeaderId=null , System.Double? Count=null , System.Double? Discount=null , System.Int32? StoreId=null , System.Int32? UnitId=null )
{
// Count takes the same eight optional filters as Select and FirstOrDefault. With identical
// arguments, the three procedures receive an identical parameter set, which keeps a count and its
// matching row list describing the same filter.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
new SqlParameter("@ProductId", ProductId),
new SqlParameter("@Price", Price),
new SqlParameter("@PurchaseOrderHeaderId", PurchaseOrderHeaderId),
new SqlParameter("@Count", Count),
new SqlParameter("@Discount", Discount),
new SqlParameter("@StoreId", StoreId),
new SqlParameter("@UnitId", UnitId)
};
// The (int) cast requires the scalar to convert to int. A null result makes the cast throw instead
// of yielding 0.
return (int)DbClass.ExecuteScalar("SP_PurchaseOrderDetail_Count", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Count
///</summary>
///<returns>int</returns>
public static int SP_PurchaseOrderDetail_Count(SqlConnection con,SqlTransaction transaction,System.Int32? Id=null , System.Int64? ProductId=null , System.Double? Price=null , System.Int32? PurchaseOrderHeaderId=null , System.Double? Count=null , System.Double? Discount=null , System.Int32? StoreId=null , System.Int32? UnitId=null )
{
// Same filter array as the overload above, rebuilt per call because no array is shared across
// methods.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
new SqlParameter("@ProductId", ProductId),
new SqlParameter("@Price", Price),
new SqlParameter("@PurchaseOrderHeaderId", PurchaseOrderHeaderId),
new SqlParameter("@Count", Count),
new SqlParameter("@Discount", Discount),
new SqlParameter("@StoreId", StoreId),
new SqlParameter("@UnitId", UnitId)
};
// Same cast rule as the connection-less Count, but the scalar is read on the caller's connection
// and transaction.
return (int)DbClass.ExecuteScalar(con,transaction,"SP_PurchaseOrderDetail_Count", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Select_ByID
///</summary>
///<returns>List of PurchaseOrderDetail</returns>
public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_Select_ByID(int Id)
{
// Id is a non-nullable int here, so a concrete key is always sent, unlike the optional filters in
// Select. For example, 0 goes through as the value 0, not as a missing parameter.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id)
};
// A key lookup still returns a List. Callers read the single match from it and must handle a list
// with no rows.
return DbClass.ExecuteQuery<PurchaseOrderDetail>("SP_PurchaseOrderDetail_Select_ByID", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Select_ByID
///</summary>
///<returns>List of PurchaseOrderDetail</returns>
public static List<PurchaseOrderDetail> SP_PurchaseOrderDetail_Select_ByID(SqlConnection con,SqlTransaction transaction,int Id)
{
// Single @Id parameter, built the same way as in the connection-less overload.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id)
};
// Runs the key lookup on the caller's connection and transaction, so it can follow inserts or
// updates made through the same transaction.
return DbClass.ExecuteQuery<PurchaseOrderDetail>(con,transaction,"SP_PurchaseOrderDetail_Select_ByID", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Insert
///</summary>
///<returns>PurchaseOrderDetail</returns>
public static PurchaseOrderDetail SP_PurchaseOrderDetail_Insert(long ProductId,double Price,int PurchaseOrderHeaderId,double Count,double Discount,int StoreId,int UnitId)
{
// Insert sends the seven data values and no @Id, so the key is not chosen by this method. All
// seven arguments are non-nullable, so each parameter carries a real value; for example, a zero
// Discount is sent as 0.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@ProductId",ProductId),
new SqlParameter("@Price",Price),
new SqlParameter("@PurchaseOrderHeaderId",PurchaseOrderHeaderId),
new SqlParameter("@Count",Count),
new SqlParameter("@Discount",Discount),
new SqlParameter("@StoreId",StoreId),
new SqlParameter("@UnitId",UnitId)
};
// Whatever PurchaseOrderDetail object comes back is produced by DbClass.ExecuteNonQuery<T>, not
// built here. What it holds after the write is decided by that helper.
return DbClass.ExecuteNonQuery<PurchaseOrderDetail>("SP_PurchaseOrderDetail_Insert", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Insert
///</summary>
///<returns>PurchaseOrderDetail</returns>
public static PurchaseOrderDetail SP_PurchaseOrderDetail_Insert(SqlConnection con,SqlTransaction transaction,long ProductId,double Price,int PurchaseOrderHeaderId,double Count,double Discount,int StoreId,int UnitId)
{
// Same seven parameters as the connection-less Insert, in the same order.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@ProductId",ProductId),
new SqlParameter("@Price",Price),
new SqlParameter("@PurchaseOrderHeaderId",PurchaseOrderHeaderId),
new SqlParameter("@Count",Count),
new SqlParameter("@Discount",Discount),
new SqlParameter("@StoreId",StoreId),
new SqlParameter("@UnitId",UnitId)
};
// Passing the transaction lets the insert be committed or rolled back together with other calls
// made on the same transaction.
return DbClass.ExecuteNonQuery<PurchaseOrderDetail>(con,transaction,"SP_PurchaseOrderDetail_Insert", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Update
///</summary>
///<returns>PurchaseOrderDetail</returns>
public static PurchaseOrderDetail SP_PurchaseOrderDetail_Update(int Id,long ProductId,double Price,int PurchaseOrderHeaderId,double Count,double Discount,int StoreId,int UnitId)
{
// Update sends @Id followed by the same seven values as Insert. All eight arguments are required
// and non-nullable, so callers cannot leave a column out through this method; they must pass the
// current values for fields they do not intend to change.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id),
new SqlParameter("@ProductId",ProductId),
new SqlParameter("@Price",Price),
new SqlParameter("@PurchaseOrderHeaderId",PurchaseOrderHeaderId),
new SqlParameter("@Count",Count),
new SqlParameter("@Discount",Discount),
new SqlParameter("@StoreId",StoreId),
new SqlParameter("@UnitId",UnitId)
};
// Result object comes from ExecuteNonQuery<T> exactly as for Insert; this method adds nothing to
// it.
return DbClass.ExecuteNonQuery<PurchaseOrderDetail>("SP_PurchaseOrderDetail_Update", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Update
///</summary>
///<returns>PurchaseOrderDetail</returns>
public static PurchaseOrderDetail SP_PurchaseOrderDetail_Update(SqlConnection con,SqlTransaction transaction,int Id,long ProductId,double Price,int PurchaseOrderHeaderId,double Count,double Discount,int StoreId,int UnitId)
{
// Identical parameter list to the connection-less Update, @Id first.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id),
new SqlParameter("@ProductId",ProductId),
new SqlParameter("@Price",Price),
new SqlParameter("@PurchaseOrderHeaderId",PurchaseOrderHeaderId),
new SqlParameter("@Count",Count),
new SqlParameter("@Discount",Discount),
new SqlParameter("@StoreId",StoreId),
new SqlParameter("@UnitId",UnitId)
};
// Uses the caller's transaction, so an update can be grouped with inserts or deletes of other
// detail lines for the same header.
return DbClass.ExecuteNonQuery<PurchaseOrderDetail>(con,transaction,"SP_PurchaseOrderDetail_Update", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Delete
///</summary>
///<returns>PurchaseOrderDetail</returns>
public static PurchaseOrderDetail SP_PurchaseOrderDetail_Delete(int Id)
{
// Delete needs only the key; the other columns are not sent.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id)
};
// The returned PurchaseOrderDetail is whatever ExecuteNonQuery<T> yields for a delete; this method
// does not inspect it.
return DbClass.ExecuteNonQuery<PurchaseOrderDetail>("SP_PurchaseOrderDetail_Delete", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderDetail_Delete
///</summary>
///<returns>PurchaseOrderDetail</returns>
public static PurchaseOrderDetail SP_PurchaseOrderDetail_Delete(SqlConnection con,SqlTransaction transaction,int Id)
{
// Same single @Id parameter as the connection-less Delete.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id)
};
// Deleting inside the caller's transaction lets the removal be rolled back along with related
// work.
return DbClass.ExecuteNonQuery<PurchaseOrderDetail>(con,transaction,"SP_PurchaseOrderDetail_Delete", CommandType.StoredProcedure, parameters);
}
	}
}

namespace Z.Data
{
  public static partial class Procedures
	{
///<summary>
///SP_PurchaseOrderHeader_SelectAll
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_SelectAll()
{
// Passes null instead of a parameter array, so no filter values accompany the call.
return DbClass.ExecuteQuery<PurchaseOrderHeader>("SP_PurchaseOrderHeader_SelectAll", CommandType.StoredProcedure, null);
}
///<summary>
///SP_PurchaseOrderHeader_Select
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_Select(System.Int32? Id=null , System.Int32? CompanyId=null , System.Int32? BranchId=null , System.Int32? VendorId=null , System.String Number=null , System.DateTime? Date_From=null , System.DateTime? Date_To=null , System.Double? TotalBefore=null , System.Double? DiscountFixed=null , System.Double? DiscountPercent=null , System.Double? TotalDiscount=null , System.Double? TotalAfter=null , System.String Note=null , System.Int32? UserId=null , System.Boolean? IsFinished=null )
{
// The header search sends fifteen parameters. Number and Note are strings, so their null default
// reaches SqlParameter unchanged, while the value-type filters are nullable. The date is filtered
// through the two parameters @Date_From and @Date_To, whereas Insert sends a single @Date, so the
// search and the insert do not share that parameter name.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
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
new SqlParameter("@UserId", UserId),
new SqlParameter("@IsFinished", IsFinished)
};
// Returns the header rows exactly as ExecuteQuery produces them, with no post-processing.
return DbClass.ExecuteQuery<PurchaseOrderHeader>("SP_PurchaseOrderHeader_Select", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_SelectAll
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_SelectAll(SqlConnection con,SqlTransaction transaction)
{
// Connection-aware SelectAll; it still sends null as the parameter array.
return DbClass.ExecuteQuery<PurchaseOrderHeader>(con,transaction,"SP_PurchaseOrderHeader_SelectAll", CommandType.StoredProcedure, null);
}
///<summary>
///SP_PurchaseOrderHeader_Select
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_Select(SqlConnection con,SqlTransaction transaction,System.Int32? Id=null , System.Int32? CompanyId=null , System.Int32? BranchId=null , System.Int32? VendorId=null , System.String Number=null , System.DateTime? Date_From=null , System.DateTime? Date_To=null , System.Double? TotalBefore=null , System.Double? DiscountFixed=null , System.Double? DiscountPercent=null , System.Double? TotalDiscount=null , System.Double? TotalAfter=null , System.String Note=null , System.Int32? UserId=null , System.Boolean? IsFinished=null )
{
// Same fifteen header parameters, in the same order as the connection-less Select.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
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
new SqlParameter("@UserId", UserId),
new SqlParameter("@IsFinished", IsFinished)
};
// Forwards con and transaction, so a header read can see writes made earlier in the same
// transaction.
return DbClass.ExecuteQuery<PurchaseOrderHeader>(con,transaction,"SP_PurchaseOrderHeader_Select", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_FirstOrDefault
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_FirstOrDefault(System.Int32? Id=null , System.Int32? CompanyId=null , System.Int32? BranchId=null , System.Int32? VendorId=null , System.String Number=null , System.DateTime? Date_From=null , System.DateTime? Date_To=null , System.Double? TotalBefore=null , System.Double? DiscountFixed=null , System.Double? DiscountPercent=null , System.Double? TotalDiscount=null , System.Double? TotalAfter=null , System.String Note=null , System.Int32? UserId=null , System.Boolean? IsFinished=null )
{
// Same fifteen filters as Select. As on the detail side, the FirstOrDefault name does not make
// this method return a single object.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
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
new SqlParameter("@UserId", UserId),
new SqlParameter("@IsFinished", IsFinished)
};
// Returns a List; callers take the first element and must handle an empty result.
return DbClass.ExecuteQuery<PurchaseOrderHeader>("SP_PurchaseOrderHeader_FirstOrDefault", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_FirstOrDefault
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_FirstOrDefault(SqlConnection con,SqlTransaction transaction,System.Int32? Id=null , System.Int32? CompanyId=null , System.Int32? BranchId=null , System.Int32? VendorId=null , System.String Number=null , System.DateTime? Date_From=null , System.DateTime? Date_To=null , System.Double? TotalBefore=null , System.Double? DiscountFixed=null , System.Double? DiscountPercent=null , System.Double? TotalDiscount=null , System.Double? TotalAfter=null , System.String Note=null , System.Int32? UserId=null , System.Boolean? IsFinished=null )
{
// Rebuilds the fifteen-parameter array used by the connection-less FirstOrDefault.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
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
new SqlParameter("@UserId", UserId),
new SqlParameter("@IsFinished", IsFinished)
};
// Runs the header FirstOrDefault procedure on the caller's connection and transaction.
return DbClass.ExecuteQuery<PurchaseOrderHeader>(con,transaction,"SP_PurchaseOrderHeader_FirstOrDefault", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_Count
///</summary>
///<returns>int</returns>
public static int SP_PurchaseOrderHeader_Count(System.Int32? Id=null , System.Int32? CompanyId=null , System.Int32? BranchId=null , System.Int32? VendorId=null , System.String Number=null , System.DateTime? Date_From=null , System.DateTime? Date_To=null , System.Double? TotalBefore=null , System.Double? DiscountFixed=null , System.Double? DiscountPercent=null , System.Double? TotalDiscount=null , System.Double? TotalAfter=null , System.String Note=null , System.Int32? UserId=null , System.Boolean? IsFinished=null )
{
// Count shares the Select filter set, so passing identical arguments to both describes the same
// filter to the two procedures.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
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
new SqlParameter("@UserId", UserId),
new SqlParameter("@IsFinished", IsFinished)
};
// The (int) cast requires the scalar to convert to int, so a null count throws rather than
// returning 0.
return (int)DbClass.ExecuteScalar("SP_PurchaseOrderHeader_Count", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_Count
///</summary>
///<returns>int</returns>
public static int SP_PurchaseOrderHeader_Count(SqlConnection con,SqlTransaction transaction,System.Int32? Id=null , System.Int32? CompanyId=null , System.Int32? BranchId=null , System.Int32? VendorId=null , System.String Number=null , System.DateTime? Date_From=null , System.DateTime? Date_To=null , System.Double? TotalBefore=null , System.Double? DiscountFixed=null , System.Double? DiscountPercent=null , System.Double? TotalDiscount=null , System.Double? TotalAfter=null , System.String Note=null , System.Int32? UserId=null , System.Boolean? IsFinished=null )
{
// Same fifteen parameters as the connection-less header Count.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id", Id),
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
new SqlParameter("@UserId", UserId),
new SqlParameter("@IsFinished", IsFinished)
};
// Reads the count on the caller's transaction, with the same int cast rule.
return (int)DbClass.ExecuteScalar(con,transaction,"SP_PurchaseOrderHeader_Count", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_Select_ByID
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_Select_ByID(int Id)
{
// Non-nullable Id, so a concrete key is always sent.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id)
};
// Key lookup that still returns a List of headers; callers pick the element themselves.
return DbClass.ExecuteQuery<PurchaseOrderHeader>("SP_PurchaseOrderHeader_Select_ByID", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_Select_ByID
///</summary>
///<returns>List of PurchaseOrderHeader</returns>
public static List<PurchaseOrderHeader> SP_PurchaseOrderHeader_Select_ByID(SqlConnection con,SqlTransaction transaction,int Id)
{
// Single @Id parameter, the same as the connection-less lookup.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@Id",Id)
};
// Runs the header key lookup on the caller's connection and transaction, for example to reread a
// header inside the transaction that changed it.
return DbClass.ExecuteQuery<PurchaseOrderHeader>(con,transaction,"SP_PurchaseOrderHeader_Select_ByID", CommandType.StoredProcedure, parameters);
}
///<summary>
///SP_PurchaseOrderHeader_Insert
///</summary>
///<returns>PurchaseOrderHeader</returns>
public static PurchaseOrderHeader SP_PurchaseOrderHeader_Insert(int CompanyId,int BranchId,int VendorId,string Number,System.DateTime Date,double TotalBefore,double DiscountFixed,double DiscountPercent,double TotalDiscount,double TotalAfter,string Note,int UserId,bool IsFinished)
{
// Thirteen values are sent, with no @Id, and the date goes out under the name @Date, not the
// search's Date_From/Date_To pair. TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount and
// TotalAfter are passed as given and not computed from one another here, so the caller is
// responsible for keeping them consistent. Number and Note are strings and may arrive as null.
SqlParameter[] parameters = new SqlParameter[]
{
new SqlParameter("@CompanyId",CompanyId),
new SqlParameter("@BranchId",BranchId),
new SqlParameter("@VendorId",VendorId),
new SqlParameter("@Number",Number),
new SqlParameter("@Date",Date),
new SqlParameter("@TotalBefore",TotalBefore),
new SqlParameter("@DiscountFixed",DiscountFixed),
new SqlParameter("@DiscountPercent",DiscountPercent),
new SqlParameter("@TotalDiscount",TotalDiscount),
new SqlParameter("@TotalAfter",TotalAfter),
new SqlParameter("@Note",Note),
new SqlParameter("@UserId",UserId),
new SqlParameter("@IsFinished",IsFinished)
};
// The returned PurchaseOrderHeader comes from ExecuteNonQuery<T>. This overload passes no
// connection or transaction, so the insert runs wherever DbClass sends it.
return DbClass.ExecuteNonQuery<PurchaseOrderHeader>("SP_PurchaseOrderHeader_Insert", CommandType.StoredProcedure, parameters);
}
	}
}
