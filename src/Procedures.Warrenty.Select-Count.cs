/*
 * Wraps the stored procedures that read warranty rows, so callers can query them with typed,
 * optional C# arguments instead of building commands by hand. Each method packs its arguments into
 * SqlParameter objects named after the procedure's parameters. It hands them to DbClass with the
 * procedure name and CommandType.StoredProcedure, using ExecuteQuery<Warrenty> for row sets and
 * ExecuteScalar for the count. The select and first-or-default calls each come in two forms: one
 * lets DbClass supply the connection, the other forwards a caller's SqlConnection and
 * SqlTransaction. No state is kept between calls, and no call order is required.
 */
namespace Z.Data
{
    using Z.Core.Db;
    using Z.Data.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;

    public static partial class Procedures // Static Procedure Class
    {
        public static List <Warrenty> SP_Warrenty_Select( 
                Int64? Id = null , 
                Int64? ProductId = null , 
                string Serial = null , 
                Int32? CustomerId = null , 
                DateTime? WarrentyReciptDateFromCustomer_From = null , 
                DateTime? WarrentyReciptDateFromCustomer_To = null , 
                string AvaliableDurationInWarrentyForCustomer = null , 
                DateTime? ExpectedDeliveryDateForCustomer_From = null , 
                DateTime? ExpectedDeliveryDateForCustomer_To = null , 
                DateTime? WarrentyExpireDateForCustomer_From = null , 
                DateTime? WarrentyExpireDateForCustomer_To = null , 
                double? ShippingCostForCustomer = null , 
                Int32? EmployeeId = null , 
                bool? IsSendToVendor = null , 
                DateTime? WarrentySendDateToVendor_From = null , 
                DateTime? WarrentySendDateToVendor_To = null , 
                double? WarrentySendCostToVendor = null , 
                DateTime? ExpectedReciptDateFromVendor_From = null , 
                DateTime? ExpectedReciptDateFromVendor_To = null , 
                bool? IsReciptFromVendor = null , 
                DateTime? WarrentyReciptDateFromVendor_From = null , 
                DateTime? WarrentyReciptDateFromVendor_To = null , 
                double? WarrentySendCostsFromVendorToCompany = null , 
                double? AdditinalMaintenanceCostsToVendor = null , 
                string WarrentyDetailsToVendor = null , 
                DateTime? WarrentyReciptDateToCustomer_From = null , 
                DateTime? WarrentyReciptDateToCustomer_To = null , 
                double? AdditionalMaintenanceCostFromCustomer = null , 
                bool? IsReciptToCustomer = null  
               )
        {
            // SqlParameter(string, object) infers the SQL type from the runtime value: Int64 gives
            // BigInt, Int32 Int, string NVarChar, DateTime DateTime, double Float and bool Bit. A
            // null Value is not DBNull.Value. SqlClient leaves such a parameter out of the call,
            // so the procedure uses its declared default and fails if it has none. An empty Serial
            // string is still sent as a value. Stored-procedure parameters bind by name, so the
            // order of this list is free. Each "@" name must stay exactly as spelled here to match
            // the procedure.
            return  DbClass.ExecuteQuery < Warrenty > (
                "SP_Warrenty_Select" ,
                CommandType.StoredProcedure ,   
                new SqlParameter ( "@Id", Id ) , 
                new SqlParameter ( "@ProductId", ProductId ) , 
                new SqlParameter ( "@Serial", Serial ) , 
                new SqlParameter ( "@CustomerId", CustomerId ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_From", WarrentyReciptDateFromCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_To", WarrentyReciptDateFromCustomer_To ) , 
                new SqlParameter ( "@AvaliableDurationInWarrentyForCustomer", AvaliableDurationInWarrentyForCustomer ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_From", ExpectedDeliveryDateForCustomer_From ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_To", ExpectedDeliveryDateForCustomer_To ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_From", WarrentyExpireDateForCustomer_From ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_To", WarrentyExpireDateForCustomer_To ) , 
                new SqlParameter ( "@ShippingCostForCustomer", ShippingCostForCustomer ) , 
                new SqlParameter ( "@EmployeeId", EmployeeId ) , 
                new SqlParameter ( "@IsSendToVendor", IsSendToVendor ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_From", WarrentySendDateToVendor_From ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_To", WarrentySendDateToVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostToVendor", WarrentySendCostToVendor ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_From", ExpectedReciptDateFromVendor_From ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_To", ExpectedReciptDateFromVendor_To ) , 
                new SqlParameter ( "@IsReciptFromVendor", IsReciptFromVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_From", WarrentyReciptDateFromVendor_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_To", WarrentyReciptDateFromVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostsFromVendorToCompany", WarrentySendCostsFromVendorToCompany ) , 
                new SqlParameter ( "@AdditinalMaintenanceCostsToVendor", AdditinalMaintenanceCostsToVendor ) , 
                new SqlParameter ( "@WarrentyDetailsToVendor", WarrentyDetailsToVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_From", WarrentyReciptDateToCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_To", WarrentyReciptDateToCustomer_To ) , 
                new SqlParameter ( "@AdditionalMaintenanceCostFromCustomer", AdditionalMaintenanceCostFromCustomer ) , 
                new SqlParameter ( "@IsReciptToCustomer", IsReciptToCustomer ) 
                ) ;
        }


		
		/// <summary>
		/// Reads rows through SP_Warrenty_SelectAll on the connection and transaction the caller
		/// passes. It takes no filter arguments, so the list holds whatever the procedure returns
		/// when given no input. The method does nothing with con or transaction except pass them
		/// on: it does not open, commit, roll back or dispose them. Their lifetime, and the
		/// decision to commit or roll back afterwards, stay with the caller.
		/// </summary>
		public static List <Warrenty> SP_Warrenty_SelectAll (SqlConnection con , SqlTransaction transaction)
        {
            // The cast gives the null the parameter-array type. It is therefore passed as the
            // array itself, not wrapped as a single null element inside a new one-element array,
            // so no SqlParameter objects are built or handed over for this call.
            return  DbClass.ExecuteQuery < Warrenty > (
                con, transaction,
                "SP_Warrenty_SelectAll" ,
                CommandType.StoredProcedure ,   
                (SqlParameter[]) null
                ) ;
        }
		
        /// <summary>
        /// Takes the same 29 filters and runs the same procedure as the first SP_Warrenty_Select,
        /// but forwards the caller's SqlConnection and SqlTransaction ahead of the procedure name.
        /// Use it when the read belongs with work already under way on that connection. con and
        /// transaction are positional and come first, so any filters passed positionally must
        /// follow the declared order. Passing filters by name avoids shifting a value into the
        /// wrong slot, for example a ProductId landing in Id.
        /// </summary>
        public static List <Warrenty> SP_Warrenty_Select(SqlConnection con , SqlTransaction transaction,
                Int64? Id = null , 
                Int64? ProductId = null , 
                string Serial = null , 
                Int32? CustomerId = null , 
                DateTime? WarrentyReciptDateFromCustomer_From = null , 
                DateTime? WarrentyReciptDateFromCustomer_To = null , 
                string AvaliableDurationInWarrentyForCustomer = null , 
                DateTime? ExpectedDeliveryDateForCustomer_From = null , 
                DateTime? ExpectedDeliveryDateForCustomer_To = null , 
                DateTime? WarrentyExpireDateForCustomer_From = null , 
                DateTime? WarrentyExpireDateForCustomer_To = null , 
                double? ShippingCostForCustomer = null , 
                Int32? EmployeeId = null , 
                bool? IsSendToVendor = null , 
                DateTime? WarrentySendDateToVendor_From = null , 
                DateTime? WarrentySendDateToVendor_To = null , 
                double? WarrentySendCostToVendor = null , 
                DateTime? ExpectedReciptDateFromVendor_From = null , 
                DateTime? ExpectedReciptDateFromVendor_To = null , 
                bool? IsReciptFromVendor = null , 
                DateTime? WarrentyReciptDateFromVendor_From = null , 
                DateTime? WarrentyReciptDateFromVendor_To = null , 
                double? WarrentySendCostsFromVendorToCompany = null , 
                double? AdditinalMaintenanceCostsToVendor = null , 
                string WarrentyDetailsToVendor = null , 
                DateTime? WarrentyReciptDateToCustomer_From = null , 
                DateTime? WarrentyReciptDateToCustomer_To = null , 
                double? AdditionalMaintenanceCostFromCustomer = null , 
                bool? IsReciptToCustomer = null  
               )
        {
            // This argument list must stay identical to the one in the first SP_Warrenty_Select
            // overload. Both feed the same procedure, so a parameter added, removed or renamed in
            // one list but not the other makes the two forms send different sets to the same
            // procedure. The only difference between the two calls is the leading con and
            // transaction pair.
            return  DbClass.ExecuteQuery < Warrenty > (
                con, transaction,
                "SP_Warrenty_Select" ,
                CommandType.StoredProcedure ,   
                new SqlParameter ( "@Id", Id ) , 
                new SqlParameter ( "@ProductId", ProductId ) , 
                new SqlParameter ( "@Serial", Serial ) , 
                new SqlParameter ( "@CustomerId", CustomerId ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_From", WarrentyReciptDateFromCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_To", WarrentyReciptDateFromCustomer_To ) , 
                new SqlParameter ( "@AvaliableDurationInWarrentyForCustomer", AvaliableDurationInWarrentyForCustomer ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_From", ExpectedDeliveryDateForCustomer_From ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_To", ExpectedDeliveryDateForCustomer_To ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_From", WarrentyExpireDateForCustomer_From ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_To", WarrentyExpireDateForCustomer_To ) , 
                new SqlParameter ( "@ShippingCostForCustomer", ShippingCostForCustomer ) , 
                new SqlParameter ( "@EmployeeId", EmployeeId ) , 
                new SqlParameter ( "@IsSendToVendor", IsSendToVendor ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_From", WarrentySendDateToVendor_From ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_To", WarrentySendDateToVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostToVendor", WarrentySendCostToVendor ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_From", ExpectedReciptDateFromVendor_From ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_To", ExpectedReciptDateFromVendor_To ) , 
                new SqlParameter ( "@IsReciptFromVendor", IsReciptFromVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_From", WarrentyReciptDateFromVendor_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_To", WarrentyReciptDateFromVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostsFromVendorToCompany", WarrentySendCostsFromVendorToCompany ) , 
                new SqlParameter ( "@AdditinalMaintenanceCostsToVendor", AdditinalMaintenanceCostsToVendor ) , 
                new SqlParameter ( "@WarrentyDetailsToVendor", WarrentyDetailsToVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_From", WarrentyReciptDateToCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_To", WarrentyReciptDateToCustomer_To ) , 
                new SqlParameter ( "@AdditionalMaintenanceCostFromCustomer", AdditionalMaintenanceCostFromCustomer ) , 
                new SqlParameter ( "@IsReciptToCustomer", IsReciptToCustomer ) 
                ) ;
        }
		
		
        /// <summary>
        /// Takes the same 29 filters as the select methods and calls SP_Warrenty_FirstOrDefault,
        /// but returns List&lt;Warrenty&gt;, not a single Warrenty. The C# side does no narrowing:
        /// it does not take the first element or return null when nothing matches. Callers get the
        /// list exactly as DbClass.ExecuteQuery builds it from the procedure's result. They must
        /// read the element they want and handle a list with no items themselves.
        /// </summary>
        public static List <Warrenty> SP_Warrenty_FirstOrDefault( 
                Int64? Id = null , 
                Int64? ProductId = null , 
                string Serial = null , 
                Int32? CustomerId = null , 
                DateTime? WarrentyReciptDateFromCustomer_From = null , 
                DateTime? WarrentyReciptDateFromCustomer_To = null , 
                string AvaliableDurationInWarrentyForCustomer = null , 
                DateTime? ExpectedDeliveryDateForCustomer_From = null , 
                DateTime? ExpectedDeliveryDateForCustomer_To = null , 
                DateTime? WarrentyExpireDateForCustomer_From = null , 
                DateTime? WarrentyExpireDateForCustomer_To = null , 
                double? ShippingCostForCustomer = null , 
                Int32? EmployeeId = null , 
                bool? IsSendToVendor = null , 
                DateTime? WarrentySendDateToVendor_From = null , 
                DateTime? WarrentySendDateToVendor_To = null , 
                double? WarrentySendCostToVendor = null , 
                DateTime? ExpectedReciptDateFromVendor_From = null , 
                DateTime? ExpectedReciptDateFromVendor_To = null , 
                bool? IsReciptFromVendor = null , 
                DateTime? WarrentyReciptDateFromVendor_From = null , 
                DateTime? WarrentyReciptDateFromVendor_To = null , 
                double? WarrentySendCostsFromVendorToCompany = null , 
                double? AdditinalMaintenanceCostsToVendor = null , 
                string WarrentyDetailsToVendor = null , 
                DateTime? WarrentyReciptDateToCustomer_From = null , 
                DateTime? WarrentyReciptDateToCustomer_To = null , 
                double? AdditionalMaintenanceCostFromCustomer = null , 
                bool? IsReciptToCustomer = null  
               )
        {
            // Fresh SqlParameter objects are built on every call. A SqlParameter already added to
            // one command's parameter collection cannot be added to another, so holding these in a
            // static field and reusing them would make a second call throw. Building them per call
            // also keeps concurrent callers of these static methods from sharing parameter values.
            return  DbClass.ExecuteQuery < Warrenty > (
                "SP_Warrenty_FirstOrDefault" ,
                CommandType.StoredProcedure ,   
                new SqlParameter ( "@Id", Id ) , 
                new SqlParameter ( "@ProductId", ProductId ) , 
                new SqlParameter ( "@Serial", Serial ) , 
                new SqlParameter ( "@CustomerId", CustomerId ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_From", WarrentyReciptDateFromCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_To", WarrentyReciptDateFromCustomer_To ) , 
                new SqlParameter ( "@AvaliableDurationInWarrentyForCustomer", AvaliableDurationInWarrentyForCustomer ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_From", ExpectedDeliveryDateForCustomer_From ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_To", ExpectedDeliveryDateForCustomer_To ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_From", WarrentyExpireDateForCustomer_From ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_To", WarrentyExpireDateForCustomer_To ) , 
                new SqlParameter ( "@ShippingCostForCustomer", ShippingCostForCustomer ) , 
                new SqlParameter ( "@EmployeeId", EmployeeId ) , 
                new SqlParameter ( "@IsSendToVendor", IsSendToVendor ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_From", WarrentySendDateToVendor_From ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_To", WarrentySendDateToVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostToVendor", WarrentySendCostToVendor ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_From", ExpectedReciptDateFromVendor_From ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_To", ExpectedReciptDateFromVendor_To ) , 
                new SqlParameter ( "@IsReciptFromVendor", IsReciptFromVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_From", WarrentyReciptDateFromVendor_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_To", WarrentyReciptDateFromVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostsFromVendorToCompany", WarrentySendCostsFromVendorToCompany ) , 
                new SqlParameter ( "@AdditinalMaintenanceCostsToVendor", AdditinalMaintenanceCostsToVendor ) , 
                new SqlParameter ( "@WarrentyDetailsToVendor", WarrentyDetailsToVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_From", WarrentyReciptDateToCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_To", WarrentyReciptDateToCustomer_To ) , 
                new SqlParameter ( "@AdditionalMaintenanceCostFromCustomer", AdditionalMaintenanceCostFromCustomer ) , 
                new SqlParameter ( "@IsReciptToCustomer", IsReciptToCustomer ) 
                ) ;
        }
		
		
        /// <summary>
        /// Transaction-aware form of SP_Warrenty_FirstOrDefault. It takes the same filters, gives
        /// the same list return and does no narrowing in C#. con and transaction are forwarded as a
        /// pair ahead of the procedure name, without any check that the transaction belongs to that
        /// connection. Callers should pass a transaction begun on the same con. Like the other
        /// connection-taking methods, it leaves opening, committing and disposing to the caller.
        /// </summary>
        public static List <Warrenty> SP_Warrenty_FirstOrDefault(SqlConnection con , SqlTransaction transaction,
                Int64? Id = null , 
                Int64? ProductId = null , 
                string Serial = null , 
                Int32? CustomerId = null , 
                DateTime? WarrentyReciptDateFromCustomer_From = null , 
                DateTime? WarrentyReciptDateFromCustomer_To = null , 
                string AvaliableDurationInWarrentyForCustomer = null , 
                DateTime? ExpectedDeliveryDateForCustomer_From = null , 
                DateTime? ExpectedDeliveryDateForCustomer_To = null , 
                DateTime? WarrentyExpireDateForCustomer_From = null , 
                DateTime? WarrentyExpireDateForCustomer_To = null , 
                double? ShippingCostForCustomer = null , 
                Int32? EmployeeId = null , 
                bool? IsSendToVendor = null , 
                DateTime? WarrentySendDateToVendor_From = null , 
                DateTime? WarrentySendDateToVendor_To = null , 
                double? WarrentySendCostToVendor = null , 
                DateTime? ExpectedReciptDateFromVendor_From = null , 
                DateTime? ExpectedReciptDateFromVendor_To = null , 
                bool? IsReciptFromVendor = null , 
                DateTime? WarrentyReciptDateFromVendor_From = null , 
                DateTime? WarrentyReciptDateFromVendor_To = null , 
                double? WarrentySendCostsFromVendorToCompany = null , 
                double? AdditinalMaintenanceCostsToVendor = null , 
                string WarrentyDetailsToVendor = null , 
                DateTime? WarrentyReciptDateToCustomer_From = null , 
                DateTime? WarrentyReciptDateToCustomer_To = null , 
                double? AdditionalMaintenanceCostFromCustomer = null , 
                bool? IsReciptToCustomer = null  
               )
        {
            // Zero and null are different filters. Passing ShippingCostForCustomer: 0.0 builds
            // @ShippingCostForCustomer with a boxed double 0.0, typed Float, and sends it. Leaving
            // the argument null sends no value at all. Likewise IsReciptToCustomer: false sends a
            // Bit 0 rather than omitting the parameter. Callers that mean "any value" must leave
            // an argument null, not pass a zero or false.
            return  DbClass.ExecuteQuery < Warrenty > (
                con, transaction,
                "SP_Warrenty_FirstOrDefault" ,
                CommandType.StoredProcedure ,   
                new SqlParameter ( "@Id", Id ) , 
                new SqlParameter ( "@ProductId", ProductId ) , 
                new SqlParameter ( "@Serial", Serial ) , 
                new SqlParameter ( "@CustomerId", CustomerId ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_From", WarrentyReciptDateFromCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_To", WarrentyReciptDateFromCustomer_To ) , 
                new SqlParameter ( "@AvaliableDurationInWarrentyForCustomer", AvaliableDurationInWarrentyForCustomer ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_From", ExpectedDeliveryDateForCustomer_From ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_To", ExpectedDeliveryDateForCustomer_To ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_From", WarrentyExpireDateForCustomer_From ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_To", WarrentyExpireDateForCustomer_To ) , 
                new SqlParameter ( "@ShippingCostForCustomer", ShippingCostForCustomer ) , 
                new SqlParameter ( "@EmployeeId", EmployeeId ) , 
                new SqlParameter ( "@IsSendToVendor", IsSendToVendor ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_From", WarrentySendDateToVendor_From ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_To", WarrentySendDateToVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostToVendor", WarrentySendCostToVendor ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_From", ExpectedReciptDateFromVendor_From ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_To", ExpectedReciptDateFromVendor_To ) , 
                new SqlParameter ( "@IsReciptFromVendor", IsReciptFromVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_From", WarrentyReciptDateFromVendor_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_To", WarrentyReciptDateFromVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostsFromVendorToCompany", WarrentySendCostsFromVendorToCompany ) , 
                new SqlParameter ( "@AdditinalMaintenanceCostsToVendor", AdditinalMaintenanceCostsToVendor ) , 
                new SqlParameter ( "@WarrentyDetailsToVendor", WarrentyDetailsToVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_From", WarrentyReciptDateToCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_To", WarrentyReciptDateToCustomer_To ) , 
                new SqlParameter ( "@AdditionalMaintenanceCostFromCustomer", AdditionalMaintenanceCostFromCustomer ) , 
                new SqlParameter ( "@IsReciptToCustomer", IsReciptToCustomer ) 
                ) ;
        }
		
		
		
        /// <summary>
        /// Counts rows through SP_Warrenty_Count using the same 29 optional filters as the select
        /// methods. Given identical arguments, it sends the same parameter set that
        /// SP_Warrenty_Select receives. Whether the number matches that list's length depends on
        /// the two procedures agreeing on their filter logic. Any change to the argument list
        /// should be made here and in each select and first-or-default method together.
        /// </summary>
        public static int SP_Warrenty_Count( 
                Int64? Id = null , 
                Int64? ProductId = null , 
                string Serial = null , 
                Int32? CustomerId = null , 
                DateTime? WarrentyReciptDateFromCustomer_From = null , 
                DateTime? WarrentyReciptDateFromCustomer_To = null , 
                string AvaliableDurationInWarrentyForCustomer = null , 
                DateTime? ExpectedDeliveryDateForCustomer_From = null , 
                DateTime? ExpectedDeliveryDateForCustomer_To = null , 
                DateTime? WarrentyExpireDateForCustomer_From = null , 
                DateTime? WarrentyExpireDateForCustomer_To = null , 
                double? ShippingCostForCustomer = null , 
                Int32? EmployeeId = null , 
                bool? IsSendToVendor = null , 
                DateTime? WarrentySendDateToVendor_From = null , 
                DateTime? WarrentySendDateToVendor_To = null , 
                double? WarrentySendCostToVendor = null , 
                DateTime? ExpectedReciptDateFromVendor_From = null , 
                DateTime? ExpectedReciptDateFromVendor_To = null , 
                bool? IsReciptFromVendor = null , 
                DateTime? WarrentyReciptDateFromVendor_From = null , 
                DateTime? WarrentyReciptDateFromVendor_To = null , 
                double? WarrentySendCostsFromVendorToCompany = null , 
                double? AdditinalMaintenanceCostsToVendor = null , 
                string WarrentyDetailsToVendor = null , 
                DateTime? WarrentyReciptDateToCustomer_From = null , 
                DateTime? WarrentyReciptDateToCustomer_To = null , 
                double? AdditionalMaintenanceCostFromCustomer = null , 
                bool? IsReciptToCustomer = null  
               )
        {
            // The (int) cast unboxes the object returned by DbClass.ExecuteScalar, so that value
            // must be a boxed Int32. A bigint result arrives as a boxed Int64 and throws
            // InvalidCastException here, even when the number is small. DBNull.Value also throws
            // InvalidCastException, and a null reference throws NullReferenceException. If the
            // procedure's result type changes, this cast must change with it.
            return  (int) DbClass.ExecuteScalar (
                "SP_Warrenty_Count" ,
                CommandType.StoredProcedure ,   
                new SqlParameter ( "@Id", Id ) , 
                new SqlParameter ( "@ProductId", ProductId ) , 
                new SqlParameter ( "@Serial", Serial ) , 
                new SqlParameter ( "@CustomerId", CustomerId ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_From", WarrentyReciptDateFromCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromCustomer_To", WarrentyReciptDateFromCustomer_To ) , 
                new SqlParameter ( "@AvaliableDurationInWarrentyForCustomer", AvaliableDurationInWarrentyForCustomer ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_From", ExpectedDeliveryDateForCustomer_From ) , 
                new SqlParameter ( "@ExpectedDeliveryDateForCustomer_To", ExpectedDeliveryDateForCustomer_To ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_From", WarrentyExpireDateForCustomer_From ) , 
                new SqlParameter ( "@WarrentyExpireDateForCustomer_To", WarrentyExpireDateForCustomer_To ) , 
                new SqlParameter ( "@ShippingCostForCustomer", ShippingCostForCustomer ) , 
                new SqlParameter ( "@EmployeeId", EmployeeId ) , 
                new SqlParameter ( "@IsSendToVendor", IsSendToVendor ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_From", WarrentySendDateToVendor_From ) , 
                new SqlParameter ( "@WarrentySendDateToVendor_To", WarrentySendDateToVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostToVendor", WarrentySendCostToVendor ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_From", ExpectedReciptDateFromVendor_From ) , 
                new SqlParameter ( "@ExpectedReciptDateFromVendor_To", ExpectedReciptDateFromVendor_To ) , 
                new SqlParameter ( "@IsReciptFromVendor", IsReciptFromVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_From", WarrentyReciptDateFromVendor_From ) , 
                new SqlParameter ( "@WarrentyReciptDateFromVendor_To", WarrentyReciptDateFromVendor_To ) , 
                new SqlParameter ( "@WarrentySendCostsFromVendorToCompany", WarrentySendCostsFromVendorToCompany ) , 
                new SqlParameter ( "@AdditinalMaintenanceCostsToVendor", AdditinalMaintenanceCostsToVendor ) , 
                new SqlParameter ( "@WarrentyDetailsToVendor", WarrentyDetailsToVendor ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_From", WarrentyReciptDateToCustomer_From ) , 
                new SqlParameter ( "@WarrentyReciptDateToCustomer_To", WarrentyReciptDateToCustomer_To ) , 
                new SqlParameter ( "@AdditionalMaintenanceCostFromCustomer", AdditionalMaintenanceCostFromCustomer ) , 
                new SqlParameter ( "@IsReciptToCustomer", IsReciptToCustomer ) 
                ) ;
        }
		

    }
}
