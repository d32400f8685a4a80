/*
 * Wraps each ProductDefault and ProductOption stored procedure in a static method that builds
 * named SqlParameters from its arguments and hands them to DbClass with
 * CommandType.StoredProcedure. Most operations come in two overloads. One passes a caller's
 * SqlConnection and SqlTransaction through to DbClass, and the other gives DbClass only the
 * procedure name and parameters. Query wrappers return lists typed by the model classes, and count
 * wrappers unbox a scalar to int. Insert, update and delete wrappers return whatever
 * DbClass.ExecuteNonQuery yields for the model type. No method checks its arguments or results
 * itself.
 */
using System.Collections.Generic;
using Z.Core.Db;
using System.Data;
using System.Data.SqlClient;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// Runs the select-all procedure on the caller's connection and transaction, passing null
        /// for the parameter array since no arguments are sent. This is the only overload defined
        /// for it, so a caller must supply a connection and transaction.
        /// </summary>
        public static List<Z.Data.Model.ProductDefault> SP_ProductDefault_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductDefault>(con, transaction, "SP_ProductDefault_SelectAll", CommandType.StoredProcedure, null);
        }
       

        public static List<Z.Data.Model.ProductDefault> SP_ProductDefault_Select(SqlConnection con,SqlTransaction transaction,int? Id=null,int? ProductOptionId=null,int? SerialCount=null,int? MainUnitId=null,string MainUnitName=null,bool? IsInActive=null,bool? ReOrderLimitAlarm=null,bool? IsWarrenty=null,bool? NoSalesAlert=null,int? AccountIDStock=null,int? AccountIDSales=null,int? AccountIDSalesCost=null,bool? IsDiscountable=null,bool? IsTaxable=null,double? ExtraMoney=null,double? Weight=null,double? Length=null,int? BranchId=null)
        {
            // For a stored procedure, parameters are bound by name, so their order here does not
            // matter, but each name must match the procedure's own parameter name exactly.
            return DbClass.ExecuteQuery<Z.Data.Model.ProductDefault>(con,transaction, "SP_ProductDefault_Select", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Sends the same eighteen optional filters to a separate procedure without a caller
        /// connection. The result stays a List and this method takes no element out of it, so a
        /// caller reading one row must check for an empty list before indexing.
        /// </summary>
        public static List<Z.Data.Model.ProductDefault> SP_ProductDefault_FirstOrDefault(int? Id=null,int? ProductOptionId=null,int? SerialCount=null,int? MainUnitId=null,string MainUnitName=null,bool? IsInActive=null,bool? ReOrderLimitAlarm=null,bool? IsWarrenty=null,bool? NoSalesAlert=null,int? AccountIDStock=null,int? AccountIDSales=null,int? AccountIDSalesCost=null,bool? IsDiscountable=null,bool? IsTaxable=null,double? ExtraMoney=null,double? Weight=null,double? Length=null,int? BranchId=null)
        {
            // SqlParameter infers the database type from each boxed value: int becomes Int, bool
            // becomes Bit, double becomes Float and string becomes NVarChar.
            return DbClass.ExecuteQuery<Z.Data.Model.ProductDefault>( "SP_ProductDefault_FirstOrDefault", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }
        

        /// <summary>
        /// Puts the caller's connection and transaction ahead of the same eighteen optional
        /// filters. Because every filter has a default, callers name the ones they set, for example
        /// SP_ProductDefault_FirstOrDefault(con, tx, MainUnitId: 4).
        /// </summary>
        public static List<Z.Data.Model.ProductDefault> SP_ProductDefault_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductOptionId = null, int? SerialCount = null, int? MainUnitId = null, string MainUnitName = null, bool? IsInActive = null, bool? ReOrderLimitAlarm = null, bool? IsWarrenty = null, bool? NoSalesAlert = null, int? AccountIDStock = null, int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null, bool? IsTaxable = null, double? ExtraMoney = null, double? Weight = null, double? Length = null, int? BranchId = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductDefault>(con, transaction, "SP_ProductDefault_FirstOrDefault", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }


        /// <summary>
        /// Counts with the same eighteen optional filters and unboxes the scalar straight to int.
        /// The procedure must therefore return an int: a null or DBNull result, or a bigint or
        /// decimal one, makes the cast throw.
        /// </summary>
        public static int SP_ProductDefault_Count(int? Id = null, int? ProductOptionId = null, int? SerialCount = null, int? MainUnitId = null, string MainUnitName = null, bool? IsInActive = null, bool? ReOrderLimitAlarm = null, bool? IsWarrenty = null, bool? NoSalesAlert = null, int? AccountIDStock = null, int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null, bool? IsTaxable = null, double? ExtraMoney = null, double? Weight = null, double? Length = null, int? BranchId = null)
        {
            return (int)DbClass.ExecuteScalar("SP_ProductDefault_Count", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }
        
        /// <summary>
        /// Runs the same count on the caller's connection and transaction, under the same int
        /// unboxing rule. Called with no filters, as in SP_ProductDefault_Count(con, tx), it sends
        /// eighteen parameters whose values are all null.
        /// </summary>
        public static int SP_ProductDefault_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductOptionId = null, int? SerialCount = null, int? MainUnitId = null, string MainUnitName = null, bool? IsInActive = null, bool? ReOrderLimitAlarm = null, bool? IsWarrenty = null, bool? NoSalesAlert = null, int? AccountIDStock = null, int? AccountIDSales = null, int? AccountIDSalesCost = null, bool? IsDiscountable = null, bool? IsTaxable = null, double? ExtraMoney = null, double? Weight = null, double? Length = null, int? BranchId = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_ProductDefault_Count", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }

       
        public static List<Z.Data.Model.ProductDefault> SP_ProductDefault_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductDefault>("SP_ProductDefault_Select_ByID", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Looks up by Id on the caller's connection and transaction. Because int cannot be null,
        /// Id 0 is sent as the value 0 rather than as a request for the procedure's default.
        /// </summary>
        public static List<Z.Data.Model.ProductDefault> SP_ProductDefault_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductDefault>(con, transaction, "SP_ProductDefault_Select_ByID", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id));
        }
        

        

        /// <summary>
        /// Sends seventeen column values and no Id. Every value except MainUnitName is
        /// non-nullable, so a caller cannot leave those columns to the procedure's defaults; a null
        /// MainUnitName is the only one sent without a value.
        /// </summary>
        public static Z.Data.Model.ProductDefault SP_ProductDefault_Insert(int ProductOptionId,int SerialCount,int MainUnitId,string MainUnitName,bool IsInActive,bool ReOrderLimitAlarm,bool IsWarrenty,bool NoSalesAlert,int AccountIDStock,int AccountIDSales,int AccountIDSalesCost,bool IsDiscountable,bool IsTaxable,double ExtraMoney,double Weight,double Length,int BranchId)
        {
            // The return value is whatever DbClass.ExecuteNonQuery produces for the ProductDefault
            // type, passed back unchanged.
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductDefault>("SP_ProductDefault_Insert", CommandType.StoredProcedure,
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Runs the insert on the caller's connection and transaction with the same seventeen
        /// values, so it can be grouped with other calls that share that transaction.
        /// </summary>
        public static Z.Data.Model.ProductDefault SP_ProductDefault_Insert(SqlConnection con, SqlTransaction transaction, int ProductOptionId, int SerialCount, int MainUnitId, string MainUnitName, bool IsInActive, bool ReOrderLimitAlarm, bool IsWarrenty, bool NoSalesAlert, int AccountIDStock, int AccountIDSales, int AccountIDSalesCost, bool IsDiscountable, bool IsTaxable, double ExtraMoney, double Weight, double Length, int BranchId)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductDefault>(con, transaction, "SP_ProductDefault_Insert", CommandType.StoredProcedure,
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }

        

        /// <summary>
        /// Sends Id plus seventeen column values, all required and none nullable except
        /// MainUnitName. A caller changing one field must therefore still pass values for every
        /// other column, for instance ones read back with SP_ProductDefault_Select_ByID.
        /// </summary>
        public static Z.Data.Model.ProductDefault SP_ProductDefault_Update(int Id,int ProductOptionId,int SerialCount,int MainUnitId,string MainUnitName,bool IsInActive,bool ReOrderLimitAlarm,bool IsWarrenty,bool NoSalesAlert,int AccountIDStock,int AccountIDSales,int AccountIDSalesCost,bool IsDiscountable,bool IsTaxable,double ExtraMoney,double Weight,double Length,int BranchId)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductDefault>("SP_ProductDefault_Update", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Runs the update on the caller's connection and transaction. Pairing it with
        /// SP_ProductDefault_Select_ByID(con, transaction, Id) lets the read and the write share
        /// one connection and transaction.
        /// </summary>
        public static Z.Data.Model.ProductDefault SP_ProductDefault_Update(SqlConnection con, SqlTransaction transaction, int Id, int ProductOptionId, int SerialCount, int MainUnitId, string MainUnitName, bool IsInActive, bool ReOrderLimitAlarm, bool IsWarrenty, bool NoSalesAlert, int AccountIDStock, int AccountIDSales, int AccountIDSalesCost, bool IsDiscountable, bool IsTaxable, double ExtraMoney, double Weight, double Length, int BranchId)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductDefault>(con, transaction, "SP_ProductDefault_Update", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@ProductOptionId", ProductOptionId),
                 new SqlParameter("@SerialCount", SerialCount),
                 new SqlParameter("@MainUnitId", MainUnitId),
                 new SqlParameter("@MainUnitName", MainUnitName),
                 new SqlParameter("@IsInActive", IsInActive),
                 new SqlParameter("@ReOrderLimitAlarm", ReOrderLimitAlarm),
                 new SqlParameter("@IsWarrenty", IsWarrenty),
                 new SqlParameter("@NoSalesAlert", NoSalesAlert),
                 new SqlParameter("@AccountIDStock", AccountIDStock),
                 new SqlParameter("@AccountIDSales", AccountIDSales),
                 new SqlParameter("@AccountIDSalesCost", AccountIDSalesCost),
                 new SqlParameter("@IsDiscountable", IsDiscountable),
                 new SqlParameter("@IsTaxable", IsTaxable),
                 new SqlParameter("@ExtraMoney", ExtraMoney),
                 new SqlParameter("@Weight", Weight),
                 new SqlParameter("@Length", Length),
                 new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Sends only the Id. An Id that matches no row is not detected here, since the result of
        /// DbClass.ExecuteNonQuery is returned as is.
        /// </summary>
        public static Z.Data.Model.ProductDefault SP_ProductDefault_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductDefault>("SP_ProductDefault_Delete", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id));
        }
        
        /// <summary>
        /// Runs the delete on the caller's connection and transaction, so it can be grouped with
        /// inserts and updates under the same transaction.
        /// </summary>
        public static Z.Data.Model.ProductDefault SP_ProductDefault_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductDefault>(con, transaction, "SP_ProductDefault_Delete", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id));
        }

       
        /// <summary>
        /// Runs the ProductOption select-all procedure with no parameters and without a
        /// caller-supplied connection.
        /// </summary>
        public static List<Z.Data.Model.ProductOption> SP_ProductOption_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>("SP_ProductOption_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Z.Data.Model.ProductOption> SP_ProductOption_Select(int? Id=null,string Name=null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>("SP_ProductOption_Select", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@Name", Name));
        }


       

        /// <summary>
        /// Runs the option select-all on the caller's connection and transaction, passing null for
        /// the parameters like the overload without a connection.
        /// </summary>
        public static List<Z.Data.Model.ProductOption> SP_ProductOption_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>(con, transaction, "SP_ProductOption_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Applies the same Id and Name filters on the caller's connection and transaction. Name is
        /// sent as NVarChar sized from the string, while the model's validation caps Name at 50
        /// characters.
        /// </summary>
        public static List<Z.Data.Model.ProductOption> SP_ProductOption_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>(con, transaction, "SP_ProductOption_Select", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Queries the option first-or-default procedure with the optional Id and Name and returns
        /// the full list. An empty list means no match, so check Count before reading element 0.
        /// </summary>
        public static List<Z.Data.Model.ProductOption> SP_ProductOption_FirstOrDefault(int? Id=null,string Name=null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>("SP_ProductOption_FirstOrDefault", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@Name", Name));
        }

        

        /// <summary>
        /// Runs the option first-or-default query on the caller's connection and transaction; its
        /// arguments and return shape match the overload above.
        /// </summary>
        public static List<Z.Data.Model.ProductOption> SP_ProductOption_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>(con, transaction, "SP_ProductOption_FirstOrDefault", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// Counts options by the optional filters. As with the product-default counts, the scalar
        /// must be an int or the unboxing cast throws; a COUNT_BIG result arriving as long is one
        /// example.
        /// </summary>
        public static int SP_ProductOption_Count(int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar("SP_ProductOption_Count", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@Name", Name));
        }

        

        
        /// <summary>
        /// Counts options on the caller's connection and transaction, under the same int-only cast.
        /// </summary>
        public static int SP_ProductOption_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_ProductOption_Count", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id),
                 new SqlParameter("@Name", Name));
        }
        

        

        /// <summary>
        /// Looks up an option by a required Id and returns a List, as every select wrapper here
        /// does.
        /// </summary>
        public static List<Z.Data.Model.ProductOption> SP_ProductOption_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>("SP_ProductOption_Select_ByID", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Looks up an option on the caller's connection and transaction; the Id always carries a
        /// value, including 0.
        /// </summary>
        public static List<Z.Data.Model.ProductOption> SP_ProductOption_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.ProductOption>(con, transaction, "SP_ProductOption_Select_ByID", CommandType.StoredProcedure,
                 new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Adds an option by Name only, sending no Id. A null Name becomes a parameter with no
        /// value, left to the procedure's default.
        /// </summary>
        public static Z.Data.Model.ProductOption SP_ProductOption_Insert(string Name)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductOption>("SP_ProductOption_Insert", CommandType.StoredProcedure,
                 new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Runs the option insert on the caller's connection and transaction. A new option and the
        /// ProductDefault rows that refer to it by ProductOptionId can then be sent under one
        /// transaction.
        /// </summary>
        public static Z.Data.Model.ProductOption SP_ProductOption_Insert(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.ProductOption>(con, transaction, "SP_ProductOption_Insert", CommandType.StoredProcedure,
                 new SqlParameter("@Name", Name));
        }
    }
}
