/*
 * Maps Product and sProduct objects onto calls to the Procedures class for reading, counting,
 * inserting, updating and deleting products, passing each field as a positional argument. Each
 * operation comes in a pair: one overload takes only the data, and the other also takes an
 * SqlConnection and SqlTransaction owned by the caller and passes them first. Reads return the
 * procedure results, narrowed with LINQ FirstOrDefault or SingleOrDefault where a single product
 * is wanted. The transactional Insert and Update roll back the caller's transaction and throw when
 * the procedure returns null, while their plain overloads return that null. The InsertRange
 * methods loop over Insert and follow the same rules.
 */
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using System.Data.SqlClient;

namespace Z.Data
{
    /// <summary>
    /// this class provide all needed operation for product model
    /// </summary>
    public static class ProductRepository
    {
        #region Get

        /// <summary>
        /// this function provides all datas in database
        /// </summary>
        public static List<Product> GetAll()
        {
            // Passes the result of Procedures.SP_Product_SelectAll straight back with no
            // filtering. Use the overload below when the read must run on the caller's connection
            // and transaction.
            return Procedures.SP_Product_SelectAll();
        }
        /// <summary>
        /// this function provides all datas in database
        /// </summary>
        public static List<Product> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            // The caller owns con and transaction and must keep them open for this call. They go
            // ahead of every other argument, the same order every transactional overload in this
            // class uses.
            return Procedures.SP_Product_SelectAll(con, transaction);
        }

