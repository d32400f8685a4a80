/*
 * Wraps SQL Server stored procedures for products and product attributes as static methods. Each
 * method builds SqlParameter objects from its arguments and passes the procedure name,
 * CommandType.StoredProcedure and the array to DbClass, returning what DbClass gives back. Writes
 * (insert, update, delete) go through DbClass.ExecuteNonQuery<Product>; reads go through
 * DbClass.ExecuteQuery<ProductAttribute> and yield a List. Most operations have two overloads: one
 * leaves connection handling to DbClass, and one takes a caller's SqlConnection and SqlTransaction
 * first so the call runs inside a connection and transaction the caller manages. The methods share
 * no state, and none needs another to be called first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data
{
	public static partial class Procedures
	{
	/// <summary>
	/// Sends every field of a new product row to SP_Product_Insert. There is no Id argument, unlike
	/// SP_Product_Update, so any key for the new row is left to the procedure. Each SqlParameter
	/// takes its SQL type from the CLR type of the argument it wraps (string, int, bool, double,
	/// DateTime or their nullable forms). Changing a C# parameter type here therefore changes the
	/// type the procedure receives. Keep this parameter list in step with the transactional
	/// overload below, since both feed the same procedure.
	/// </summary>
	public static Product SP_Product_Insert(
		string Name,
		string Code,
		string AttributesName,
		string AttributesIds,
		int ProductOptionId,
		int ProductCategoryId,
		int PricingMethod,
		int SerialCount,
		 DateTime EnterDate,
		 DateTime ModifiedDate,
		string Description,
		string DetaiForPurchase,
		string DetailForSale,
		bool IsActive,
		bool ReOrderLimitAlarm,
		double ReOrderLimit,
		double ReOrderQuantity,
		bool IsWarrenty,
		int WarrentyperiodInDays,
		int ExpirationDaysAlert,
		bool NoSalesAlert,
		double NoSalesDaysAlert,
		int AccountIDStock,
		int AccountIDSales,
		int AccountIDSalesCost,
		bool IsDiscountable,
		bool IsDiscountPercent,
		double DiscountSale,
		bool IsTaxable,
		bool IsTaxPercent,
		double TaxSale,
		double? LastInQuantity,
		double? LastInPrice,
		int? LastInUnitId,
		 DateTime? LastInDate,
		int? LastOutUnitId,
		double? LastOutQuantity,
		double? LastOutPrice,
		 DateTime? LastOutDate,
		double ExtraMoney,
		double Weight,
		double Length,
		int Level1CalculationTypeId,
		double Level1Value,
		int Level2CalculationTypeId,
		double Level2Value,
		int Level3CalculationTypeId,
		double Level3Value,
		int Level4CalculationTypeId,
		double Level4Value,
		int Level5CalculationTypeId,
		double Level5Value,
		double ProductAverageCost_SmallestUnit,
		double ProductAvailableQuantity_SmallestUnit)		
	{
		// For a stored procedure, parameters bind by the name strings, not by array position. Each
		// string must therefore match the procedure's parameter name exactly, spelling included,
		// and renaming only the C# argument changes nothing on the SQL side. Nullable arguments
		// such as LastInQuantity, LastInUnitId or LastOutDate box to a null reference when they
		// hold no value. In that case the parameter's Value is null rather than a number or a
		// date. For example, a product never received has LastInDate passed as null.
		return DbClass.ExecuteNonQuery<Product>(
		"SP_Product_Insert", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Name", Name),
		new SqlParameter("@Code", Code),
		new SqlParameter("@AttributesName", AttributesName),
		new SqlParameter("@AttributesIds", AttributesIds),
		new SqlParameter("@ProductOptionId", ProductOptionId),
		new SqlParameter("@ProductCategoryId", ProductCategoryId),
		new SqlParameter("@PricingMethod", PricingMethod),
		new SqlParameter("@SerialCount", SerialCount),
		new SqlParameter("@EnterDate", EnterDate),
		new SqlParameter("@ModifiedDate", ModifiedDate),
		new SqlParameter("@Description", Description),
		new SqlParameter("@DetaiForPurchase", DetaiForPurchase),
		new SqlParameter("@DetailForSale", DetailForSale),
		new SqlParameter("@IsActive", IsActive),
		new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
		new SqlParameter("@ReOrderLimit", ReOrderLimit),
		new SqlParameter("@ReOrderQuantity", ReOrderQuantity),
		new SqlParameter("@IsWarrenty", IsWarrenty),
		new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays),
		new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert),
		new SqlParameter("@NoSalesAlert", NoSalesAlert),
		new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert),
		new SqlParameter("@AccountIDStock", AccountIDStock),
		new SqlParameter("@AccountIDSales", AccountIDSales),
		new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
		new SqlParameter("@IsDiscountable", IsDiscountable),
		new SqlParameter("@IsDiscountPercent", IsDiscountPercent),
		new SqlParameter("@DiscountSale", DiscountSale),
		new SqlParameter("@IsTaxable", IsTaxable),
		new SqlParameter("@IsTaxPercent", IsTaxPercent),
		new SqlParameter("@TaxSale", TaxSale),
		new SqlParameter("@LastInQuantity", LastInQuantity),
		new SqlParameter("@LastInPrice", LastInPrice),
		new SqlParameter("@LastInUnitId", LastInUnitId),
		new SqlParameter("@LastInDate", LastInDate),
		new SqlParameter("@LastOutUnitId", LastOutUnitId),
		new SqlParameter("@LastOutQuantity", LastOutQuantity),
		new SqlParameter("@LastOutPrice", LastOutPrice),
		new SqlParameter("@LastOutDate", LastOutDate),
		new SqlParameter("@ExtraMoney", ExtraMoney),
		new SqlParameter("@Weight", Weight),
		new SqlParameter("@Length", Length),
		new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId),
		new SqlParameter("@Level1Value", Level1Value),
		new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId),
		new SqlParameter("@Level2Value", Level2Value),
		new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId),
		new SqlParameter("@Level3Value", Level3Value),
		new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId),
		new SqlParameter("@Level4Value", Level4Value),
		new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId),
		new SqlParameter("@Level5Value", Level5Value),
		new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit),
		new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)
		}
	);
	}
	/// <summary>
	/// Runs the same insert as the overload above, with con and transaction placed before the
	/// product fields. Use it when the new product must be written in the same transaction as other
	/// calls, so that all of them commit or roll back together. For example, this could be the
	/// attribute rows read by the SP_ProductAttribute methods below.
	/// </summary>
	public static Product SP_Product_Insert(
		SqlConnection con,
		SqlTransaction transaction,
		string Name,
		string Code,
		string AttributesName,
		string AttributesIds,
		int ProductOptionId,
		int ProductCategoryId,
		int PricingMethod,
		int SerialCount,
		 DateTime EnterDate,
		 DateTime ModifiedDate,
		string Description,
		string DetaiForPurchase,
		string DetailForSale,
		bool IsActive,
		bool ReOrderLimitAlarm,
		double ReOrderLimit,
		double ReOrderQuantity,
		bool IsWarrenty,
		int WarrentyperiodInDays,
		int ExpirationDaysAlert,
		bool NoSalesAlert,
		double NoSalesDaysAlert,
		int AccountIDStock,
		int AccountIDSales,
		int AccountIDSalesCost,
		bool IsDiscountable,
		bool IsDiscountPercent,
		double DiscountSale,
		bool IsTaxable,
		bool IsTaxPercent,
		double TaxSale,
		double? LastInQuantity,
		double? LastInPrice,
		int? LastInUnitId,
		 DateTime? LastInDate,
		int? LastOutUnitId,
		double? LastOutQuantity,
		double? LastOutPrice,
		 DateTime? LastOutDate,
		double ExtraMoney,
		double Weight,
		double Length,
		int Level1CalculationTypeId,
		double Level1Value,
		int Level2CalculationTypeId,
		double Level2Value,
		int Level3CalculationTypeId,
		double Level3Value,
		int Level4CalculationTypeId,
		double Level4Value,
		int Level5CalculationTypeId,
		double Level5Value,
		double ProductAverageCost_SmallestUnit,
		double ProductAvailableQuantity_SmallestUnit)		
	{
		// con and transaction go to DbClass ahead of the procedure name. The 54 entries that
		// follow are the same names, in the same order, as in the non-transactional insert above,
		// so an edit to one list belongs in the other as well.
		return DbClass.ExecuteNonQuery<Product>(
		con,
		transaction,
		"SP_Product_Insert", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Name", Name),
		new SqlParameter("@Code", Code),
		new SqlParameter("@AttributesName", AttributesName),
		new SqlParameter("@AttributesIds", AttributesIds),
		new SqlParameter("@ProductOptionId", ProductOptionId),
		new SqlParameter("@ProductCategoryId", ProductCategoryId),
		new SqlParameter("@PricingMethod", PricingMethod),
		new SqlParameter("@SerialCount", SerialCount),
		new SqlParameter("@EnterDate", EnterDate),
		new SqlParameter("@ModifiedDate", ModifiedDate),
		new SqlParameter("@Description", Description),
		new SqlParameter("@DetaiForPurchase", DetaiForPurchase),
		new SqlParameter("@DetailForSale", DetailForSale),
		new SqlParameter("@IsActive", IsActive),
		new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
		new SqlParameter("@ReOrderLimit", ReOrderLimit),
		new SqlParameter("@ReOrderQuantity", ReOrderQuantity),
		new SqlParameter("@IsWarrenty", IsWarrenty),
		new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays),
		new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert),
		new SqlParameter("@NoSalesAlert", NoSalesAlert),
		new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert),
		new SqlParameter("@AccountIDStock", AccountIDStock),
		new SqlParameter("@AccountIDSales", AccountIDSales),
		new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
		new SqlParameter("@IsDiscountable", IsDiscountable),
		new SqlParameter("@IsDiscountPercent", IsDiscountPercent),
		new SqlParameter("@DiscountSale", DiscountSale),
		new SqlParameter("@IsTaxable", IsTaxable),
		new SqlParameter("@IsTaxPercent", IsTaxPercent),
		new SqlParameter("@TaxSale", TaxSale),
		new SqlParameter("@LastInQuantity", LastInQuantity),
		new SqlParameter("@LastInPrice", LastInPrice),
		new SqlParameter("@LastInUnitId", LastInUnitId),
		new SqlParameter("@LastInDate", LastInDate),
		new SqlParameter("@LastOutUnitId", LastOutUnitId),
		new SqlParameter("@LastOutQuantity", LastOutQuantity),
		new SqlParameter("@LastOutPrice", LastOutPrice),
		new SqlParameter("@LastOutDate", LastOutDate),
		new SqlParameter("@ExtraMoney", ExtraMoney),
		new SqlParameter("@Weight", Weight),
		new SqlParameter("@Length", Length),
		new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId),
		new SqlParameter("@Level1Value", Level1Value),
		new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId),
		new SqlParameter("@Level2Value", Level2Value),
		new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId),
		new SqlParameter("@Level3Value", Level3Value),
		new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId),
		new SqlParameter("@Level4Value", Level4Value),
		new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId),
		new SqlParameter("@Level5Value", Level5Value),
		new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit),
		new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)
		}
	);
	}

	/// <summary>
	/// Sends a full set of product values to SP_Product_Update, keyed by a long Id. Every field is
	/// a required argument, including EnterDate and the LastIn and LastOut values. A caller
	/// changing only one field still passes the current values of all the others, and what the
	/// procedure does with each is decided on the SQL side.
	/// </summary>
	public static Product SP_Product_Update(
		long Id,
		string Name,
		string Code,
		string AttributesName,
		string AttributesIds,
		int ProductOptionId,
		int ProductCategoryId,
		int PricingMethod,
		int SerialCount,
		 DateTime EnterDate,
		 DateTime ModifiedDate,
		string Description,
		string DetaiForPurchase,
		string DetailForSale,
		bool IsActive,
		bool ReOrderLimitAlarm,
		double ReOrderLimit,
		double ReOrderQuantity,
		bool IsWarrenty,
		int WarrentyperiodInDays,
		int ExpirationDaysAlert,
		bool NoSalesAlert,
		double NoSalesDaysAlert,
		int AccountIDStock,
		int AccountIDSales,
		int AccountIDSalesCost,
		bool IsDiscountable,
		bool IsDiscountPercent,
		double DiscountSale,
		bool IsTaxable,
		bool IsTaxPercent,
		double TaxSale,
		double? LastInQuantity,
		double? LastInPrice,
		int? LastInUnitId,
		 DateTime? LastInDate,
		int? LastOutUnitId,
		double? LastOutQuantity,
		double? LastOutPrice,
		 DateTime? LastOutDate,
		double ExtraMoney,
		double Weight,
		double Length,
		int Level1CalculationTypeId,
		double Level1Value,
		int Level2CalculationTypeId,
		double Level2Value,
		int Level3CalculationTypeId,
		double Level3Value,
		int Level4CalculationTypeId,
		double Level4Value,
		int Level5CalculationTypeId,
		double Level5Value,
		double ProductAverageCost_SmallestUnit,
		double ProductAvailableQuantity_SmallestUnit)		
	{
		// @Id comes first. The remaining 54 parameters carry the same names and CLR types as in
		// SP_Product_Insert. A column added to the product row therefore needs a matching argument
		// and SqlParameter in all four insert and update overloads, with the name string spelled
		// as the procedure declares it.
		return DbClass.ExecuteNonQuery<Product>(
		"SP_Product_Update", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Id", Id),
		new SqlParameter("@Name", Name),
		new SqlParameter("@Code", Code),
		new SqlParameter("@AttributesName", AttributesName),
		new SqlParameter("@AttributesIds", AttributesIds),
		new SqlParameter("@ProductOptionId", ProductOptionId),
		new SqlParameter("@ProductCategoryId", ProductCategoryId),
		new SqlParameter("@PricingMethod", PricingMethod),
		new SqlParameter("@SerialCount", SerialCount),
		new SqlParameter("@EnterDate", EnterDate),
		new SqlParameter("@ModifiedDate", ModifiedDate),
		new SqlParameter("@Description", Description),
		new SqlParameter("@DetaiForPurchase", DetaiForPurchase),
		new SqlParameter("@DetailForSale", DetailForSale),
		new SqlParameter("@IsActive", IsActive),
		new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
		new SqlParameter("@ReOrderLimit", ReOrderLimit),
		new SqlParameter("@ReOrderQuantity", ReOrderQuantity),
		new SqlParameter("@IsWarrenty", IsWarrenty),
		new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays),
		new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert),
		new SqlParameter("@NoSalesAlert", NoSalesAlert),
		new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert),
		new SqlParameter("@AccountIDStock", AccountIDStock),
		new SqlParameter("@AccountIDSales", AccountIDSales),
		new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
		new SqlParameter("@IsDiscountable", IsDiscountable),
		new SqlParameter("@IsDiscountPercent", IsDiscountPercent),
		new SqlParameter("@DiscountSale", DiscountSale),
		new SqlParameter("@IsTaxable", IsTaxable),
		new SqlParameter("@IsTaxPercent", IsTaxPercent),
		new SqlParameter("@TaxSale", TaxSale),
		new SqlParameter("@LastInQuantity", LastInQuantity),
		new SqlParameter("@LastInPrice", LastInPrice),
		new SqlParameter("@LastInUnitId", LastInUnitId),
		new SqlParameter("@LastInDate", LastInDate),
		new SqlParameter("@LastOutUnitId", LastOutUnitId),
		new SqlParameter("@LastOutQuantity", LastOutQuantity),
		new SqlParameter("@LastOutPrice", LastOutPrice),
		new SqlParameter("@LastOutDate", LastOutDate),
		new SqlParameter("@ExtraMoney", ExtraMoney),
		new SqlParameter("@Weight", Weight),
		new SqlParameter("@Length", Length),
		new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId),
		new SqlParameter("@Level1Value", Level1Value),
		new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId),
		new SqlParameter("@Level2Value", Level2Value),
		new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId),
		new SqlParameter("@Level3Value", Level3Value),
		new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId),
		new SqlParameter("@Level4Value", Level4Value),
		new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId),
		new SqlParameter("@Level5Value", Level5Value),
		new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit),
		new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)
		}
	);
	}
	/// <summary>
	/// Transactional form of the update, taking con and transaction ahead of Id. This lets the
	/// update be rolled back together with other work done on that transaction.
	/// </summary>
	public static Product SP_Product_Update(
		SqlConnection con,
		SqlTransaction transaction,
		long Id,
		string Name,
		string Code,
		string AttributesName,
		string AttributesIds,
		int ProductOptionId,
		int ProductCategoryId,
		int PricingMethod,
		int SerialCount,
		 DateTime EnterDate,
		 DateTime ModifiedDate,
		string Description,
		string DetaiForPurchase,
		string DetailForSale,
		bool IsActive,
		bool ReOrderLimitAlarm,
		double ReOrderLimit,
		double ReOrderQuantity,
		bool IsWarrenty,
		int WarrentyperiodInDays,
		int ExpirationDaysAlert,
		bool NoSalesAlert,
		double NoSalesDaysAlert,
		int AccountIDStock,
		int AccountIDSales,
		int AccountIDSalesCost,
		bool IsDiscountable,
		bool IsDiscountPercent,
		double DiscountSale,
		bool IsTaxable,
		bool IsTaxPercent,
		double TaxSale,
		double? LastInQuantity,
		double? LastInPrice,
		int? LastInUnitId,
		 DateTime? LastInDate,
		int? LastOutUnitId,
		double? LastOutQuantity,
		double? LastOutPrice,
		 DateTime? LastOutDate,
		double ExtraMoney,
		double Weight,
		double Length,
		int Level1CalculationTypeId,
		double Level1Value,
		int Level2CalculationTypeId,
		double Level2Value,
		int Level3CalculationTypeId,
		double Level3Value,
		int Level4CalculationTypeId,
		double Level4Value,
		int Level5CalculationTypeId,
		double Level5Value,
		double ProductAverageCost_SmallestUnit,
		double ProductAvailableQuantity_SmallestUnit)		
	{
		// Apart from con and transaction, this array is identical to the one in the
		// non-transactional update, starting with @Id. Keep the two lists identical when editing
		// either.
		return DbClass.ExecuteNonQuery<Product>(
		con,
		transaction,
		"SP_Product_Update", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Id", Id),
		new SqlParameter("@Name", Name),
		new SqlParameter("@Code", Code),
		new SqlParameter("@AttributesName", AttributesName),
		new SqlParameter("@AttributesIds", AttributesIds),
		new SqlParameter("@ProductOptionId", ProductOptionId),
		new SqlParameter("@ProductCategoryId", ProductCategoryId),
		new SqlParameter("@PricingMethod", PricingMethod),
		new SqlParameter("@SerialCount", SerialCount),
		new SqlParameter("@EnterDate", EnterDate),
		new SqlParameter("@ModifiedDate", ModifiedDate),
		new SqlParameter("@Description", Description),
		new SqlParameter("@DetaiForPurchase", DetaiForPurchase),
		new SqlParameter("@DetailForSale", DetailForSale),
		new SqlParameter("@IsActive", IsActive),
		new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
		new SqlParameter("@ReOrderLimit", ReOrderLimit),
		new SqlParameter("@ReOrderQuantity", ReOrderQuantity),
		new SqlParameter("@IsWarrenty", IsWarrenty),
		new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays),
		new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert),
		new SqlParameter("@NoSalesAlert", NoSalesAlert),
		new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert),
		new SqlParameter("@AccountIDStock", AccountIDStock),
		new SqlParameter("@AccountIDSales", AccountIDSales),
		new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
		new SqlParameter("@IsDiscountable", IsDiscountable),
		new SqlParameter("@IsDiscountPercent", IsDiscountPercent),
		new SqlParameter("@DiscountSale", DiscountSale),
		new SqlParameter("@IsTaxable", IsTaxable),
		new SqlParameter("@IsTaxPercent", IsTaxPercent),
		new SqlParameter("@TaxSale", TaxSale),
		new SqlParameter("@LastInQuantity", LastInQuantity),
		new SqlParameter("@LastInPrice", LastInPrice),
		new SqlParameter("@LastInUnitId", LastInUnitId),
		new SqlParameter("@LastInDate", LastInDate),
		new SqlParameter("@LastOutUnitId", LastOutUnitId),
		new SqlParameter("@LastOutQuantity", LastOutQuantity),
		new SqlParameter("@LastOutPrice", LastOutPrice),
		new SqlParameter("@LastOutDate", LastOutDate),
		new SqlParameter("@ExtraMoney", ExtraMoney),
		new SqlParameter("@Weight", Weight),
		new SqlParameter("@Length", Length),
		new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId),
		new SqlParameter("@Level1Value", Level1Value),
		new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId),
		new SqlParameter("@Level2Value", Level2Value),
		new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId),
		new SqlParameter("@Level3Value", Level3Value),
		new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId),
		new SqlParameter("@Level4Value", Level4Value),
		new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId),
		new SqlParameter("@Level5Value", Level5Value),
		new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit),
		new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)
		}
	);
	}

	/// <summary>
	/// Deletes by passing only the long Id to SP_Product_Delete. The return type is Product, as for
	/// insert and update, and the value is whatever DbClass.ExecuteNonQuery&lt;Product&gt; yields
	/// for this call.
	/// </summary>
	public static Product SP_Product_Delete(
		long Id)		
	{
		// The single @Id parameter is still passed inside an array, the same shape the insert and
		// update calls use for their longer lists.
		return DbClass.ExecuteNonQuery<Product>(
		"SP_Product_Delete", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Id", Id)
		}
	);
	}
	/// <summary>
	/// Same delete run on the caller's connection and transaction. Rolling back that transaction
	/// also undoes this delete.
	/// </summary>
	public static Product SP_Product_Delete(
		SqlConnection con,
		SqlTransaction transaction,
		long Id)		
	{
		// con and transaction precede the procedure name, as in the other transactional
		// ExecuteNonQuery calls in this class.
		return DbClass.ExecuteNonQuery<Product>(
		con,
		transaction,
		"SP_Product_Delete", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Id", Id)
		}
	);
	}

	/// <summary>
	/// Reads every row that SP_ProductAttribute_SelectAll returns, mapped by
	/// DbClass.ExecuteQuery&lt;ProductAttribute&gt; into a List&lt;ProductAttribute&gt;. No
	/// parameters are sent, so any filtering happens inside the procedure.
	/// </summary>
	public static List<ProductAttribute> SP_ProductAttribute_SelectAll()		
	{
		// This overload passes only the procedure name and command type, with no parameter array.
		return DbClass.ExecuteQuery<ProductAttribute>(
		"SP_ProductAttribute_SelectAll", CommandType.StoredProcedure);
	}
	public static List<ProductAttribute> SP_ProductAttribute_Select(
			int? Id = null,
			int? ProductId = null,
			int? AttributeValueId = null		)		
	{
		// All three parameters are built unconditionally, so the procedure always receives the
		// full set of names whether or not the caller supplied a filter.
		return DbClass.ExecuteQuery<ProductAttribute>(
		"SP_ProductAttribute_Select", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Id", Id),
		new SqlParameter("@ProductId", ProductId),
		new SqlParameter("@AttributeValueId", AttributeValueId)
		}
	);
	}
	/// <summary>
	/// Transactional form of SelectAll. Reading through the caller's transaction lets it see rows
	/// that the same transaction has written but not yet committed, such as attributes just
	/// inserted.
	/// </summary>
	public static List<ProductAttribute> SP_ProductAttribute_SelectAll(
		SqlConnection con,
		SqlTransaction transaction)		
	{
		// con and transaction are forwarded ahead of the procedure name, matching the
		// ExecuteQuery<ProductAttribute> overload used by the other transactional read.
		return DbClass.ExecuteQuery<ProductAttribute>(
		con,
		transaction,
		"SP_ProductAttribute_SelectAll", CommandType.StoredProcedure);
	}
	/// <summary>
	/// Transactional form of the filtered read. con and transaction are required and come before
	/// the optional filters, because C# requires optional parameters to follow required ones.
	/// Callers can still name a single filter, as in (con, tx, AttributeValueId: 3).
	/// </summary>
	public static List<ProductAttribute> SP_ProductAttribute_Select(
		SqlConnection con,
		SqlTransaction transaction,
			int? Id = null,
			int? ProductId = null,
			int? AttributeValueId = null		)		
	{
		// Same three null-valued or set filter parameters as the non-transactional Select, here
		// sent on the caller's connection and transaction.
		return DbClass.ExecuteQuery<ProductAttribute>(
		con,
		transaction,
		"SP_ProductAttribute_Select", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Id", Id),
		new SqlParameter("@ProductId", ProductId),
		new SqlParameter("@AttributeValueId", AttributeValueId)
		}
	);
	}

	/// <summary>
	/// Calls SP_ProductAttribute_FirstOrDefault with the same three optional filters as
	/// SP_ProductAttribute_Select. It returns the List built by ExecuteQuery rather than a single
	/// ProductAttribute. The caller picks an element from that list itself, and how many rows come
	/// back rests on the procedure.
	/// </summary>
	public static List<ProductAttribute> SP_ProductAttribute_FirstOrDefault(
			int? Id = null,
			int? ProductId = null,
			int? AttributeValueId = null		)		
	{
		// Parameter building matches SP_ProductAttribute_Select exactly; only the procedure name
		// differs. A change to the filters there belongs here too.
		return DbClass.ExecuteQuery<ProductAttribute>(
		"SP_ProductAttribute_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {
		new SqlParameter("@Id", Id),
		new SqlParameter("@ProductId", ProductId),
		new SqlParameter("@AttributeValueId", AttributeValueId)
		}
	);
	}
	}
}
