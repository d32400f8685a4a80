/*
 * Wraps stored procedures for warranty records, work entries and journal-entry numbering as static
 * methods. Each method builds named SqlParameters and hands the call to DbClass. Most operations
 * come in pairs: one overload takes no connection, and the other takes a SqlConnection and
 * SqlTransaction from the caller and passes them straight through, so several calls can share one
 * transaction. No state is kept between calls. Every method sends one procedure name with
 * CommandType.StoredProcedure and returns what DbClass produces, cast for scalar calls. The
 * procedures and DbClass decide filtering, row shape and what null arguments mean.
 */
using System;
using Z.Core.Db;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Z.Data.Model;
namespace Z.Data
{
    public static partial class Procedures
    {
        #region SP_Warrenty
            /// <summary>
            /// Counts warranty rows that match the given filters, on the caller's connection and
            /// transaction. Each date filter is split into a _From and a _To argument, sent as
            /// separate parameters. A call that gives only WarrentyExpireDateForCustomer_From
            /// leaves the matching _To parameter null, and the procedure decides how an open bound
            /// is treated.
            /// </summary>
            public static int SP_Warrenty_Count(SqlConnection con,SqlTransaction transaction,long? Id=null,long? ProductId=null,string Serial=null,int? CustomerId=null,DateTime? WarrentyReciptDateFromCustomer_From=null,DateTime? WarrentyReciptDateFromCustomer_To=null,string AvaliableDurationInWarrentyForCustomer=null,DateTime? ExpectedDeliveryDateForCustomer_From=null,DateTime? ExpectedDeliveryDateForCustomer_To=null,DateTime? WarrentyExpireDateForCustomer_From=null,DateTime? WarrentyExpireDateForCustomer_To=null,double? ShippingCostForCustomer=null,int? EmployeeId=null,bool? IsSendToVendor=null,DateTime? WarrentySendDateToVendor_From=null,DateTime? WarrentySendDateToVendor_To=null,double? WarrentySendCostToVendor=null,DateTime? ExpectedReciptDateFromVendor_From=null,DateTime? ExpectedReciptDateFromVendor_To=null,bool? IsReciptFromVendor=null,DateTime? WarrentyReciptDateFromVendor_From=null,DateTime? WarrentyReciptDateFromVendor_To=null,double? WarrentySendCostsFromVendorToCompany=null,double? AdditinalMaintenanceCostsToVendor=null,string WarrentyDetailsToVendor=null,DateTime? WarrentyReciptDateToCustomer_From=null,DateTime? WarrentyReciptDateToCustomer_To=null,double? AdditionalMaintenanceCostFromCustomer=null,bool? IsReciptToCustomer=null)
         {
              // The cast unboxes, so the scalar must arrive as a boxed int. A boxed long or
              // decimal throws InvalidCastException, and a null result throws
              // NullReferenceException. A null nullable argument becomes a parameter whose Value
              // is null, not DBNull.Value.
              return (int)DbClass.ExecuteScalar(con,transaction,"SP_Warrenty_Count",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@ProductId",ProductId),new SqlParameter("@Serial",Serial),new SqlParameter("@CustomerId",CustomerId),new SqlParameter("@WarrentyReciptDateFromCustomer_From",WarrentyReciptDateFromCustomer_From),new SqlParameter("@WarrentyReciptDateFromCustomer_To",WarrentyReciptDateFromCustomer_To),new SqlParameter("@AvaliableDurationInWarrentyForCustomer",AvaliableDurationInWarrentyForCustomer),new SqlParameter("@ExpectedDeliveryDateForCustomer_From",ExpectedDeliveryDateForCustomer_From),new SqlParameter("@ExpectedDeliveryDateForCustomer_To",ExpectedDeliveryDateForCustomer_To),new SqlParameter("@WarrentyExpireDateForCustomer_From",WarrentyExpireDateForCustomer_From),new SqlParameter("@WarrentyExpireDateForCustomer_To",WarrentyExpireDateForCustomer_To),new SqlParameter("@ShippingCostForCustomer",ShippingCostForCustomer),new SqlParameter("@EmployeeId",EmployeeId),new SqlParameter("@IsSendToVendor",IsSendToVendor),new SqlParameter("@WarrentySendDateToVendor_From",WarrentySendDateToVendor_From),new SqlParameter("@WarrentySendDateToVendor_To",WarrentySendDateToVendor_To),new SqlParameter("@WarrentySendCostToVendor",WarrentySendCostToVendor),new SqlParameter("@ExpectedReciptDateFromVendor_From",ExpectedReciptDateFromVendor_From),new SqlParameter("@ExpectedReciptDateFromVendor_To",ExpectedReciptDateFromVendor_To),new SqlParameter("@IsReciptFromVendor",IsReciptFromVendor),new SqlParameter("@WarrentyReciptDateFromVendor_From",WarrentyReciptDateFromVendor_From),new SqlParameter("@WarrentyReciptDateFromVendor_To",WarrentyReciptDateFromVendor_To),new SqlParameter("@WarrentySendCostsFromVendorToCompany",WarrentySendCostsFromVendorToCompany),new SqlParameter("@AdditinalMaintenanceCostsToVendor",AdditinalMaintenanceCostsToVendor),new SqlParameter("@WarrentyDetailsToVendor",WarrentyDetailsToVendor),new SqlParameter("@WarrentyReciptDateToCustomer_From",WarrentyReciptDateToCustomer_From),new SqlParameter("@WarrentyReciptDateToCustomer_To",WarrentyReciptDateToCustomer_To),new SqlParameter("@AdditionalMaintenanceCostFromCustomer",AdditionalMaintenanceCostFromCustomer),new SqlParameter("@IsReciptToCustomer",IsReciptToCustomer));
         }

         /// <summary>
         /// Fetches a warranty by key without a caller-supplied connection. The result is a list,
         /// so callers must handle zero rows as well as one rather than assume a single record.
         /// </summary>
         public static List<Warrenty> SP_Warrenty_Select_ByID(long Id)
         {
             // Id is a long, so SqlParameter infers SqlDbType.BigInt for @Id.
             return DbClass.ExecuteQuery<Warrenty>("SP_Warrenty_Select_ByID",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

         /// <summary>
         /// Does the same lookup as the overload above, but on the caller's connection and
         /// transaction, so it runs inside whatever that transaction has already done.
         /// </summary>
         public static List<Warrenty> SP_Warrenty_Select_ByID(SqlConnection con,SqlTransaction transaction,long Id)
         {
             return DbClass.ExecuteQuery<Warrenty>(con,transaction,"SP_Warrenty_Select_ByID",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

         /// <summary>
         /// Inserts a warranty row. Every date, cost and flag is a non-nullable value type, so
         /// callers must pass values even for vendor or return steps that have not happened.
         /// EmployeeId is the only nullable value, and the three string arguments may be null.
         /// </summary>
         public static Warrenty SP_Warrenty_Insert(long ProductId,string Serial,int CustomerId,DateTime WarrentyReciptDateFromCustomer,string AvaliableDurationInWarrentyForCustomer,DateTime ExpectedDeliveryDateForCustomer,DateTime WarrentyExpireDateForCustomer,double ShippingCostForCustomer,int? EmployeeId,bool IsSendToVendor,DateTime WarrentySendDateToVendor,double WarrentySendCostToVendor,DateTime ExpectedReciptDateFromVendor,bool IsReciptFromVendor,DateTime WarrentyReciptDateFromVendor,double WarrentySendCostsFromVendorToCompany,double AdditinalMaintenanceCostsToVendor,string WarrentyDetailsToVendor,DateTime WarrentyReciptDateToCustomer,double AdditionalMaintenanceCostFromCustomer,bool IsReciptToCustomer)
         {
             // With CommandType.StoredProcedure, SqlClient binds these parameters by name. Their
             // order here does not matter, but every name must match the procedure's declaration
             // exactly. The double costs are inferred as SqlDbType.Float. The returned Warrenty
             // comes from DbClass.ExecuteNonQuery<T>, which decides its contents.
             return DbClass.ExecuteNonQuery<Warrenty>("SP_Warrenty_Insert",CommandType.StoredProcedure,new SqlParameter("@ProductId",ProductId),new SqlParameter("@Serial",Serial),new SqlParameter("@CustomerId",CustomerId),new SqlParameter("@WarrentyReciptDateFromCustomer",WarrentyReciptDateFromCustomer),new SqlParameter("@AvaliableDurationInWarrentyForCustomer",AvaliableDurationInWarrentyForCustomer),new SqlParameter("@ExpectedDeliveryDateForCustomer",ExpectedDeliveryDateForCustomer),new SqlParameter("@WarrentyExpireDateForCustomer",WarrentyExpireDateForCustomer),new SqlParameter("@ShippingCostForCustomer",ShippingCostForCustomer),new SqlParameter("@EmployeeId",EmployeeId),new SqlParameter("@IsSendToVendor",IsSendToVendor),new SqlParameter("@WarrentySendDateToVendor",WarrentySendDateToVendor),new SqlParameter("@WarrentySendCostToVendor",WarrentySendCostToVendor),new SqlParameter("@ExpectedReciptDateFromVendor",ExpectedReciptDateFromVendor),new SqlParameter("@IsReciptFromVendor",IsReciptFromVendor),new SqlParameter("@WarrentyReciptDateFromVendor",WarrentyReciptDateFromVendor),new SqlParameter("@WarrentySendCostsFromVendorToCompany",WarrentySendCostsFromVendorToCompany),new SqlParameter("@AdditinalMaintenanceCostsToVendor",AdditinalMaintenanceCostsToVendor),new SqlParameter("@WarrentyDetailsToVendor",WarrentyDetailsToVendor),new SqlParameter("@WarrentyReciptDateToCustomer",WarrentyReciptDateToCustomer),new SqlParameter("@AdditionalMaintenanceCostFromCustomer",AdditionalMaintenanceCostFromCustomer),new SqlParameter("@IsReciptToCustomer",IsReciptToCustomer));
         }

         /// <summary>
         /// Transactional twin of the insert above. Keep its parameter list identical to that
         /// overload when adding or renaming a column, since both call SP_Warrenty_Insert.
         /// </summary>
         public static Warrenty SP_Warrenty_Insert(SqlConnection con,SqlTransaction transaction,long ProductId,string Serial,int CustomerId,DateTime WarrentyReciptDateFromCustomer,string AvaliableDurationInWarrentyForCustomer,DateTime ExpectedDeliveryDateForCustomer,DateTime WarrentyExpireDateForCustomer,double ShippingCostForCustomer,int? EmployeeId,bool IsSendToVendor,DateTime WarrentySendDateToVendor,double WarrentySendCostToVendor,DateTime ExpectedReciptDateFromVendor,bool IsReciptFromVendor,DateTime WarrentyReciptDateFromVendor,double WarrentySendCostsFromVendorToCompany,double AdditinalMaintenanceCostsToVendor,string WarrentyDetailsToVendor,DateTime WarrentyReciptDateToCustomer,double AdditionalMaintenanceCostFromCustomer,bool IsReciptToCustomer)
         {
             // Passing con and transaction through lets the insert commit or roll back together
             // with the caller's other work on that transaction.
             return DbClass.ExecuteNonQuery<Warrenty>(con,transaction,"SP_Warrenty_Insert",CommandType.StoredProcedure,new SqlParameter("@ProductId",ProductId),new SqlParameter("@Serial",Serial),new SqlParameter("@CustomerId",CustomerId),new SqlParameter("@WarrentyReciptDateFromCustomer",WarrentyReciptDateFromCustomer),new SqlParameter("@AvaliableDurationInWarrentyForCustomer",AvaliableDurationInWarrentyForCustomer),new SqlParameter("@ExpectedDeliveryDateForCustomer",ExpectedDeliveryDateForCustomer),new SqlParameter("@WarrentyExpireDateForCustomer",WarrentyExpireDateForCustomer),new SqlParameter("@ShippingCostForCustomer",ShippingCostForCustomer),new SqlParameter("@EmployeeId",EmployeeId),new SqlParameter("@IsSendToVendor",IsSendToVendor),new SqlParameter("@WarrentySendDateToVendor",WarrentySendDateToVendor),new SqlParameter("@WarrentySendCostToVendor",WarrentySendCostToVendor),new SqlParameter("@ExpectedReciptDateFromVendor",ExpectedReciptDateFromVendor),new SqlParameter("@IsReciptFromVendor",IsReciptFromVendor),new SqlParameter("@WarrentyReciptDateFromVendor",WarrentyReciptDateFromVendor),new SqlParameter("@WarrentySendCostsFromVendorToCompany",WarrentySendCostsFromVendorToCompany),new SqlParameter("@AdditinalMaintenanceCostsToVendor",AdditinalMaintenanceCostsToVendor),new SqlParameter("@WarrentyDetailsToVendor",WarrentyDetailsToVendor),new SqlParameter("@WarrentyReciptDateToCustomer",WarrentyReciptDateToCustomer),new SqlParameter("@AdditionalMaintenanceCostFromCustomer",AdditionalMaintenanceCostFromCustomer),new SqlParameter("@IsReciptToCustomer",IsReciptToCustomer));
         }
         /// <summary>
         /// Sends every column of the warranty identified by Id. Because each value is required, a
         /// caller changing one field must still pass the current values of all the others, which
         /// can be read first with SP_Warrenty_Select_ByID.
         /// </summary>
         public static Warrenty SP_Warrenty_Update(long Id,long ProductId,string Serial,int CustomerId,DateTime WarrentyReciptDateFromCustomer,string AvaliableDurationInWarrentyForCustomer,DateTime ExpectedDeliveryDateForCustomer,DateTime WarrentyExpireDateForCustomer,double ShippingCostForCustomer,int? EmployeeId,bool IsSendToVendor,DateTime WarrentySendDateToVendor,double WarrentySendCostToVendor,DateTime ExpectedReciptDateFromVendor,bool IsReciptFromVendor,DateTime WarrentyReciptDateFromVendor,double WarrentySendCostsFromVendorToCompany,double AdditinalMaintenanceCostsToVendor,string WarrentyDetailsToVendor,DateTime WarrentyReciptDateToCustomer,double AdditionalMaintenanceCostFromCustomer,bool IsReciptToCustomer)
         {
             // Id comes first and is sent as @Id; the remaining parameters mirror the insert. A
             // new column therefore needs adding to all four insert and update overloads and to
             // the procedures they name.
             return DbClass.ExecuteNonQuery<Warrenty>("SP_Warrenty_Update",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@ProductId",ProductId),new SqlParameter("@Serial",Serial),new SqlParameter("@CustomerId",CustomerId),new SqlParameter("@WarrentyReciptDateFromCustomer",WarrentyReciptDateFromCustomer),new SqlParameter("@AvaliableDurationInWarrentyForCustomer",AvaliableDurationInWarrentyForCustomer),new SqlParameter("@ExpectedDeliveryDateForCustomer",ExpectedDeliveryDateForCustomer),new SqlParameter("@WarrentyExpireDateForCustomer",WarrentyExpireDateForCustomer),new SqlParameter("@ShippingCostForCustomer",ShippingCostForCustomer),new SqlParameter("@EmployeeId",EmployeeId),new SqlParameter("@IsSendToVendor",IsSendToVendor),new SqlParameter("@WarrentySendDateToVendor",WarrentySendDateToVendor),new SqlParameter("@WarrentySendCostToVendor",WarrentySendCostToVendor),new SqlParameter("@ExpectedReciptDateFromVendor",ExpectedReciptDateFromVendor),new SqlParameter("@IsReciptFromVendor",IsReciptFromVendor),new SqlParameter("@WarrentyReciptDateFromVendor",WarrentyReciptDateFromVendor),new SqlParameter("@WarrentySendCostsFromVendorToCompany",WarrentySendCostsFromVendorToCompany),new SqlParameter("@AdditinalMaintenanceCostsToVendor",AdditinalMaintenanceCostsToVendor),new SqlParameter("@WarrentyDetailsToVendor",WarrentyDetailsToVendor),new SqlParameter("@WarrentyReciptDateToCustomer",WarrentyReciptDateToCustomer),new SqlParameter("@AdditionalMaintenanceCostFromCustomer",AdditionalMaintenanceCostFromCustomer),new SqlParameter("@IsReciptToCustomer",IsReciptToCustomer));
         }
         /// <summary>
         /// Runs the update on the caller's connection and transaction. Paired with the
         /// transactional SP_Warrenty_Select_ByID, it allows a read followed by a write inside one
         /// transaction.
         /// </summary>
         public static Warrenty SP_Warrenty_Update(SqlConnection con,SqlTransaction transaction,long Id,long ProductId,string Serial,int CustomerId,DateTime WarrentyReciptDateFromCustomer,string AvaliableDurationInWarrentyForCustomer,DateTime ExpectedDeliveryDateForCustomer,DateTime WarrentyExpireDateForCustomer,double ShippingCostForCustomer,int? EmployeeId,bool IsSendToVendor,DateTime WarrentySendDateToVendor,double WarrentySendCostToVendor,DateTime ExpectedReciptDateFromVendor,bool IsReciptFromVendor,DateTime WarrentyReciptDateFromVendor,double WarrentySendCostsFromVendorToCompany,double AdditinalMaintenanceCostsToVendor,string WarrentyDetailsToVendor,DateTime WarrentyReciptDateToCustomer,double AdditionalMaintenanceCostFromCustomer,bool IsReciptToCustomer)
         {
             // Uses the same parameter set as the update without a connection, with con and
             // transaction added in front.
             return DbClass.ExecuteNonQuery<Warrenty>(con,transaction,"SP_Warrenty_Update",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@ProductId",ProductId),new SqlParameter("@Serial",Serial),new SqlParameter("@CustomerId",CustomerId),new SqlParameter("@WarrentyReciptDateFromCustomer",WarrentyReciptDateFromCustomer),new SqlParameter("@AvaliableDurationInWarrentyForCustomer",AvaliableDurationInWarrentyForCustomer),new SqlParameter("@ExpectedDeliveryDateForCustomer",ExpectedDeliveryDateForCustomer),new SqlParameter("@WarrentyExpireDateForCustomer",WarrentyExpireDateForCustomer),new SqlParameter("@ShippingCostForCustomer",ShippingCostForCustomer),new SqlParameter("@EmployeeId",EmployeeId),new SqlParameter("@IsSendToVendor",IsSendToVendor),new SqlParameter("@WarrentySendDateToVendor",WarrentySendDateToVendor),new SqlParameter("@WarrentySendCostToVendor",WarrentySendCostToVendor),new SqlParameter("@ExpectedReciptDateFromVendor",ExpectedReciptDateFromVendor),new SqlParameter("@IsReciptFromVendor",IsReciptFromVendor),new SqlParameter("@WarrentyReciptDateFromVendor",WarrentyReciptDateFromVendor),new SqlParameter("@WarrentySendCostsFromVendorToCompany",WarrentySendCostsFromVendorToCompany),new SqlParameter("@AdditinalMaintenanceCostsToVendor",AdditinalMaintenanceCostsToVendor),new SqlParameter("@WarrentyDetailsToVendor",WarrentyDetailsToVendor),new SqlParameter("@WarrentyReciptDateToCustomer",WarrentyReciptDateToCustomer),new SqlParameter("@AdditionalMaintenanceCostFromCustomer",AdditionalMaintenanceCostFromCustomer),new SqlParameter("@IsReciptToCustomer",IsReciptToCustomer));
         }
         public static Warrenty SP_Warrenty_Delete(long Id)
         {
             // The procedure and DbClass decide whether an Id with no matching row is an error or
             // does nothing; this wrapper adds no check.
             return DbClass.ExecuteNonQuery<Warrenty>("SP_Warrenty_Delete",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

         /// <summary>
         /// Transactional delete, so removing a warranty can be rolled back together with related
         /// changes made on the same transaction.
         /// </summary>
         public static Warrenty SP_Warrenty_Delete(SqlConnection con,SqlTransaction transaction,long Id)
         {
             return DbClass.ExecuteNonQuery<Warrenty>(con,transaction,"SP_Warrenty_Delete",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

        #endregion

        #region SP_Work
            /// <summary>
            /// Returns all work rows from SP_Work_SelectAll. No SqlParameter is built; null is
            /// passed where the other methods pass parameters.
            /// </summary>
            public static List<Work> SP_Work_SelectAll()
            {
            return DbClass.ExecuteQuery<Work>("SP_Work_SelectAll", CommandType.StoredProcedure, null);
            }
         
            /// <summary>
            /// Filters work rows by Id and Name. Both default to null, so calling SP_Work_Select()
            /// with no arguments still sends two parameters with null values, and the procedure
            /// decides what that matches.
            /// </summary>
            public static List<Work> SP_Work_Select(int? Id=null,string Name=null)
            {
            // Work keys are int, so @Id is inferred as SqlDbType.Int, unlike the BigInt keys of
            // the warranty methods.
            return DbClass.ExecuteQuery<Work>("SP_Work_Select",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
            }

            /// <summary>
            /// Transactional form of SP_Work_SelectAll, run on the caller's connection and
            /// transaction.
            /// </summary>
            public static List<Work> SP_Work_SelectAll(SqlConnection con,SqlTransaction transaction)
            {
            return DbClass.ExecuteQuery<Work>(con,transaction,"SP_Work_SelectAll", CommandType.StoredProcedure, null);
            }
         
            /// <summary>
            /// Transactional form of SP_Work_Select, with the same optional Id and Name filters.
            /// </summary>
            public static List<Work> SP_Work_Select(SqlConnection con,SqlTransaction transaction,int? Id=null,string Name=null)
            {
            return DbClass.ExecuteQuery<Work>(con,transaction,"SP_Work_Select",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
            }

            /// <summary>
            /// Despite its name, this returns a List&lt;Work&gt; from ExecuteQuery. Taking the
            /// first element, and handling an empty list, is left to the caller.
            /// </summary>
            public static List<Work> SP_Work_FirstOrDefault(int? Id=null,string Name=null)
            {
            return DbClass.ExecuteQuery<Work>("SP_Work_FirstOrDefault",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
            }

            /// <summary>
            /// Transactional form of SP_Work_FirstOrDefault; it also returns a list.
            /// </summary>
            public static List<Work> SP_Work_FirstOrDefault(SqlConnection con,SqlTransaction transaction,int? Id=null,string Name=null)
            {
            return DbClass.ExecuteQuery<Work>(con,transaction,"SP_Work_FirstOrDefault",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
            }
            public static int SP_Work_Count(int? Id=null,string Name=null)
            {
             // As with the warranty count, the unboxing cast requires the procedure to return an
             // int-typed scalar.
             return (int)DbClass.ExecuteScalar("SP_Work_Count",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
            }

             /// <summary>
             /// Transactional count, for when the number must include rows inserted earlier on the
             /// same transaction.
             /// </summary>
             public static int SP_Work_Count(SqlConnection con,SqlTransaction transaction,int? Id=null,string Name=null)
            {
             return (int)DbClass.ExecuteScalar(con,transaction,"SP_Work_Count",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
            }

         /// <summary>
         /// Looks up a work row by key and returns it as a list, like the warranty lookup; callers
         /// must handle an empty result.
         /// </summary>
         public static List<Work> SP_Work_Select_ByID(int Id)
         {
             return DbClass.ExecuteQuery<Work>("SP_Work_Select_ByID",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

         /// <summary>
         /// Transactional work lookup by key.
         /// </summary>
         public static List<Work> SP_Work_Select_ByID(SqlConnection con,SqlTransaction transaction,int Id)
         {
             return DbClass.ExecuteQuery<Work>(con,transaction,"SP_Work_Select_ByID",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

         /// <summary>
         /// Inserts a work row from a Name alone. No Id is sent, so the caller does not choose the
         /// key.
         /// </summary>
         public static Work SP_Work_Insert(string Name)
         {
             return DbClass.ExecuteNonQuery<Work>("SP_Work_Insert",CommandType.StoredProcedure,new SqlParameter("@Name",Name));
         }

         /// <summary>
         /// Transactional insert of a work name, so it commits or rolls back with the caller's
         /// transaction.
         /// </summary>
         public static Work SP_Work_Insert(SqlConnection con,SqlTransaction transaction,string Name)
         {
             return DbClass.ExecuteNonQuery<Work>(con,transaction,"SP_Work_Insert",CommandType.StoredProcedure,new SqlParameter("@Name",Name));
         }
         /// <summary>
         /// Sends a new Name for the work row whose key is Id; both values are required.
         /// </summary>
         public static Work SP_Work_Update(int Id,string Name)
         {
             return DbClass.ExecuteNonQuery<Work>("SP_Work_Update",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
         }
         /// <summary>
         /// Transactional form of the work update.
         /// </summary>
         public static Work SP_Work_Update(SqlConnection con,SqlTransaction transaction,int Id,string Name)
         {
             return DbClass.ExecuteNonQuery<Work>(con,transaction,"SP_Work_Update",CommandType.StoredProcedure,new SqlParameter("@Id",Id),new SqlParameter("@Name",Name));
         }
         public static Work SP_Work_Delete(int Id)
         {
             return DbClass.ExecuteNonQuery<Work>("SP_Work_Delete",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

         /// <summary>
         /// Transactional delete of a work row.
         /// </summary>
         public static Work SP_Work_Delete(SqlConnection con,SqlTransaction transaction,int Id)
         {
             return DbClass.ExecuteNonQuery<Work>(con,transaction,"SP_Work_Delete",CommandType.StoredProcedure,new SqlParameter("@Id",Id));
         }

        #endregion
    
        #region SP_tblJournalEntryHeader
         /// <summary>
         /// Reads the highest journal-entry number for a financial year, optionally narrowed to one
         /// category. JournalEntryCategoryId is nullable, so passing null sends a parameter with a
         /// null value, and the procedure decides what that selects.
         /// </summary>
         public static long SP_tblJournalEntryHeader_GetMaxNumber(int FinancialYearId, int? JournalEntryCategoryId)
         {
             // The procedure called is SP_JournalEntryHeader_GetMaxNumber, without the tbl prefix
             // used in the method name; search for that name when tracing it. The (long) cast
             // unboxes, so the procedure must return a bigint. A result of 42 typed as int throws
             // InvalidCastException, while 42 typed as bigint yields 42L.
             return (long)DbClass.ExecuteScalar("SP_JournalEntryHeader_GetMaxNumber", CommandType.StoredProcedure, new SqlParameter("@FinancialYearId", FinancialYearId), new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId));
         }
         /// <summary>
         /// Transactional form: reading the maximum on the caller's transaction lets the read and
         /// any header insert that uses the number run in one unit of work.
         /// </summary>
         public static long SP_tblJournalEntryHeader_GetMaxNumber(SqlConnection con, SqlTransaction trans, int FinancialYearId, int? JournalEntryCategoryId)
         {
             // Uses the same procedure name and the same cast requirement as the overload above.
             return (long)DbClass.ExecuteScalar(con, trans, "SP_JournalEntryHeader_GetMaxNumber", CommandType.StoredProcedure, new SqlParameter("@FinancialYearId", FinancialYearId), new SqlParameter("@JournalEntryCategoryId", JournalEntryCategoryId));
         }

        #endregion
        }
}