        /// <summary>
        /// this function search in database to find need data
        /// </summary>
        public static List<Product> Search(sProduct entity)
        {
            // Unpacks the filter fields of the sProduct into positional arguments, starting with
            // Id. Dated fields are sent as From/To pairs, such as EnterDate_From then
            // EnterDate_To. The order must match SP_Product_Select exactly: swapping two fields of
            // the same type, such as Level1Value and Level2Value, would still compile but send
            // each value to the other's parameter. A null entity throws NullReferenceException at
            // the first field access.
            return Procedures.SP_Product_Select(entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate_From, entity.EnterDate_To,entity.ModifiedDate_From, entity.ModifiedDate_To,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate_From, entity.LastInDate_To,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate_From, entity.LastOutDate_To,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
        }

        /// <summary>
        /// this function search in database to find need data
        /// </summary>
        public static List<Product> Search(sProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            // Uses the same argument list as the plain Search, with con and transaction added in
            // front. Keep the two lists identical when a filter field is added or removed, or the
            // two overloads will filter differently.
            return Procedures.SP_Product_Select(con, transaction,entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate_From, entity.EnterDate_To,entity.ModifiedDate_From, entity.ModifiedDate_To,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate_From, entity.LastInDate_To,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate_From, entity.LastOutDate_To,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
        }

        /// <summary>
        /// this function search in database to find need data
        /// </summary>
        public static Product FirstOrDefault(sProduct entity)
        {
            // Runs the same filter arguments through SP_Product_FirstOrDefault and then takes the
            // first item with LINQ FirstOrDefault. An empty result gives null rather than an
            // exception, and matches after the first are dropped without error.
            return Procedures.SP_Product_FirstOrDefault(entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate_From, entity.EnterDate_To,entity.ModifiedDate_From, entity.ModifiedDate_To,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate_From, entity.LastInDate_To,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate_From, entity.LastOutDate_To,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit).FirstOrDefault();
        }
        /// <summary>
        /// this function search in database to find need data
        /// </summary>
        public static Product FirstOrDefault(sProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            // Transactional twin of the method above. Unlike the transactional Insert and Update,
            // a null here (no match) does not roll back the transaction and is simply returned.
            return Procedures.SP_Product_FirstOrDefault(con, transaction,entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate_From, entity.EnterDate_To,entity.ModifiedDate_From, entity.ModifiedDate_To,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate_From, entity.LastInDate_To,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate_From, entity.LastOutDate_To,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit).FirstOrDefault();
        }

        /// <summary>
        /// this function search in database to find need data and count the amount data
        /// </summary>
        public static int Count(sProduct entity)
        {
            // Counts with the same filter argument list as Search. A change to one list must be
            // mirrored in the other for the count to equal the number of rows Search returns. The
            // integer comes straight from SP_Product_Count with no further checks.
            return Procedures.SP_Product_Count(entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate_From, entity.EnterDate_To,entity.ModifiedDate_From, entity.ModifiedDate_To,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate_From, entity.LastInDate_To,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate_From, entity.LastOutDate_To,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
        }
        /// <summary>
        /// this function search in database to find need data and count the amount data
        /// </summary>
        public static int Count(sProduct entity, SqlConnection con, SqlTransaction transaction)
        {
            // Same as the Count above, but runs on the caller's con and transaction, with those
            // two arguments placed first.
            return Procedures.SP_Product_Count(con, transaction,entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate_From, entity.EnterDate_To,entity.ModifiedDate_From, entity.ModifiedDate_To,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate_From, entity.LastInDate_To,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate_From, entity.LastOutDate_To,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
        }

        /// <summary>
        /// this function search in database to find need data by Id
        /// </summary>
        public static Product GetById(long id)
        {
            // SingleOrDefault returns null when SP_Product_Select_ByID yields no row and throws
            // InvalidOperationException when it yields more than one. A duplicated Id therefore
            // surfaces as an exception rather than an arbitrary pick.
            return Procedures.SP_Product_Select_ByID(id).SingleOrDefault();
        }
        /// <summary>
        /// this function search in database to find need data by Id
        /// </summary>
        public static Product GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            // Here id comes after con and transaction, following the connection-first order. The
            // null and more-than-one behaviour is the same as in the overload above.
            return Procedures.SP_Product_Select_ByID(con, transaction, id).SingleOrDefault();
        }

        #endregion

        #region Insert

        /// <summary>
        /// this function insert an specific data to database
        /// </summary>
        /// <returns>inserted data</returns>
        public static Product Insert(Product entity)
        {
            // Sends every Product field except Id, starting with Name. Single EnterDate,
            // ModifiedDate, LastInDate and LastOutDate values replace the From/To pairs used by
            // Search. The product returned comes from the procedure, this method writes nothing
            // back to entity, and a null result is passed through to the caller.
            return Procedures.SP_Product_Insert(entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate,entity.ModifiedDate,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
        }
        /// <summary>
        /// this function insert an specific data to database and return with inserted data Id
        /// </summary>
        public static Product Insert(ref Product entity)
        {
            // Makes the same call with the same arguments as the plain Insert; the only difference
            // is the Id copy below.
            var x = Procedures.SP_Product_Insert(entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate,entity.ModifiedDate,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
            // Only a non-null result carries an Id. When the procedure yields null, entity.Id
            // keeps whatever value it had and null is returned with no exception.
            if (x != null)
               entity.Id = x.Id;
            // Callers must check for null, since this overload reports failure only through a null
            // return.
            return x;
        }

        /// <summary>
        /// this function insert an specific data to database
        /// </summary>
        /// <returns>inserted data</returns>
        public static Product Insert(Product entity, SqlConnection con, SqlTransaction transaction)
        {
            // Runs the insert on the caller's connection and transaction, passing the same field
            // list as the plain Insert after con and transaction.
            var x =  Procedures.SP_Product_Insert(con, transaction, entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate,entity.ModifiedDate,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
            // A null result is treated as failure, so this overload never returns null, unlike the
            // overloads without a transaction.
            if (x == null)
            {
                // The rollback happens before the throw, so the caller gets back a transaction
                // that has already been rolled back. Every earlier write made on it is undone, and
                // calling Commit on it afterwards throws InvalidOperationException.
                transaction.Rollback();
                // Throws ArgumentNullException with parameter name "data" to signal the failure. A
                // caller that catches it must start a new transaction before writing again.
                throw new System.ArgumentNullException("data");
            }
            // Reached only with a non-null product.
            return x;

        }
        /// <summary>
        /// this function insert an specific data to database and return with inserted data Id
        /// </summary>
        public static Product Insert(ref Product entity, SqlConnection con, SqlTransaction transaction)
        {
            // Same call as the transactional Insert above; on success the generated Id is also
            // copied back to entity.
            var x = Procedures.SP_Product_Insert(con, transaction, entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate,entity.ModifiedDate,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
            // On success the Id from the result is written onto the caller's object. On failure
            // entity.Id is left untouched and the branch below runs.
            if (x != null)
                entity.Id = x.Id;
            else
            {
                // Same failure handling as the transactional Insert: the caller's transaction is
                // rolled back first, then the method throws, so nothing is assigned or returned on
                // this path.
                transaction.Rollback();
                throw new System.ArgumentNullException("data");
            }
            return x;
        }
       
        /// <summary>
        /// this function insert list of specific datas to database
        /// </summary>
        /// <returns>inserted data</returns>
        public static List<Product> InsertRange(List<Product> entities)
        {
            // Builds a new list rather than filling entities, and skips products whose insert
            // returned null. So result can be shorter than entities, and result[i] need not match
            // entities[i]. For example, if the second of three inserts yields null, result holds
            // only the first and third.
            var result = new List<Product>();
            // A null entities list throws NullReferenceException at Count; an empty one returns an
            // empty list without calling Insert. No connection or transaction is passed, so
            // nothing here groups the inserts together.
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert, which writes no Id back to entities[i].
                var x = Insert(entities[i]);
                if (x != null)
                {
                    result.Add(x);
                }
            }
            return result;
        }

        /// <summary>
        /// this function insert list of specific datas to database and return with inserted data Id
        /// </summary>
        /// <returns>inserted data</returns>
        public static List<Product> InsertRange(ref List<Product> entities)
        {
            // As in the InsertRange above, failed items are left out of result, so its length can
            // be less than entities.Count.
            var result = new List<Product>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Calls the non-ref Insert and copies the Id below, which has the same effect as
                // calling Insert(ref ...) for each item.
                var x = Insert(entities[i]);
                if (x != null)
                {
                    // Only items whose insert succeeded get an Id. With three items where the
                    // second fails, entities[0] and entities[2] receive new Ids and entities[1]
                    // keeps its old value.
                    entities[i].Id = x.Id;
                    result.Add(x);
                }
            }
            return result;
        }

        /// <summary>
        /// this function insert list of specific datas to database
        /// </summary>
        /// <returns>inserted data</returns>
        public static List<Product> InsertRange(List<Product> entities, SqlConnection con, SqlTransaction transaction)
        {
            // Every insert in the loop uses the caller's con and transaction.
            var result = new List<Product>();
            for (int i = 0; i < entities.Count; i++)
            {
                // No null check is needed here. The transactional Insert either returns a product
                // or rolls back the transaction and throws, so the loop stops at the first
                // failure, the exception reaches the caller, and no partial list is returned.
                var x = Insert(entities[i], con, transaction);
                // Nothing is skipped, so result[i] always corresponds to entities[i].
                result.Add(x);
            }
            return result;
        }

        /// <summary>
        /// this function insert list of specific datas to database and return with inserted data Id
        /// </summary>
        public static List<Product> InsertRange(ref List<Product> entities, SqlConnection con, SqlTransaction transaction)
        {
            var result = new List<Product>();
            for (int i = 0; i < entities.Count; i++)
            {
                // Each item goes through the non-ref transactional Insert, and its Id is copied
                // onto entities[i] on the next line.
                var x = Insert(entities[i], con, transaction);
                // x cannot be null here, for the same reason as above. If a later item fails, the
                // Ids already written onto earlier items stay on those objects even though the
                // transaction has been rolled back.
                entities[i].Id = x.Id;
                result.Add(x);
            }
            return result;
        }

        #endregion

        #region Update

        /// <summary>
        /// this function update an specific data in database
        /// </summary>
        /// <returns>updated data</returns>

        public static Product Update(Product entity)
        {
            // Sends Id first to pick the row, then the same fields in the same order as Insert.
            // The procedure's result is returned as is, so a null reaches the caller without an
            // exception or rollback.
            return Procedures.SP_Product_Update(entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate,entity.ModifiedDate,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
        }

        /// <summary>
        /// this function update an specific data in database
        /// </summary>
        /// <returns>updated data</returns>

        public static Product Update(Product entity, SqlConnection con, SqlTransaction transaction)
        {
            // Same arguments as the plain Update, run on the caller's con and transaction.
            var result = Procedures.SP_Product_Update(con, transaction, entity.Id,entity.Name,entity.Code,entity.AttributesName,entity.AttributesIds,entity.ProductOptionId,entity.ProductCategoryId,entity.PricingMethod,entity.SerialCount,entity.EnterDate,entity.ModifiedDate,entity.Description,entity.DetaiForPurchase,entity.DetailForSale,entity.IsActive,entity.ReOrderLimitAlarm,entity.ReOrderLimit,entity.ReOrderQuantity,entity.IsWarrenty,entity.WarrentyperiodInDays,entity.ExpirationDaysAlert,entity.NoSalesAlert,entity.NoSalesDaysAlert,entity.AccountIDStock,entity.AccountIDSales,entity.AccountIDSalesCost,entity.IsDiscountable,entity.IsDiscountPercent,entity.DiscountSale,entity.IsTaxable,entity.IsTaxPercent,entity.TaxSale,entity.LastInQuantity,entity.LastInPrice,entity.LastInUnitId,entity.LastInDate,entity.LastOutUnitId,entity.LastOutQuantity,entity.LastOutPrice,entity.LastOutDate,entity.ExtraMoney,entity.Weight,entity.Length,entity.Level1CalculationTypeId,entity.Level1Value,entity.Level2CalculationTypeId,entity.Level2Value,entity.Level3CalculationTypeId,entity.Level3Value,entity.Level4CalculationTypeId,entity.Level4Value,entity.Level5CalculationTypeId,entity.Level5Value,entity.ProductAverageCost_SmallestUnit,entity.ProductAvailableQuantity_SmallestUnit);
            // Null is treated as a failed update, as in the transactional Insert.
            if (result == null)
            {
                // Rolling back here undoes every earlier write on this transaction, not only this
                // update, and leaves the transaction unusable for Commit.
                transaction.Rollback();
                // Throws ArgumentNullException with parameter name "data" after the rollback, so
                // the caller gets no result object on failure.
                throw new System.ArgumentNullException("data");
            }
            return result;
        }

        #endregion

        #region Delete

        /// <summary>
        /// this function delete an specific data in database
        /// </summary>
        /// <returns>true if there is no error</returns>
        public static bool Delete(long Id)
        {
            // Returns true only when SP_Product_Delete returns null, and false for any non-null
            // result. The method throws nothing of its own and does not look at what a non-null
            // value contains.
            return Procedures.SP_Product_Delete(Id)==null;
        }

        /// <summary>
        /// this function delete an specific data in database
        /// </summary>
        /// <returns>true if there is no error</returns>
        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            // Same null test, run on the caller's con and transaction. Unlike Insert and Update, a
            // false result here does not roll back the transaction, so the caller must decide
            // whether to go on or roll back.
            return Procedures.SP_Product_Delete(con, transaction,Id)==null;
        }

        #endregion
    }
}
