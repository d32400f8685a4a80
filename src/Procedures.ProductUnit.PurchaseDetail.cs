/*
 * Calls SQL Server stored procedures for product units and purchase detail rows through static
 * methods of the partial class Procedures. Each method hands Z.Core.Db.DbClass a procedure name,
 * CommandType.StoredProcedure and, where the procedure takes arguments, SqlParameter objects built
 * from the method's arguments. DbClass runs the call and maps the results to Z.Data.Model types.
 * Each operation has two overloads: one lets DbClass supply the connection, and the other forwards
 * a caller's SqlConnection and SqlTransaction so that several calls can share one transaction.
 * Reads return lists, counts return an int, and writes return what DbClass.ExecuteNonQuery<T>
 * yields; no state is kept between calls.
 */
namespace Z.Data
{ 
	public static partial class Procedures
	{ 
	
		/// <summary>
		/// SP_ProductUnit_SelectAll
		/// </summary>
			///<returns>List of ProductUnit</returns>
		public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_SelectAll()
		{ 
		// Passes null in place of a parameter list because SP_ProductUnit_SelectAll takes no
		// arguments. DbClass chooses the connection and turns each returned row into a
		// ProductUnit.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>("SP_ProductUnit_SelectAll", System.Data.CommandType.StoredProcedure, null);
       }
		
