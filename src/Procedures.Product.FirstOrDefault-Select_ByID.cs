/*
 * Wraps three product stored procedures as typed static calls: a filtered product query, a
 * filtered count, and a lookup by id. Each method packs its arguments into SqlParameter objects
 * named after the procedure's parameters and passes them, with CommandType.StoredProcedure, to
 * DbClass. DbClass runs the command and either maps the rows to Product objects or returns a
 * single scalar. The count and by-id calls each come in two forms: one takes a SqlConnection and
 * SqlTransaction so the command runs inside work the caller has already opened, and one leaves the
 * connection to DbClass. The methods share no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// Runs SP_Product_FirstOrDefault on the caller's connection and transaction, and returns
        /// whatever list of Product objects DbClass.ExecuteQuery builds from the result. Despite
        /// the procedure's name, the return type is a list, so callers must handle zero, one or
        /// several rows themselves. Every filter argument is optional and defaults to null, so a
        /// caller names only the ones it needs, for example SP_Product_FirstOrDefault(con, tx,
        /// Code: "A1").
        /// </summary>
        public static List<Product> SP_Product_FirstOrDefault(
            SqlConnection con, SqlTransaction transaction, long? Id = null,
            string Name = null, string Code = null, string AttributesName = null, string AttributesIds = null,
            int? ProductOptionId = null, int? ProductCategoryId = null, int? PricingMethod = null,
            int? SerialCount = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null,
            DateTime? ModifiedDate_From = null, DateTime? ModifiedDate_To = null, string Description = null,
            string DetaiForPurchase = null, string DetailForSale = null, bool? IsActive = null,
            bool? ReOrderLimitAlarm = null, double? ReOrderLimit = null, double? ReOrderQuantity = null,
            bool? IsWarrenty = null, int? WarrentyperiodInDays = null, int? ExpirationDaysAlert = null,
            bool? NoSalesAlert = null, double? NoSalesDaysAlert = null, int? AccountIDStock = null,
            int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null,
            bool? IsDiscountPercent = null, double? DiscountSale = null, bool? IsTaxable = null,
            bool? IsTaxPercent = null, double? TaxSale = null, double? LastInQuantity = null,
            double? LastInPrice = null, int? LastInUnitId = null, DateTime? LastInDate_From = null,
            DateTime? LastInDate_To = null, int? LastOutUnitId = null, double? LastOutQuantity = null,
            double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null,
            double? ExtraMoney = null, double? Weight = null, double? Length = null,
            int? Level1CalculationTypeId = null, double? Level1Value = null, int? Level2CalculationTypeId = null,
            double? Level2Value = null, int? Level3CalculationTypeId = null, double? Level3Value = null,
            int? Level4CalculationTypeId = null, double? Level4Value = null, int? Level5CalculationTypeId = null,
            double? Level5Value = null, double? ProductAverageCost_SmallestUnit = null,
            double? ProductAvailableQuantity_SmallestUnit = null)
        {
            // Each SqlParameter takes its value as object, so a null argument becomes a parameter
            // whose Value is null. SqlClient does not send such a parameter at all, so the
            // procedure uses its own default for it. In the Code "A1" example, only @Code carries
            // a value and the other parameters are omitted. Because stored-procedure parameters
            // bind by name, the order of this array does not matter. Each "@..." string must match
            // the procedure's parameter exactly, including spellings such as @DetaiForPurchase and
            // @IsWarrenty, even if the C# argument is renamed.
            return DbClass.ExecuteQuery<Product>(con, transaction, "SP_Product_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Code", Code), new SqlParameter("@AttributesName", AttributesName), new SqlParameter("@AttributesIds", AttributesIds), new SqlParameter("@ProductOptionId", ProductOptionId), new SqlParameter("@ProductCategoryId", ProductCategoryId), new SqlParameter("@PricingMethod", PricingMethod), new SqlParameter("@SerialCount", SerialCount), new SqlParameter("@EnterDate_From", EnterDate_From), new SqlParameter("@EnterDate_To", EnterDate_To), new SqlParameter("@ModifiedDate_From", ModifiedDate_From), new SqlParameter("@ModifiedDate_To", ModifiedDate_To), new SqlParameter("@Description", Description), new SqlParameter("@DetaiForPurchase", DetaiForPurchase), new SqlParameter("@DetailForSale", DetailForSale), new SqlParameter("@IsActive", IsActive), new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm), new SqlParameter("@ReOrderLimit", ReOrderLimit), new SqlParameter("@ReOrderQuantity", ReOrderQuantity), new SqlParameter("@IsWarrenty", IsWarrenty), new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays), new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert), new SqlParameter("@NoSalesAlert", NoSalesAlert), new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert), new SqlParameter("@AccountIDStock", AccountIDStock), new SqlParameter("@AccountIDSales", AccountIDSales), new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost), new SqlParameter("@IsDiscountable", IsDiscountable), new SqlParameter("@IsDiscountPercent", IsDiscountPercent), new SqlParameter("@DiscountSale", DiscountSale), new SqlParameter("@IsTaxable", IsTaxable), new SqlParameter("@IsTaxPercent", IsTaxPercent), new SqlParameter("@TaxSale", TaxSale), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInUnitId", LastInUnitId), new SqlParameter("@LastInDate_From", LastInDate_From), new SqlParameter("@LastInDate_To", LastInDate_To), new SqlParameter("@LastOutUnitId", LastOutUnitId), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate_From", LastOutDate_From), new SqlParameter("@LastOutDate_To", LastOutDate_To), new SqlParameter("@ExtraMoney", ExtraMoney), new SqlParameter("@Weight", Weight), new SqlParameter("@Length", Length), new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId), new SqlParameter("@Level1Value", Level1Value), new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId), new SqlParameter("@Level2Value", Level2Value), new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId), new SqlParameter("@Level3Value", Level3Value), new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId), new SqlParameter("@Level4Value", Level4Value), new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId), new SqlParameter("@Level5Value", Level5Value), new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit), new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) });
        }

        /// <summary>
        /// Counts products matching the same optional filters as SP_Product_FirstOrDefault, through
        /// SP_Product_Count, without taking a connection or transaction. The command therefore runs
        /// wherever DbClass places it, and it does not join any transaction the caller holds.
        /// Inside a transaction, use the overload below instead.
        /// </summary>
        public static int SP_Product_Count(long? Id = null,
            string Name = null, string Code = null, string AttributesName = null, string AttributesIds = null,
            int? ProductOptionId = null, int? ProductCategoryId = null, int? PricingMethod = null,
            int? SerialCount = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null,
            DateTime? ModifiedDate_From = null, DateTime? ModifiedDate_To = null, string Description = null,
            string DetaiForPurchase = null, string DetailForSale = null, bool? IsActive = null,
            bool? ReOrderLimitAlarm = null, double? ReOrderLimit = null, double? ReOrderQuantity = null,
            bool? IsWarrenty = null, int? WarrentyperiodInDays = null, int? ExpirationDaysAlert = null,
            bool? NoSalesAlert = null, double? NoSalesDaysAlert = null, int? AccountIDStock = null,
            int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null,
            bool? IsDiscountPercent = null, double? DiscountSale = null, bool? IsTaxable = null,
            bool? IsTaxPercent = null, double? TaxSale = null, double? LastInQuantity = null,
            double? LastInPrice = null, int? LastInUnitId = null, DateTime? LastInDate_From = null,
            DateTime? LastInDate_To = null, int? LastOutUnitId = null, double? LastOutQuantity = null,
            double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null,
            double? ExtraMoney = null, double? Weight = null, double? Length = null,
            int? Level1CalculationTypeId = null, double? Level1Value = null, int? Level2CalculationTypeId = null,
            double? Level2Value = null, int? Level3CalculationTypeId = null, double? Level3Value = null,
            int? Level4CalculationTypeId = null, double? Level4Value = null, int? Level5CalculationTypeId = null,
            double? Level5Value = null, double? ProductAverageCost_SmallestUnit = null,
            double? ProductAvailableQuantity_SmallestUnit = null)
        {
            // The same null-means-omitted rule applies to every parameter here, so a call with no
            // arguments sends no parameters and counts under the procedure's defaults. The result
            // of DbClass.ExecuteScalar is cast straight to int, so the procedure's scalar result
            // must be convertible to int by that cast. Otherwise the cast throws rather than
            // returning zero.
            return (int)DbClass.ExecuteScalar("SP_Product_Count", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Code", Code), new SqlParameter("@AttributesName", AttributesName), new SqlParameter("@AttributesIds", AttributesIds), new SqlParameter("@ProductOptionId", ProductOptionId), new SqlParameter("@ProductCategoryId", ProductCategoryId), new SqlParameter("@PricingMethod", PricingMethod), new SqlParameter("@SerialCount", SerialCount), new SqlParameter("@EnterDate_From", EnterDate_From), new SqlParameter("@EnterDate_To", EnterDate_To), new SqlParameter("@ModifiedDate_From", ModifiedDate_From), new SqlParameter("@ModifiedDate_To", ModifiedDate_To), new SqlParameter("@Description", Description), new SqlParameter("@DetaiForPurchase", DetaiForPurchase), new SqlParameter("@DetailForSale", DetailForSale), new SqlParameter("@IsActive", IsActive), new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm), new SqlParameter("@ReOrderLimit", ReOrderLimit), new SqlParameter("@ReOrderQuantity", ReOrderQuantity), new SqlParameter("@IsWarrenty", IsWarrenty), new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays), new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert), new SqlParameter("@NoSalesAlert", NoSalesAlert), new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert), new SqlParameter("@AccountIDStock", AccountIDStock), new SqlParameter("@AccountIDSales", AccountIDSales), new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost), new SqlParameter("@IsDiscountable", IsDiscountable), new SqlParameter("@IsDiscountPercent", IsDiscountPercent), new SqlParameter("@DiscountSale", DiscountSale), new SqlParameter("@IsTaxable", IsTaxable), new SqlParameter("@IsTaxPercent", IsTaxPercent), new SqlParameter("@TaxSale", TaxSale), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInUnitId", LastInUnitId), new SqlParameter("@LastInDate_From", LastInDate_From), new SqlParameter("@LastInDate_To", LastInDate_To), new SqlParameter("@LastOutUnitId", LastOutUnitId), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate_From", LastOutDate_From), new SqlParameter("@LastOutDate_To", LastOutDate_To), new SqlParameter("@ExtraMoney", ExtraMoney), new SqlParameter("@Weight", Weight), new SqlParameter("@Length", Length), new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId), new SqlParameter("@Level1Value", Level1Value), new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId), new SqlParameter("@Level2Value", Level2Value), new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId), new SqlParameter("@Level3Value", Level3Value), new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId), new SqlParameter("@Level4Value", Level4Value), new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId), new SqlParameter("@Level5Value", Level5Value), new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit), new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) });
        }

        /// <summary>
        /// Same count as the overload above, but executed on the caller's SqlConnection and within
        /// its SqlTransaction. Its result can then reflect rows that transaction has written but
        /// not yet committed. Its parameter list mirrors SP_Product_FirstOrDefault, so the two can
        /// be called with identical filters to pair a page of rows with a total.
        /// </summary>
        public static int SP_Product_Count(SqlConnection con, SqlTransaction transaction, long? Id = null,
            string Name = null, string Code = null, string AttributesName = null, string AttributesIds = null,
            int? ProductOptionId = null, int? ProductCategoryId = null, int? PricingMethod = null,
            int? SerialCount = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null,
            DateTime? ModifiedDate_From = null, DateTime? ModifiedDate_To = null, string Description = null,
            string DetaiForPurchase = null, string DetailForSale = null, bool? IsActive = null,
            bool? ReOrderLimitAlarm = null, double? ReOrderLimit = null, double? ReOrderQuantity = null,
            bool? IsWarrenty = null, int? WarrentyperiodInDays = null, int? ExpirationDaysAlert = null,
            bool? NoSalesAlert = null, double? NoSalesDaysAlert = null, int? AccountIDStock = null,
            int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null,
            bool? IsDiscountPercent = null, double? DiscountSale = null, bool? IsTaxable = null,
            bool? IsTaxPercent = null, double? TaxSale = null, double? LastInQuantity = null,
            double? LastInPrice = null, int? LastInUnitId = null, DateTime? LastInDate_From = null,
            DateTime? LastInDate_To = null, int? LastOutUnitId = null, double? LastOutQuantity = null,
            double? LastOutPrice = null, DateTime? LastOutDate_From = null, DateTime? LastOutDate_To = null,
            double? ExtraMoney = null, double? Weight = null, double? Length = null,
            int? Level1CalculationTypeId = null, double? Level1Value = null, int? Level2CalculationTypeId = null,
            double? Level2Value = null, int? Level3CalculationTypeId = null, double? Level3Value = null,
            int? Level4CalculationTypeId = null, double? Level4Value = null, int? Level5CalculationTypeId = null,
            double? Level5Value = null, double? ProductAverageCost_SmallestUnit = null,
            double? ProductAvailableQuantity_SmallestUnit = null)
        {
            // This array duplicates the one in the other count overload and in
            // SP_Product_FirstOrDefault. A filter added to or removed from the procedures has to
            // be changed in all three places, or the calls will stop matching each other.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Product_Count", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@Id", Id), new SqlParameter("@Name", Name), new SqlParameter("@Code", Code), new SqlParameter("@AttributesName", AttributesName), new SqlParameter("@AttributesIds", AttributesIds), new SqlParameter("@ProductOptionId", ProductOptionId), new SqlParameter("@ProductCategoryId", ProductCategoryId), new SqlParameter("@PricingMethod", PricingMethod), new SqlParameter("@SerialCount", SerialCount), new SqlParameter("@EnterDate_From", EnterDate_From), new SqlParameter("@EnterDate_To", EnterDate_To), new SqlParameter("@ModifiedDate_From", ModifiedDate_From), new SqlParameter("@ModifiedDate_To", ModifiedDate_To), new SqlParameter("@Description", Description), new SqlParameter("@DetaiForPurchase", DetaiForPurchase), new SqlParameter("@DetailForSale", DetailForSale), new SqlParameter("@IsActive", IsActive), new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm), new SqlParameter("@ReOrderLimit", ReOrderLimit), new SqlParameter("@ReOrderQuantity", ReOrderQuantity), new SqlParameter("@IsWarrenty", IsWarrenty), new SqlParameter("@WarrentyperiodInDays", WarrentyperiodInDays), new SqlParameter("@ExpirationDaysAlert", ExpirationDaysAlert), new SqlParameter("@NoSalesAlert", NoSalesAlert), new SqlParameter("@NoSalesDaysAlert", NoSalesDaysAlert), new SqlParameter("@AccountIDStock", AccountIDStock), new SqlParameter("@AccountIDSales", AccountIDSales), new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost), new SqlParameter("@IsDiscountable", IsDiscountable), new SqlParameter("@IsDiscountPercent", IsDiscountPercent), new SqlParameter("@DiscountSale", DiscountSale), new SqlParameter("@IsTaxable", IsTaxable), new SqlParameter("@IsTaxPercent", IsTaxPercent), new SqlParameter("@TaxSale", TaxSale), new SqlParameter("@LastInQuantity", LastInQuantity), new SqlParameter("@LastInPrice", LastInPrice), new SqlParameter("@LastInUnitId", LastInUnitId), new SqlParameter("@LastInDate_From", LastInDate_From), new SqlParameter("@LastInDate_To", LastInDate_To), new SqlParameter("@LastOutUnitId", LastOutUnitId), new SqlParameter("@LastOutQuantity", LastOutQuantity), new SqlParameter("@LastOutPrice", LastOutPrice), new SqlParameter("@LastOutDate_From", LastOutDate_From), new SqlParameter("@LastOutDate_To", LastOutDate_To), new SqlParameter("@ExtraMoney", ExtraMoney), new SqlParameter("@Weight", Weight), new SqlParameter("@Length", Length), new SqlParameter("@Level1CalculationTypeId", Level1CalculationTypeId), new SqlParameter("@Level1Value", Level1Value), new SqlParameter("@Level2CalculationTypeId", Level2CalculationTypeId), new SqlParameter("@Level2Value", Level2Value), new SqlParameter("@Level3CalculationTypeId", Level3CalculationTypeId), new SqlParameter("@Level3Value", Level3Value), new SqlParameter("@Level4CalculationTypeId", Level4CalculationTypeId), new SqlParameter("@Level4Value", Level4Value), new SqlParameter("@Level5CalculationTypeId", Level5CalculationTypeId), new SqlParameter("@Level5Value", Level5Value), new SqlParameter("@ProductAverageCost_SmallestUnit", ProductAverageCost_SmallestUnit), new SqlParameter("@ProductAvailableQuantity_SmallestUnit", ProductAvailableQuantity_SmallestUnit) });
        }

        public static List<Product> SP_Product_Select_ByID(long Id)
        {
            // The single @Id parameter carries the boxed long, and the procedure receives it by
            // name.
            return DbClass.ExecuteQuery<Product>("SP_Product_Select_ByID", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@Id", Id) });
        }
        /// <summary>
        /// Same lookup as the overload above, but run on the caller's connection and inside its
        /// transaction. This lets a product inserted or updated earlier in that transaction be read
        /// back before commit.
        /// </summary>
        public static List<Product> SP_Product_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            // Apart from passing con and transaction through to DbClass, this call is identical to
            // the connectionless version, so any change to the procedure name or its parameter
            // must be made in both.
            return DbClass.ExecuteQuery<Product>(con, transaction, "SP_Product_Select_ByID", CommandType.StoredProcedure, new SqlParameter[] { new SqlParameter("@Id", Id) });
        }
    }
}
