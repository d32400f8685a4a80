/*
 * Wraps three stored procedures that read product rows (SP_Product_Select, SP_Product_SelectAll
 * and SP_Product_FirstOrDefault) as static methods. Each method hands the procedure name,
 * CommandType.StoredProcedure and a set of SqlParameter objects to
 * Z.Core.Db.DbClass.ExecuteQuery<Model.Product>, and returns the List<Product> it gives back
 * unchanged. The three filtered methods take the same 59 optional arguments and turn each one into
 * a parameter of the same name, so a caller sets only the arguments it needs, by name. Two
 * overloads also take a SqlConnection and SqlTransaction so the read can run inside a transaction
 * the caller has already started. The class keeps no state between calls, and the methods can be
 * called in any order.
 */
using Z.Core.Db;
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Entity.Core.Objects;
using System.Data;
using System.Data.SqlClient;

namespace Z.Data
{
    public static partial class Procedures
    {

        /// <summary>
        /// Runs SP_Product_Select without a connection or transaction from the caller, using the
        /// ExecuteQuery overload that takes only a procedure name. Every argument defaults to null,
        /// and C# named arguments let a caller write SP_Product_Select(Code: "A1", IsActive: true),
        /// leaving the other 57 at null. With SqlClient, a parameter whose Value is null (rather
        /// than DBNull.Value) is not sent as a SQL NULL, so the procedure uses its own declared
        /// default for that parameter. How those defaults and the supplied values act as filters is
        /// decided inside the procedure, not here.
        /// </summary>
        public static List<Product> SP_Product_Select(long? Id = null ,  string Name = null ,  string Code = null ,  string AttributesName = null ,  string AttributesIds = null ,  int? ProductOptionId = null ,  int? ProductCategoryId = null ,  int? PricingMethod = null ,  int? SerialCount = null ,  DateTime? EnterDate_From = null, DateTime? EnterDate_To = null ,  DateTime? ModifiedDate_From = null, DateTime? ModifiedDate_To = null ,  string Description = null ,  string DetaiForPurchase = null ,  string DetailForSale = null ,  bool? IsActive = null ,  bool? ReOrderLimitAlarm = null ,  double? ReOrderLimit = null ,  double? ReOrderQuantity = null ,  bool? IsWarrenty = null ,  int? WarrentyperiodInDays = null ,  int? ExpirationDaysAlert = null ,  bool? NoSalesAlert = null ,  double? NoSalesDaysAlert = null ,  int? AccountIDStock = null ,  int? AccountIDSales = null ,  int? AccountIDSalesCost = null ,  bool? IsDiscountable = null ,  bool? IsDiscountPercent = null ,  double? DiscountSale = null ,  bool? IsTaxable = null ,  bool? IsTaxPercent = null ,  double? TaxSale = null ,  double? LastInQuantity = null ,  double? LastInPrice = null ,  int? LastInUnitId = null ,  DateTime? LastInDate_From = null, DateTime? LastInDate_To = null ,  int? LastOutUnitId = null ,  double? LastOutQuantity = null ,  double? LastOutPrice = null ,  DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null ,  double? ExtraMoney = null ,  double? Weight = null ,  double? Length = null ,  int? Level1CalculationTypeId = null ,  double? Level1Value = null ,  int? Level2CalculationTypeId = null ,  double? Level2Value = null ,  int? Level3CalculationTypeId = null ,  double? Level3Value = null ,  int? Level4CalculationTypeId = null ,  double? Level4Value = null ,  int? Level5CalculationTypeId = null ,  double? Level5Value = null ,  double? ProductAverageCost_SmallestUnit = null ,  double? ProductAvailableQuantity_SmallestUnit = null)
        {
            // Each SqlParameter is built with the (string, object) constructor, so its SQL type is
            // inferred from the boxed runtime value: string becomes NVarChar, long BigInt, int
            // Int, double Float, bool Bit, and DateTime the older DateTime type. In the example
            // above, @Code goes as NVarChar 'A1' and @IsActive as Bit 1. Because the command type
            // is StoredProcedure, parameters bind by name. Their order here does not matter, but
            // every name must match the procedure's declared name exactly as spelled here, for
            // example @DetaiForPurchase, @IsWarrenty and @WarrentyperiodInDays.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.Product>("SP_Product_Select" , CommandType.StoredProcedure ,
            new SqlParameter("@Id", Id) ,
            new SqlParameter("@Name", Name) ,
            new SqlParameter("@Code", Code) ,
            new SqlParameter("@AttributesName", AttributesName) ,
            new SqlParameter("@AttributesIds", AttributesIds) ,
            new SqlParameter("@ProductOptionId", ProductOptionId) ,
            new SqlParameter("@ProductCategoryId", ProductCategoryId) ,
            new SqlParameter("@PricingMethod", PricingMethod) ,
            new SqlParameter("@SerialCount", SerialCount) ,
            new SqlParameter("@EnterDate_From", EnterDate_From) ,
            new SqlParameter("@EnterDate_To", EnterDate_To) ,
            new SqlParameter("@ModifiedDate_From", ModifiedDate_From) ,
            new SqlParameter("@ModifiedDate_To", ModifiedDate_To) ,
            new SqlParameter("@Description", Description) ,
            new SqlParameter("@DetaiForPurchase", DetaiForPurchase) ,
            new SqlParameter("@DetailForSale", DetailForSale) ,
            new SqlParameter("@IsActive", IsActive) ,
            new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm) ,
            new SqlParameter("@ReOrderLimit", ReOrderLimit) ,
            new SqlParameter("@ReOrderQuantity", ReOrderQuantity) ,
            new SqlParameter("@IsWarrenty", IsWarrenty) ,
            new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays) ,
            new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert) ,
            new SqlParameter("@NoSalesAlert", NoSalesAlert) ,
            new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert) ,
            new SqlParameter("@AccountIDStock", AccountIDStock) ,
            new SqlParameter("@AccountIDSales", AccountIDSales) ,
            new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost) ,
            new SqlParameter("@IsDiscountable", IsDiscountable) ,
            new SqlParameter("@IsDiscountPercent", IsDiscountPercent) ,
            new SqlParameter("@DiscountSale", DiscountSale) ,
            new SqlParameter("@IsTaxable", IsTaxable) ,
            new SqlParameter("@IsTaxPercent", IsTaxPercent) ,
            new SqlParameter("@TaxSale", TaxSale) ,
            new SqlParameter("@LastInQuantity", LastInQuantity) ,
            new SqlParameter("@LastInPrice", LastInPrice) ,
            new SqlParameter("@LastInUnitId", LastInUnitId) ,
            new SqlParameter("@LastInDate_From", LastInDate_From) ,
            new SqlParameter("@LastInDate_To", LastInDate_To) ,
            new SqlParameter("@LastOutUnitId", LastOutUnitId) ,
            new SqlParameter("@LastOutQuantity", LastOutQuantity) ,
            new SqlParameter("@LastOutPrice", LastOutPrice) ,
            new SqlParameter("@LastOutDate_From", LastOutDate_From) ,
            new SqlParameter("@LastOutDate_To", LastOutDate_To) ,
            new SqlParameter("@ExtraMoney", ExtraMoney) ,
            new SqlParameter("@Weight", Weight) ,
            new SqlParameter("@Length", Length) ,
            new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId) ,
            new SqlParameter("@Level1Value", Level1Value) ,
            new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId) ,
            new SqlParameter("@Level2Value", Level2Value) ,
            new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId) ,
            new SqlParameter("@Level3Value", Level3Value) ,
            new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId) ,
            new SqlParameter("@Level4Value", Level4Value) ,
            new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId) ,
            new SqlParameter("@Level5Value", Level5Value) ,
            new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit) ,
            new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)

            );
        }
        /// <summary>
        /// Returns the rows SP_Product_SelectAll gives back, sending no filter parameters at all.
        /// The caller passes the connection and transaction, so the read can run inside that
        /// transaction and see changes earlier commands in it have made but not yet committed. This
        /// overload, which needs a connection and transaction, is the only way this class reaches
        /// SelectAll. A caller that wants a filtered read without a transaction uses the first
        /// SP_Product_Select instead.
        /// </summary>
        public static List<Product> SP_Product_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // No SqlParameter arguments follow the command type, so the procedure name and
            // CommandType.StoredProcedure are all that is sent. The list ExecuteQuery builds goes
            // straight back to the caller. When the table has no rows, that list comes from zero
            // rows, so callers should check Count before reading an element rather than assume one
            // is there.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.Product>(con, transaction, "SP_Product_SelectAll" , CommandType.StoredProcedure);
        }
        /// <summary>
        /// Same filter set and procedure as the first SP_Product_Select, but run on the caller's
        /// SqlConnection and SqlTransaction. These two come first because C# requires the 59
        /// optional parameters to follow any required ones. The two overloads must be kept in step:
        /// a parameter added to one and not the other makes the same query behave differently
        /// depending on whether a transaction is in use. Date columns are filtered through pairs
        /// such as EnterDate_From and EnterDate_To. Either bound may be left null, and how an open
        /// end is treated is up to the procedure.
        /// </summary>
        public static List<Product> SP_Product_Select(SqlConnection con, SqlTransaction transaction, long? Id = null ,  string Name = null ,  string Code = null ,  string AttributesName = null ,  string AttributesIds = null ,  int? ProductOptionId = null ,  int? ProductCategoryId = null ,  int? PricingMethod = null ,  int? SerialCount = null ,  DateTime? EnterDate_From = null, DateTime? EnterDate_To = null ,  DateTime? ModifiedDate_From = null, DateTime? ModifiedDate_To = null ,  string Description = null ,  string DetaiForPurchase = null ,  string DetailForSale = null ,  bool? IsActive = null ,  bool? ReOrderLimitAlarm = null ,  double? ReOrderLimit = null ,  double? ReOrderQuantity = null ,  bool? IsWarrenty = null ,  int? WarrentyperiodInDays = null ,  int? ExpirationDaysAlert = null ,  bool? NoSalesAlert = null ,  double? NoSalesDaysAlert = null ,  int? AccountIDStock = null ,  int? AccountIDSales = null ,  int? AccountIDSalesCost = null ,  bool? IsDiscountable = null ,  bool? IsDiscountPercent = null ,  double? DiscountSale = null ,  bool? IsTaxable = null ,  bool? IsTaxPercent = null ,  double? TaxSale = null ,  double? LastInQuantity = null ,  double? LastInPrice = null ,  int? LastInUnitId = null ,  DateTime? LastInDate_From = null, DateTime? LastInDate_To = null ,  int? LastOutUnitId = null ,  double? LastOutQuantity = null ,  double? LastOutPrice = null ,  DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null ,  double? ExtraMoney = null ,  double? Weight = null ,  double? Length = null ,  int? Level1CalculationTypeId = null ,  double? Level1Value = null ,  int? Level2CalculationTypeId = null ,  double? Level2Value = null ,  int? Level3CalculationTypeId = null ,  double? Level3Value = null ,  int? Level4CalculationTypeId = null ,  double? Level4Value = null ,  int? Level5CalculationTypeId = null ,  double? Level5Value = null ,  double? ProductAverageCost_SmallestUnit = null ,  double? ProductAvailableQuantity_SmallestUnit = null)
        {
            // The parameter list matches the one above item for item, with con and transaction
            // placed ahead of the procedure name. The DateTime inference noted earlier applies
            // here too. A value before the year 1753, such as DateTime.MinValue, is out of range
            // for the SQL DateTime type and makes SqlClient throw when the command runs, not when
            // the SqlParameter is built. A value of null for any of the date bounds avoids that,
            // since it is not sent at all.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.Product>(con, transaction, "SP_Product_Select" , CommandType.StoredProcedure ,
            new SqlParameter("@Id", Id) ,
            new SqlParameter("@Name", Name) ,
            new SqlParameter("@Code", Code) ,
            new SqlParameter("@AttributesName", AttributesName) ,
            new SqlParameter("@AttributesIds", AttributesIds) ,
            new SqlParameter("@ProductOptionId", ProductOptionId) ,
            new SqlParameter("@ProductCategoryId", ProductCategoryId) ,
            new SqlParameter("@PricingMethod", PricingMethod) ,
            new SqlParameter("@SerialCount", SerialCount) ,
            new SqlParameter("@EnterDate_From", EnterDate_From) ,
            new SqlParameter("@EnterDate_To", EnterDate_To) ,
            new SqlParameter("@ModifiedDate_From", ModifiedDate_From) ,
            new SqlParameter("@ModifiedDate_To", ModifiedDate_To) ,
            new SqlParameter("@Description", Description) ,
            new SqlParameter("@DetaiForPurchase", DetaiForPurchase) ,
            new SqlParameter("@DetailForSale", DetailForSale) ,
            new SqlParameter("@IsActive", IsActive) ,
            new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm) ,
            new SqlParameter("@ReOrderLimit", ReOrderLimit) ,
            new SqlParameter("@ReOrderQuantity", ReOrderQuantity) ,
            new SqlParameter("@IsWarrenty", IsWarrenty) ,
            new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays) ,
            new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert) ,
            new SqlParameter("@NoSalesAlert", NoSalesAlert) ,
            new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert) ,
            new SqlParameter("@AccountIDStock", AccountIDStock) ,
            new SqlParameter("@AccountIDSales", AccountIDSales) ,
            new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost) ,
            new SqlParameter("@IsDiscountable", IsDiscountable) ,
            new SqlParameter("@IsDiscountPercent", IsDiscountPercent) ,
            new SqlParameter("@DiscountSale", DiscountSale) ,
            new SqlParameter("@IsTaxable", IsTaxable) ,
            new SqlParameter("@IsTaxPercent", IsTaxPercent) ,
            new SqlParameter("@TaxSale", TaxSale) ,
            new SqlParameter("@LastInQuantity", LastInQuantity) ,
            new SqlParameter("@LastInPrice", LastInPrice) ,
            new SqlParameter("@LastInUnitId", LastInUnitId) ,
            new SqlParameter("@LastInDate_From", LastInDate_From) ,
            new SqlParameter("@LastInDate_To", LastInDate_To) ,
            new SqlParameter("@LastOutUnitId", LastOutUnitId) ,
            new SqlParameter("@LastOutQuantity", LastOutQuantity) ,
            new SqlParameter("@LastOutPrice", LastOutPrice) ,
            new SqlParameter("@LastOutDate_From", LastOutDate_From) ,
            new SqlParameter("@LastOutDate_To", LastOutDate_To) ,
            new SqlParameter("@ExtraMoney", ExtraMoney) ,
            new SqlParameter("@Weight", Weight) ,
            new SqlParameter("@Length", Length) ,
            new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId) ,
            new SqlParameter("@Level1Value", Level1Value) ,
            new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId) ,
            new SqlParameter("@Level2Value", Level2Value) ,
            new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId) ,
            new SqlParameter("@Level3Value", Level3Value) ,
            new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId) ,
            new SqlParameter("@Level4Value", Level4Value) ,
            new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId) ,
            new SqlParameter("@Level5Value", Level5Value) ,
            new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit) ,
            new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)

            );
        }
        /// <summary>
        /// Calls SP_Product_FirstOrDefault with the same 59 filters as SP_Product_Select and
        /// without a caller-supplied connection. Despite the name, the return type is still
        /// List&lt;Product&gt;, and how many rows come back is decided by the procedure. A caller
        /// that wants one product takes the first element itself and must handle an empty list when
        /// nothing matches. No overload taking a connection and transaction exists for this
        /// procedure, so it cannot join a caller's transaction through this class.
        /// </summary>
        public static List<Product> SP_Product_FirstOrDefault(long? Id = null ,  string Name = null ,  string Code = null ,  string AttributesName = null ,  string AttributesIds = null ,  int? ProductOptionId = null ,  int? ProductCategoryId = null ,  int? PricingMethod = null ,  int? SerialCount = null ,  DateTime? EnterDate_From = null, DateTime? EnterDate_To = null ,  DateTime? ModifiedDate_From = null, DateTime? ModifiedDate_To = null ,  string Description = null ,  string DetaiForPurchase = null ,  string DetailForSale = null ,  bool? IsActive = null ,  bool? ReOrderLimitAlarm = null ,  double? ReOrderLimit = null ,  double? ReOrderQuantity = null ,  bool? IsWarrenty = null ,  int? WarrentyperiodInDays = null ,  int? ExpirationDaysAlert = null ,  bool? NoSalesAlert = null ,  double? NoSalesDaysAlert = null ,  int? AccountIDStock = null ,  int? AccountIDSales = null ,  int? AccountIDSalesCost = null ,  bool? IsDiscountable = null ,  bool? IsDiscountPercent = null ,  double? DiscountSale = null ,  bool? IsTaxable = null ,  bool? IsTaxPercent = null ,  double? TaxSale = null ,  double? LastInQuantity = null ,  double? LastInPrice = null ,  int? LastInUnitId = null ,  DateTime? LastInDate_From = null, DateTime? LastInDate_To = null ,  int? LastOutUnitId = null ,  double? LastOutQuantity = null ,  double? LastOutPrice = null ,  DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null ,  double? ExtraMoney = null ,  double? Weight = null ,  double? Length = null ,  int? Level1CalculationTypeId = null ,  double? Level1Value = null ,  int? Level2CalculationTypeId = null ,  double? Level2Value = null ,  int? Level3CalculationTypeId = null ,  double? Level3Value = null ,  int? Level4CalculationTypeId = null ,  double? Level4Value = null ,  int? Level5CalculationTypeId = null ,  double? Level5Value = null ,  double? ProductAverageCost_SmallestUnit = null ,  double? ProductAvailableQuantity_SmallestUnit = null)
        {
            // Only the procedure name differs from the call in the first SP_Product_Select; the
            // parameter names, order and inferred types are identical. A change to the product
            // filter set therefore has to be made in all three parameterised methods, and matched
            // in both procedures. As elsewhere, a null argument leaves that parameter to the
            // procedure's default. Calling this method with no arguments at all builds 59
            // parameters, none of which carry a value, so the result rests entirely on those
            // defaults.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.Product>("SP_Product_FirstOrDefault" , CommandType.StoredProcedure ,
            new SqlParameter("@Id", Id) ,
            new SqlParameter("@Name", Name) ,
            new SqlParameter("@Code", Code) ,
            new SqlParameter("@AttributesName", AttributesName) ,
            new SqlParameter("@AttributesIds", AttributesIds) ,
            new SqlParameter("@ProductOptionId", ProductOptionId) ,
            new SqlParameter("@ProductCategoryId", ProductCategoryId) ,
            new SqlParameter("@PricingMethod", PricingMethod) ,
            new SqlParameter("@SerialCount", SerialCount) ,
            new SqlParameter("@EnterDate_From", EnterDate_From) ,
            new SqlParameter("@EnterDate_To", EnterDate_To) ,
            new SqlParameter("@ModifiedDate_From", ModifiedDate_From) ,
            new SqlParameter("@ModifiedDate_To", ModifiedDate_To) ,
            new SqlParameter("@Description", Description) ,
            new SqlParameter("@DetaiForPurchase", DetaiForPurchase) ,
            new SqlParameter("@DetailForSale", DetailForSale) ,
            new SqlParameter("@IsActive", IsActive) ,
            new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm) ,
            new SqlParameter("@ReOrderLimit", ReOrderLimit) ,
            new SqlParameter("@ReOrderQuantity", ReOrderQuantity) ,
            new SqlParameter("@IsWarrenty", IsWarrenty) ,
            new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays) ,
            new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert) ,
            new SqlParameter("@NoSalesAlert", NoSalesAlert) ,
            new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert) ,
            new SqlParameter("@AccountIDStock", AccountIDStock) ,
            new SqlParameter("@AccountIDSales", AccountIDSales) ,
            new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost) ,
            new SqlParameter("@IsDiscountable", IsDiscountable) ,
            new SqlParameter("@IsDiscountPercent", IsDiscountPercent) ,
            new SqlParameter("@DiscountSale", DiscountSale) ,
            new SqlParameter("@IsTaxable", IsTaxable) ,
            new SqlParameter("@IsTaxPercent", IsTaxPercent) ,
            new SqlParameter("@TaxSale", TaxSale) ,
            new SqlParameter("@LastInQuantity", LastInQuantity) ,
            new SqlParameter("@LastInPrice", LastInPrice) ,
            new SqlParameter("@LastInUnitId", LastInUnitId) ,
            new SqlParameter("@LastInDate_From", LastInDate_From) ,
            new SqlParameter("@LastInDate_To", LastInDate_To) ,
            new SqlParameter("@LastOutUnitId", LastOutUnitId) ,
            new SqlParameter("@LastOutQuantity", LastOutQuantity) ,
            new SqlParameter("@LastOutPrice", LastOutPrice) ,
            new SqlParameter("@LastOutDate_From", LastOutDate_From) ,
            new SqlParameter("@LastOutDate_To", LastOutDate_To) ,
            new SqlParameter("@ExtraMoney", ExtraMoney) ,
            new SqlParameter("@Weight", Weight) ,
            new SqlParameter("@Length", Length) ,
            new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId) ,
            new SqlParameter("@Level1Value", Level1Value) ,
            new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId) ,
            new SqlParameter("@Level2Value", Level2Value) ,
            new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId) ,
            new SqlParameter("@Level3Value", Level3Value) ,
            new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId) ,
            new SqlParameter("@Level4Value", Level4Value) ,
            new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId) ,
            new SqlParameter("@Level5Value", Level5Value) ,
            new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit) ,
            new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit)

            );
        }

    }

}