			///<returns>List of ProductUnit</returns>
		public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_Select(int? Id = null, long? ProductId = null, int? UnitId = null, bool? IsSmallest = null, double? ValueOfSmallest = null, bool? IsMasterBuy = null, bool? IsMasterSale = null)
		{ 
		// Every filter is sent, even when it is unset. A null int?, long?, bool? or double? boxes
		// to a null reference, so that SqlParameter's Value is null, not DBNull.Value. The stored
		// procedure and DbClass decide how unset filters affect the rows returned. Example:
		// SP_ProductUnit_Select(ProductId: 5) sends @ProductId = 5 plus six parameters whose Value
		// is null.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>("SP_ProductUnit_Select", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
       /// <summary>
       /// Runs the same procedure as the parameterless SelectAll, but on the caller's connection
       /// and transaction. This lets the read take part in work the caller already started instead
       /// of running on a separate connection.
       /// </summary>
       public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
		{ 
		// The connection and transaction are passed through untouched. Nothing in this method
		// opens, commits or disposes them.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>(con,transaction, "SP_ProductUnit_SelectAll", System.Data.CommandType.StoredProcedure, null);
       }
		
			///<returns>List of ProductUnit</returns>
		public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, long? ProductId = null, int? UnitId = null, bool? IsSmallest = null, double? ValueOfSmallest = null, bool? IsMasterBuy = null, bool? IsMasterSale = null)
		{ 
		// Builds the same seven parameters, with the same names, as the connection-less overload.
		// A change to one overload's parameter list has to be copied to the other, or the two
		// paths will call SP_ProductUnit_Select differently.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>(con,transaction, "SP_ProductUnit_Select", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
		
		/// <summary>
		/// SP_ProductUnit_FirstOrDefault
		/// </summary>
			///<returns>List of ProductUnit</returns>
		public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_FirstOrDefault(int? Id = null, long? ProductId = null, int? UnitId = null, bool? IsSmallest = null, double? ValueOfSmallest = null, bool? IsMasterBuy = null, bool? IsMasterSale = null)
		{ 
		// Despite its name, this returns the whole List<ProductUnit> that ExecuteQuery produces
		// and picks no element itself. Callers take the first item themselves and must handle an
		// empty list. Any limiting to one row happens inside SP_ProductUnit_FirstOrDefault.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>("SP_ProductUnit_FirstOrDefault", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
       /// <summary>
       /// The connection and transaction come first because C# requires optional parameters to
       /// follow required ones. The filters can then be given by name, as in (con, tx, ProductId:
       /// 5, IsSmallest: true).
       /// </summary>
       public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, long? ProductId = null, int? UnitId = null, bool? IsSmallest = null, double? ValueOfSmallest = null, bool? IsMasterBuy = null, bool? IsMasterSale = null)
		{ 
		// Uses the same filter set and null handling as the connection-less FirstOrDefault, but on
		// the caller's transaction.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>(con,transaction, "SP_ProductUnit_FirstOrDefault", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
		
		/// <summary>
		/// SP_ProductUnit_Count
		/// </summary>
		public static int SP_ProductUnit_Count(int? Id = null, long? ProductId = null, int? UnitId = null, bool? IsSmallest = null, double? ValueOfSmallest = null, bool? IsMasterBuy = null, bool? IsMasterSale = null)
		{ 
		// Takes the same seven optional filters as SP_ProductUnit_Select and casts the value from
		// ExecuteScalar to int before returning it. SP_ProductUnit_Count decides which rows are
		// counted for each combination of filters.
		return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_ProductUnit_Count", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
		/// <summary>
		/// Transactional form of the count, useful when the count must reflect rows written earlier
		/// in the same transaction.
		/// </summary>
		public static int SP_ProductUnit_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, long? ProductId = null, int? UnitId = null, bool? IsSmallest = null, double? ValueOfSmallest = null, bool? IsMasterBuy = null, bool? IsMasterSale = null)
		{ 
		// Sends exactly the same parameters as the connection-less count, so the two overloads
		// pass the procedure the same values for the same arguments.
		return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_ProductUnit_Count", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
			
		/// <summary>
		/// SP_ProductUnit_Select_ByID
		/// </summary>
			///<returns>List of ProductUnit</returns>
		public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_Select_ByID(int Id)
		{ 
		// Id is a required int here, unlike the nullable Id filter on Select, so @Id always
		// carries a value. The result is still a List, holding whatever rows
		// SP_ProductUnit_Select_ByID returns, so callers must check that it is not empty before
		// indexing it.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>("SP_ProductUnit_Select_ByID", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id));
       }
       /// <summary>
       /// Same lookup by Id, run on the caller's connection and transaction.
       /// </summary>
       public static System.Collections.Generic.List<Z.Data.Model.ProductUnit> SP_ProductUnit_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
		{ 
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.ProductUnit>(con,transaction, "SP_ProductUnit_Select_ByID", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id));
       }
		/// <summary>
		/// No Id is sent, so any key for the new row is assigned outside this method. All six
		/// arguments are non-nullable value types, so every parameter carries a concrete value. The
		/// ProductUnit returned is whatever ExecuteNonQuery&lt;ProductUnit&gt; produces; this
		/// method does not build it.
		/// </summary>
		public static Z.Data.Model.ProductUnit SP_ProductUnit_Insert(long ProductId, int UnitId, bool IsSmallest, double ValueOfSmallest, bool IsMasterBuy, bool IsMasterSale)
		{ 
		// For stored procedures SqlClient matches parameters by name, so the "@ProductId"-style
		// names must match the procedure's parameter names exactly; their order in this call does
		// not matter.
		return 	Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ProductUnit>("SP_ProductUnit_Insert", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
       /// <summary>
       /// Transactional insert, so several units for one product can be added and then committed or
       /// rolled back together.
       /// </summary>
       public static Z.Data.Model.ProductUnit SP_ProductUnit_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long ProductId, int UnitId, bool IsSmallest, double ValueOfSmallest, bool IsMasterBuy, bool IsMasterSale)
		{ 
		// Sends the same six parameters as the connection-less insert, through the connection and
		// transaction the caller passed in.
		return 	Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ProductUnit>(con, transaction, "SP_ProductUnit_Insert", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
		/// <summary>
		/// Every column value is required and none is optional. A caller changing one field must
		/// still pass all the others, for example values first read with
		/// SP_ProductUnit_Select_ByID.
		/// </summary>
		public static Z.Data.Model.ProductUnit SP_ProductUnit_Update(int Id, long ProductId, int UnitId, bool IsSmallest, double ValueOfSmallest, bool IsMasterBuy, bool IsMasterSale)
		{ 
		// Sends @Id along with the six column values; the procedure uses them to find and change
		// the row.
		return 	Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ProductUnit>("SP_ProductUnit_Update", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
       /// <summary>
       /// Transactional update, so a read of the row and its update can run in the same
       /// transaction.
       /// </summary>
       public static Z.Data.Model.ProductUnit SP_ProductUnit_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id, long ProductId, int UnitId, bool IsSmallest, double ValueOfSmallest, bool IsMasterBuy, bool IsMasterSale)
		{ 
		// Same parameters as the connection-less update, through the caller's connection and
		// transaction.
		return 	Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ProductUnit>(con, transaction, "SP_ProductUnit_Update", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@IsSmallest", IsSmallest), new System.Data.SqlClient.SqlParameter("@ValueOfSmallest", ValueOfSmallest), new System.Data.SqlClient.SqlParameter("@IsMasterBuy", IsMasterBuy), new System.Data.SqlClient.SqlParameter("@IsMasterSale", IsMasterSale));
       }
		public static Z.Data.Model.ProductUnit SP_ProductUnit_Delete(int Id)
		{ 
		return 	Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ProductUnit>("SP_ProductUnit_Delete", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id));
       }
       /// <summary>
       /// Transactional delete, so removing a unit can be committed or rolled back together with
       /// related changes.
       /// </summary>
       public static Z.Data.Model.ProductUnit SP_ProductUnit_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
		{ 
		return 	Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.ProductUnit>(con, transaction, "SP_ProductUnit_Delete", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id));
       }
		
		/// <summary>
		/// SP_PurchaseDetail_SelectAll
		/// </summary>
			///<returns>List of PurchaseDetail</returns>
		public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_SelectAll()
		{ 
		// Same pattern as the product unit SelectAll: no parameters, and each row is mapped to a
		// PurchaseDetail.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>("SP_PurchaseDetail_SelectAll", System.Data.CommandType.StoredProcedure, null);
       }
		
			///<returns>List of PurchaseDetail</returns>
		public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_Select(long? Id = null, long? PurchaseHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, System.DateTime? ExpireDate_From = null, System.DateTime? ExpireDate_To = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null)
		{ 
		// Fourteen optional filters. ExpireDate is filtered through a From/To pair rather than a
		// single value, and on this side either end may be left null. Serial is a string, so a
		// null Serial also leaves its parameter's Value null. Id, PurchaseHeaderId and ProductId
		// are long while StoreId and UnitId are int; when a value is given, these types determine
		// the SqlDbType that SqlParameter infers. Example:
		// SP_PurchaseDetail_Select(PurchaseHeaderId: 42) sends @PurchaseHeaderId = 42 and thirteen
		// parameters whose Value is null.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>("SP_PurchaseDetail_Select", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Count", Count), new System.Data.SqlClient.SqlParameter("@Discount", Discount), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@Serial", Serial), new System.Data.SqlClient.SqlParameter("@Bonus", Bonus), new System.Data.SqlClient.SqlParameter("@Total", Total));
       }
       /// <summary>
       /// Transactional SelectAll, for reading purchase detail rows inside work the caller already
       /// started.
       /// </summary>
       public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
		{ 
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>(con,transaction, "SP_PurchaseDetail_SelectAll", System.Data.CommandType.StoredProcedure, null);
       }
		
			///<returns>List of PurchaseDetail</returns>
		public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long? Id = null, long? PurchaseHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, System.DateTime? ExpireDate_From = null, System.DateTime? ExpireDate_To = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null)
		{ 
		// Builds the same fourteen parameters as the connection-less Select. Edits to the filter
		// list must be made in both overloads so that they stay aligned.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>(con,transaction, "SP_PurchaseDetail_Select", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Count", Count), new System.Data.SqlClient.SqlParameter("@Discount", Discount), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@Serial", Serial), new System.Data.SqlClient.SqlParameter("@Bonus", Bonus), new System.Data.SqlClient.SqlParameter("@Total", Total));
       }
		
		/// <summary>
		/// SP_PurchaseDetail_FirstOrDefault
		/// </summary>
			///<returns>List of PurchaseDetail</returns>
		public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_FirstOrDefault(long? Id = null, long? PurchaseHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, System.DateTime? ExpireDate_From = null, System.DateTime? ExpireDate_To = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null)
		{ 
		// Returns the full list from ExecuteQuery, as the product unit FirstOrDefault does.
		// Choosing the single row, if any, is left to the procedure or the caller.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>("SP_PurchaseDetail_FirstOrDefault", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Count", Count), new System.Data.SqlClient.SqlParameter("@Discount", Discount), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@Serial", Serial), new System.Data.SqlClient.SqlParameter("@Bonus", Bonus), new System.Data.SqlClient.SqlParameter("@Total", Total));
       }
       /// <summary>
       /// Connection and transaction first, then the same fourteen optional filters, so callers can
       /// name only the filters they need.
       /// </summary>
       public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long? Id = null, long? PurchaseHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, System.DateTime? ExpireDate_From = null, System.DateTime? ExpireDate_To = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null)
		{ 
		// Same parameters as the connection-less FirstOrDefault, sent through the caller's
		// transaction.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>(con,transaction, "SP_PurchaseDetail_FirstOrDefault", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Count", Count), new System.Data.SqlClient.SqlParameter("@Discount", Discount), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@Serial", Serial), new System.Data.SqlClient.SqlParameter("@Bonus", Bonus), new System.Data.SqlClient.SqlParameter("@Total", Total));
       }
		
		/// <summary>
		/// SP_PurchaseDetail_Count
		/// </summary>
		public static int SP_PurchaseDetail_Count(long? Id = null, long? PurchaseHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, System.DateTime? ExpireDate_From = null, System.DateTime? ExpireDate_To = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null)
		{ 
		// Accepts the same fourteen filters as SP_PurchaseDetail_Select and casts ExecuteScalar's
		// value to int. The argument named Count filters on the Count column and is unrelated to
		// the value this method returns.
		return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_PurchaseDetail_Count", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Count", Count), new System.Data.SqlClient.SqlParameter("@Discount", Discount), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@Serial", Serial), new System.Data.SqlClient.SqlParameter("@Bonus", Bonus), new System.Data.SqlClient.SqlParameter("@Total", Total));
       }
		/// <summary>
		/// Transactional count, so rows inserted earlier in the same transaction can be counted.
		/// </summary>
		public static int SP_PurchaseDetail_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long? Id = null, long? PurchaseHeaderId = null, long? ProductId = null, int? StoreId = null, int? UnitId = null, System.DateTime? ExpireDate_From = null, System.DateTime? ExpireDate_To = null, double? Price = null, double? Count = null, double? Discount = null, double? DiscountPercent = null, string Serial = null, double? Bonus = null, double? Total = null)
		{ 
		// Identical parameter list to the connection-less count, forwarded with the caller's
		// connection and transaction.
		return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_PurchaseDetail_Count", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@ExpireDate_From", ExpireDate_From), new System.Data.SqlClient.SqlParameter("@ExpireDate_To", ExpireDate_To), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Count", Count), new System.Data.SqlClient.SqlParameter("@Discount", Discount), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@Serial", Serial), new System.Data.SqlClient.SqlParameter("@Bonus", Bonus), new System.Data.SqlClient.SqlParameter("@Total", Total));
       }
			
		/// <summary>
		/// SP_PurchaseDetail_Select_ByID
		/// </summary>
			///<returns>List of PurchaseDetail</returns>
		public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_Select_ByID(long Id)
		{ 
		// Id is a required long here, matching the long Id filter on Select. The result is a List
		// that callers must check for emptiness before reading an element.
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>("SP_PurchaseDetail_Select_ByID", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id));
       }
       /// <summary>
       /// Same lookup by Id, run inside the caller's transaction.
       /// </summary>
       public static System.Collections.Generic.List<Z.Data.Model.PurchaseDetail> SP_PurchaseDetail_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long Id)
		{ 
		return 	Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.PurchaseDetail>(con,transaction, "SP_PurchaseDetail_Select_ByID", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id));
       }
		
		/// <summary>
		/// SP_PurchaseDetail_Insert
		/// </summary>
		public static Z.Data.Model.PurchaseDetail SP_PurchaseDetail_Insert(long PurchaseHeaderId, long ProductId, int StoreId, int UnitId, System.DateTime? ExpireDate, double Price, double Count, double Discount, double DiscountPercent, string Serial, double Bonus, double Total)
		{ 
		// No Id is sent. ExpireDate is a single nullable DateTime, and a null date leaves
		// @ExpireDate's Value null; Serial may likewise be null. Price, Count, Discount,
		// DiscountPercent, Bonus and Total are sent exactly as given, and nothing here derives
		// Total from the other amounts. The PurchaseDetail returned is whatever
		// ExecuteNonQuery<PurchaseDetail> produces.
		return 	Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.PurchaseDetail>("SP_PurchaseDetail_Insert", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@PurchaseHeaderId", PurchaseHeaderId), new System.Data.SqlClient.SqlParameter("@ProductId", ProductId), new System.Data.SqlClient.SqlParameter("@StoreId", StoreId), new System.Data.SqlClient.SqlParameter("@UnitId", UnitId), new System.Data.SqlClient.SqlParameter("@ExpireDate", ExpireDate), new System.Data.SqlClient.SqlParameter("@Price", Price), new System.Data.SqlClient.SqlParameter("@Count", Count), new System.Data.SqlClient.SqlParameter("@Discount", Discount), new System.Data.SqlClient.SqlParameter("@DiscountPercent", DiscountPercent), new System.Data.SqlClient.SqlParameter("@Serial", Serial), new System.Data.SqlClient.SqlParameter("@Bonus", Bonus), new System.Data.SqlClient.SqlParameter("@Total", Total));
       }
	}
}
