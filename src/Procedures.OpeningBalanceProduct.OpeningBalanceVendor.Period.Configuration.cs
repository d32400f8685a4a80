/*
 * Wraps SQL Server stored procedures for opening product balances, opening vendor balances,
 * periods and configuration as static methods. Each method builds named SqlParameter objects and
 * makes one DbClass call with CommandType.StoredProcedure. Reads go through ExecuteQuery<T> and
 * come back as List<T>. Counts go through ExecuteScalar and are unboxed to Int32. Writes go
 * through ExecuteNonQuery<T>. Most operations come in pairs: one form lets DbClass supply the
 * connection, and the other passes a caller's SqlConnection and SqlTransaction straight through.
 * No fields are kept, so the only state shared between calls is what the caller passes in.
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

        #region OpeningBalanceProduct

        /// <summary>
        /// Inserts one opening product balance on the caller's connection and transaction, which
        /// must belong together because a SqlTransaction is bound to the SqlConnection that began
        /// it. ADO.NET infers each parameter's SQL type from the CLR type: ProductId goes as
        /// bigint, the Double values as float and Serial as nvarchar.
        /// </summary>
        public static OpeningBalanceProduct SP_OpeningBalanceProduct_Insert(SqlConnection con, SqlTransaction transaction,int UnitId,int StoreId,long ProductId,String Serial,Double Quantity,Double Price,Double Total,Double UnitValue)
        {
            // Total is sent exactly as given, because nothing here derives it from Quantity and
            // Price. Whatever the caller passes, such as 7.5 for Quantity 3 at Price 2.5, is what
            // reaches the procedure. A null Serial gives its parameter a null Value, which ADO.NET
            // leaves out of the call. The procedure then uses its default for @Serial or fails for
            // a missing parameter; only DBNull.Value sends an explicit SQL NULL.
            return  DbClass.ExecuteNonQuery<OpeningBalanceProduct>(con, transaction, "SP_OpeningBalanceProduct_Insert", CommandType.StoredProcedure, 
                new SqlParameter("@UnitId", UnitId),
                new SqlParameter("@StoreId", StoreId),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@Serial", Serial),
                new SqlParameter("@Quantity", Quantity),
                new SqlParameter("@Price", Price),
                new SqlParameter("@Total", Total),
                new SqlParameter("@UnitValue", UnitValue));
        }
        
        /// <summary>
        /// Updates the opening product balance identified by Id and lets DbClass provide the
        /// connection. All eight column values are required arguments, so a caller changing one
        /// field still has to supply the other seven.
        /// </summary>
        public static OpeningBalanceProduct SP_OpeningBalanceProduct_Update(Int32 Id,int UnitId,int StoreId,long ProductId,String Serial,Double Quantity,Double Price,Double Total,Double UnitValue)
        {
            // The parameters follow the insert's order with @Id added first. With
            // CommandType.StoredProcedure, SqlClient binds parameters by name, so the "@..."
            // names, not their order, must match the procedure's declaration.
            return DbClass.ExecuteNonQuery<OpeningBalanceProduct>("SP_OpeningBalanceProduct_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@UnitId", UnitId),
                new SqlParameter("@StoreId", StoreId),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@Serial", Serial),
                new SqlParameter("@Quantity", Quantity),
                new SqlParameter("@Price", Price),
                new SqlParameter("@Total", Total),
                new SqlParameter("@UnitValue", UnitValue));
        }

        /// <summary>
        /// Same update as the overload above, but it runs on the caller's connection and
        /// transaction instead of one chosen by DbClass.
        /// </summary>
        public static OpeningBalanceProduct SP_OpeningBalanceProduct_Update(SqlConnection con, SqlTransaction transaction,Int32 Id,int UnitId,int StoreId,long ProductId,String Serial,Double Quantity,Double Price,Double Total,Double UnitValue)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceProduct>(con, transaction, "SP_OpeningBalanceProduct_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                new SqlParameter("@UnitId", UnitId),
                new SqlParameter("@StoreId", StoreId),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@Serial", Serial),
                new SqlParameter("@Quantity", Quantity),
                new SqlParameter("@Price", Price),
                new SqlParameter("@Total", Total),
                new SqlParameter("@UnitValue", UnitValue));
        }
        
        /// <summary>
        /// Deletes by Id alone. The returned OpeningBalanceProduct comes from
        /// DbClass.ExecuteNonQuery&lt;T&gt;, not from any value assembled in this method.
        /// </summary>
        public static OpeningBalanceProduct SP_OpeningBalanceProduct_Delete(Int32 Id)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceProduct>("SP_OpeningBalanceProduct_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

        public static OpeningBalanceProduct SP_OpeningBalanceProduct_Delete(SqlConnection con, SqlTransaction transaction,Int32 Id)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceProduct>(con, transaction, "SP_OpeningBalanceProduct_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }
        #endregion

        #region OpeningBalanceVendor
        
        #region SP_OpeningBalanceVendor_SelectAll
        
        /// <summary>
        /// Returns the opening vendor balance rows the procedure yields, mapped by DbClass into
        /// OpeningBalanceVendor objects.
        /// </summary>
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_SelectAll()
        {
            // The null literal binds to the params SqlParameter[] itself, so DbClass receives a
            // null array, not an array holding one null element.
            return DbClass.ExecuteQuery<OpeningBalanceVendor>("SP_OpeningBalanceVendor_SelectAll", CommandType.StoredProcedure, null);
        }
        
        /// <summary>
        /// Same read on the caller's connection and transaction, again handing DbClass a null
        /// parameter array.
        /// </summary>
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<OpeningBalanceVendor>(con, transaction, "SP_OpeningBalanceVendor_SelectAll", CommandType.StoredProcedure, null);
        }

        #endregion SP_OpeningBalanceVendor_SelectAll
        
        #region SP_OpeningBalanceVendor_Select
        
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_Select(Int32? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,Double? Debit = null,Double? Credit = null,Int32? VendorId = null)
        {
            // Date_From and Date_To are inferred as SqlDbType.DateTime, whose range starts in
            // 1753. A non-null DateTime.MinValue therefore fails when the command runs, while null
            // leaves the filter unset.
            return DbClass.ExecuteQuery<OpeningBalanceVendor>("SP_OpeningBalanceVendor_Select", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Date_From",Date_From),new SqlParameter("@Date_To",Date_To),new SqlParameter("@Debit",Debit),new SqlParameter("@Credit",Credit),new SqlParameter("@VendorId",VendorId));
        }

        /// <summary>
        /// Same filtered read on the caller's connection and transaction. The two leading arguments
        /// are required, so named arguments set only some filters, as in VendorId: 5 after con and
        /// transaction.
        /// </summary>
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_Select(SqlConnection con, SqlTransaction transaction, Int32? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,Double? Debit = null,Double? Credit = null,Int32? VendorId = null)
        {
            return DbClass.ExecuteQuery<OpeningBalanceVendor>(con, transaction, "SP_OpeningBalanceVendor_Select", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Date_From",Date_From),new SqlParameter("@Date_To",Date_To),new SqlParameter("@Debit",Debit),new SqlParameter("@Credit",Credit),new SqlParameter("@VendorId",VendorId));
        }

        #endregion SP_OpeningBalanceVendor_Select
        
        #region SP_OpeningBalanceVendor_FirstOrDefault
        
        /// <summary>
        /// Despite its name, this returns a List built from the whole result set, with the same
        /// parameters as SP_OpeningBalanceVendor_Select. Any narrowing to one row happens inside
        /// the procedure, and picking an element or handling an empty list is up to the caller.
        /// </summary>
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_FirstOrDefault(Int32? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,Double? Debit = null,Double? Credit = null,Int32? VendorId = null)
        {
            return DbClass.ExecuteQuery<OpeningBalanceVendor>("SP_OpeningBalanceVendor_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Date_From",Date_From),new SqlParameter("@Date_To",Date_To),new SqlParameter("@Debit",Debit),new SqlParameter("@Credit",Credit),new SqlParameter("@VendorId",VendorId));
        }

        /// <summary>
        /// Transaction form of the same read; null filters are omitted from the call just as in the
        /// select.
        /// </summary>
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Int32? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,Double? Debit = null,Double? Credit = null,Int32? VendorId = null)
        {
            return DbClass.ExecuteQuery<OpeningBalanceVendor>(con, transaction, "SP_OpeningBalanceVendor_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Date_From",Date_From),new SqlParameter("@Date_To",Date_To),new SqlParameter("@Debit",Debit),new SqlParameter("@Credit",Credit),new SqlParameter("@VendorId",VendorId));
        }

        #endregion SP_OpeningBalanceVendor_FirstOrDefault
        
        #region SP_OpeningBalanceVendor_Count
        
        /// <summary>
        /// Takes the single object DbClass.ExecuteScalar returns and unboxes it with a direct cast,
        /// so the value must arrive as a boxed Int32. A null result throws NullReferenceException.
        /// A boxed Int64 or DBNull throws InvalidCastException, even when the number would fit.
        /// </summary>
        public static Int32 SP_OpeningBalanceVendor_Count(Int32? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,Double? Debit = null,Double? Credit = null,Int32? VendorId = null)
        {
            // With every filter null, no parameter carries a value to the procedure, so the count
            // reflects whatever its defaults select.
            return (Int32) DbClass.ExecuteScalar("SP_OpeningBalanceVendor_Count", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Date_From",Date_From),new SqlParameter("@Date_To",Date_To),new SqlParameter("@Debit",Debit),new SqlParameter("@Credit",Credit),new SqlParameter("@VendorId",VendorId));
        }

        /// <summary>
        /// Counts on the caller's connection and transaction, under the same Int32 unboxing rule as
        /// the overload above.
        /// </summary>
        public static Int32 SP_OpeningBalanceVendor_Count(SqlConnection con, SqlTransaction transaction, Int32? Id = null,DateTime? Date_From = null,DateTime? Date_To = null,Double? Debit = null,Double? Credit = null,Int32? VendorId = null)
        {
            return (Int32)DbClass.ExecuteScalar(con, transaction, "SP_OpeningBalanceVendor_Count", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Date_From",Date_From),new SqlParameter("@Date_To",Date_To),new SqlParameter("@Debit",Debit),new SqlParameter("@Credit",Credit),new SqlParameter("@VendorId",VendorId));
        }

        #endregion SP_OpeningBalanceVendor_Count
        
        #region SP_OpeningBalanceVendor_Select_ByID
        
        /// <summary>
        /// Looks up by a required Id, yet returns a List like the filtered reads. An Id with no row
        /// therefore yields whatever DbClass builds for an empty result, not a single null object.
        /// </summary>
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_Select_ByID(Int32 Id)
        {
            return DbClass.ExecuteQuery<OpeningBalanceVendor>("SP_OpeningBalanceVendor_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transaction form of the lookup by Id.
        /// </summary>
        public static List<OpeningBalanceVendor> SP_OpeningBalanceVendor_Select_ByID(SqlConnection con, SqlTransaction transaction, Int32 Id)
        {
            return DbClass.ExecuteQuery<OpeningBalanceVendor>(con, transaction, "SP_OpeningBalanceVendor_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        #endregion SP_OpeningBalanceVendor_Select_ByID
        
        #region SP_OpeningBalanceVendor_Insert
        
        /// <summary>
        /// Inserts a vendor opening balance. Debit and Credit are both required and sent as given,
        /// and any rule between them is left to the procedure. Date is sent as SQL datetime, so a
        /// value before 1753, such as default(DateTime), fails at execution.
        /// </summary>
        public static OpeningBalanceVendor SP_OpeningBalanceVendor_Insert(DateTime Date,Double Debit,Double Credit,Int32 VendorId)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceVendor>("SP_OpeningBalanceVendor_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Date", Date),
                new SqlParameter("@Debit", Debit),
                new SqlParameter("@Credit", Credit),
                new SqlParameter("@VendorId", VendorId));
        }

        /// <summary>
        /// Transaction form of the insert, so the new row is written through the caller's
        /// connection and transaction.
        /// </summary>
        public static OpeningBalanceVendor SP_OpeningBalanceVendor_Insert(SqlConnection con, SqlTransaction transaction,DateTime Date,Double Debit,Double Credit,Int32 VendorId)
        {
            return  DbClass.ExecuteNonQuery<OpeningBalanceVendor>(con, transaction, "SP_OpeningBalanceVendor_Insert", CommandType.StoredProcedure, 
                new SqlParameter("@Date", Date),
                new SqlParameter("@Debit", Debit),
                new SqlParameter("@Credit", Credit),
                new SqlParameter("@VendorId", VendorId));
        }

        #endregion SP_OpeningBalanceVendor_Insert
        
        #region SP_OpeningBalanceVendor_Update
        
        /// <summary>
        /// Updates by Id. All four values are required, so changing only Credit still means passing
        /// the current Date, Debit and VendorId.
        /// </summary>
        public static OpeningBalanceVendor SP_OpeningBalanceVendor_Update(Int32 Id,DateTime Date,Double Debit,Double Credit,Int32 VendorId)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceVendor>("SP_OpeningBalanceVendor_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Debit", Debit),
                new SqlParameter("@Credit", Credit),
                new SqlParameter("@VendorId", VendorId));
        }

        /// <summary>
        /// Transaction form of the update with the same full set of values.
        /// </summary>
        public static OpeningBalanceVendor SP_OpeningBalanceVendor_Update(SqlConnection con, SqlTransaction transaction,Int32 Id,DateTime Date,Double Debit,Double Credit,Int32 VendorId)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceVendor>(con, transaction, "SP_OpeningBalanceVendor_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Debit", Debit),
                new SqlParameter("@Credit", Credit),
                new SqlParameter("@VendorId", VendorId));
        }

        #endregion SP_OpeningBalanceVendor_Update
        
        #region SP_OpeningBalanceVendor_Delete
        
        /// <summary>
        /// Deletes a vendor opening balance by Id through a DbClass-supplied connection.
        /// </summary>
        public static OpeningBalanceVendor SP_OpeningBalanceVendor_Delete(Int32 Id)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceVendor>("SP_OpeningBalanceVendor_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transaction form of the delete.
        /// </summary>
        public static OpeningBalanceVendor SP_OpeningBalanceVendor_Delete(SqlConnection con, SqlTransaction transaction,Int32 Id)
        {
            return DbClass.ExecuteNonQuery<OpeningBalanceVendor>(con, transaction, "SP_OpeningBalanceVendor_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        #endregion SP_OpeningBalanceVendor_Delete
        
        #endregion OpeningBalanceVendor
        
        #region Period
        
        #region SP_Period_SelectAll
        
        /// <summary>
        /// Returns the period rows the procedure yields, again passing a null parameter array.
        /// </summary>
        public static List<Period> SP_Period_SelectAll()
        {
            return DbClass.ExecuteQuery<Period>("SP_Period_SelectAll", CommandType.StoredProcedure, null);
        }
        
        /// <summary>
        /// Same read on the caller's connection and transaction.
        /// </summary>
        public static List<Period> SP_Period_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Period>(con, transaction, "SP_Period_SelectAll", CommandType.StoredProcedure, null);
        }

        #endregion SP_Period_SelectAll
        
        #region SP_Period_Select
        
        /// <summary>
        /// Name is a reference type, so it needs no Nullable wrapper; like the other filters, a
        /// null Name is omitted from the call. An empty string, by contrast, is sent as a real
        /// value and reaches the procedure.
        /// </summary>
        public static List<Period> SP_Period_Select(Int32? Id = null,String Name = null,DateTime? FromTime_From = null,DateTime? FromTime_To = null,DateTime? ToTime_From = null,DateTime? ToTime_To = null,Boolean? IsNotActive = null)
        {
            // IsNotActive is inferred as bit. Passing false sends 0 instead of omitting the
            // filter, so false and null ask different things of the procedure.
            return DbClass.ExecuteQuery<Period>("SP_Period_Select", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Name",Name),new SqlParameter("@FromTime_From",FromTime_From),new SqlParameter("@FromTime_To",FromTime_To),new SqlParameter("@ToTime_From",ToTime_From),new SqlParameter("@ToTime_To",ToTime_To),new SqlParameter("@IsNotActive",IsNotActive));
        }

        /// <summary>
        /// Transaction form of the period filter with the same null-omission rule.
        /// </summary>
        public static List<Period> SP_Period_Select(SqlConnection con, SqlTransaction transaction, Int32? Id = null,String Name = null,DateTime? FromTime_From = null,DateTime? FromTime_To = null,DateTime? ToTime_From = null,DateTime? ToTime_To = null,Boolean? IsNotActive = null)
        {
            return DbClass.ExecuteQuery<Period>(con, transaction, "SP_Period_Select", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Name",Name),new SqlParameter("@FromTime_From",FromTime_From),new SqlParameter("@FromTime_To",FromTime_To),new SqlParameter("@ToTime_From",ToTime_From),new SqlParameter("@ToTime_To",ToTime_To),new SqlParameter("@IsNotActive",IsNotActive));
        }

        #endregion SP_Period_Select
        
        #region SP_Period_FirstOrDefault
        
        /// <summary>
        /// Returns a List, like SP_Period_Select, with the same seven filters; any limit to one row
        /// lies inside the procedure.
        /// </summary>
        public static List<Period> SP_Period_FirstOrDefault(Int32? Id = null,String Name = null,DateTime? FromTime_From = null,DateTime? FromTime_To = null,DateTime? ToTime_From = null,DateTime? ToTime_To = null,Boolean? IsNotActive = null)
        {
            return DbClass.ExecuteQuery<Period>("SP_Period_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Name",Name),new SqlParameter("@FromTime_From",FromTime_From),new SqlParameter("@FromTime_To",FromTime_To),new SqlParameter("@ToTime_From",ToTime_From),new SqlParameter("@ToTime_To",ToTime_To),new SqlParameter("@IsNotActive",IsNotActive));
        }

        /// <summary>
        /// Transaction form of the same read.
        /// </summary>
        public static List<Period> SP_Period_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Int32? Id = null,String Name = null,DateTime? FromTime_From = null,DateTime? FromTime_To = null,DateTime? ToTime_From = null,DateTime? ToTime_To = null,Boolean? IsNotActive = null)
        {
            return DbClass.ExecuteQuery<Period>(con, transaction, "SP_Period_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Name",Name),new SqlParameter("@FromTime_From",FromTime_From),new SqlParameter("@FromTime_To",FromTime_To),new SqlParameter("@ToTime_From",ToTime_From),new SqlParameter("@ToTime_To",ToTime_To),new SqlParameter("@IsNotActive",IsNotActive));
        }

        #endregion SP_Period_FirstOrDefault
        
        #region SP_Period_Count
        
        /// <summary>
        /// Period count, which follows the same rule: the scalar must be a boxed Int32 or the cast
        /// throws.
        /// </summary>
        public static Int32 SP_Period_Count(Int32? Id = null,String Name = null,DateTime? FromTime_From = null,DateTime? FromTime_To = null,DateTime? ToTime_From = null,DateTime? ToTime_To = null,Boolean? IsNotActive = null)
        {
            return (Int32) DbClass.ExecuteScalar("SP_Period_Count", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Name",Name),new SqlParameter("@FromTime_From",FromTime_From),new SqlParameter("@FromTime_To",FromTime_To),new SqlParameter("@ToTime_From",ToTime_From),new SqlParameter("@ToTime_To",ToTime_To),new SqlParameter("@IsNotActive",IsNotActive));
        }

        /// <summary>
        /// Transaction form of the period count.
        /// </summary>
        public static Int32 SP_Period_Count(SqlConnection con, SqlTransaction transaction, Int32? Id = null,String Name = null,DateTime? FromTime_From = null,DateTime? FromTime_To = null,DateTime? ToTime_From = null,DateTime? ToTime_To = null,Boolean? IsNotActive = null)
        {
            return (Int32)DbClass.ExecuteScalar(con, transaction, "SP_Period_Count", CommandType.StoredProcedure, new SqlParameter("@Id",Id),new SqlParameter("@Name",Name),new SqlParameter("@FromTime_From",FromTime_From),new SqlParameter("@FromTime_To",FromTime_To),new SqlParameter("@ToTime_From",ToTime_From),new SqlParameter("@ToTime_To",ToTime_To),new SqlParameter("@IsNotActive",IsNotActive));
        }

        #endregion SP_Period_Count
        
        #region SP_Period_Select_ByID
        
        /// <summary>
        /// Period lookup by Id, returned as a List that can hold no rows.
        /// </summary>
        public static List<Period> SP_Period_Select_ByID(Int32 Id)
        {
            return DbClass.ExecuteQuery<Period>("SP_Period_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transaction form of the lookup.
        /// </summary>
        public static List<Period> SP_Period_Select_ByID(SqlConnection con, SqlTransaction transaction, Int32 Id)
        {
            return DbClass.ExecuteQuery<Period>(con, transaction, "SP_Period_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        #endregion SP_Period_Select_ByID
        
        #region SP_Period_Insert
        
        /// <summary>
        /// Inserts a period. FromTime and ToTime are sent as given without being compared, so a
        /// FromTime later than ToTime reaches the procedure unchanged.
        /// </summary>
        public static Period SP_Period_Insert(String Name,DateTime FromTime,DateTime ToTime,Boolean IsNotActive)
        {
            // Name is a required argument but may still be null. In that case ADO.NET leaves @Name
            // out, and the procedure's default or a missing-parameter error follows.
            return DbClass.ExecuteNonQuery<Period>("SP_Period_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Name", Name),
                new SqlParameter("@FromTime", FromTime),
                new SqlParameter("@ToTime", ToTime),
                new SqlParameter("@IsNotActive", IsNotActive));
        }

        /// <summary>
        /// Transaction form of the period insert.
        /// </summary>
        public static Period SP_Period_Insert(SqlConnection con, SqlTransaction transaction,String Name,DateTime FromTime,DateTime ToTime,Boolean IsNotActive)
        {
            return  DbClass.ExecuteNonQuery<Period>(con, transaction, "SP_Period_Insert", CommandType.StoredProcedure, 
                new SqlParameter("@Name", Name),
                new SqlParameter("@FromTime", FromTime),
                new SqlParameter("@ToTime", ToTime),
                new SqlParameter("@IsNotActive", IsNotActive));
        }

        #endregion SP_Period_Insert
        
        #region SP_Period_Update
        
        /// <summary>
        /// Updates a period by Id. Every field is required, so toggling IsNotActive alone still
        /// means resending Name, FromTime and ToTime.
        /// </summary>
        public static Period SP_Period_Update(Int32 Id,String Name,DateTime FromTime,DateTime ToTime,Boolean IsNotActive)
        {
            return DbClass.ExecuteNonQuery<Period>("SP_Period_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name),
                new SqlParameter("@FromTime", FromTime),
                new SqlParameter("@ToTime", ToTime),
                new SqlParameter("@IsNotActive", IsNotActive));
        }

        /// <summary>
        /// Transaction form of the period update.
        /// </summary>
        public static Period SP_Period_Update(SqlConnection con, SqlTransaction transaction,Int32 Id,String Name,DateTime FromTime,DateTime ToTime,Boolean IsNotActive)
        {
            return DbClass.ExecuteNonQuery<Period>(con, transaction, "SP_Period_Update", CommandType.StoredProcedure, new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name),
                new SqlParameter("@FromTime", FromTime),
                new SqlParameter("@ToTime", ToTime),
                new SqlParameter("@IsNotActive", IsNotActive));
        }

        #endregion SP_Period_Update
        
        #region SP_Period_Delete
        
        /// <summary>
        /// Deletes a period by Id through a DbClass-supplied connection.
        /// </summary>
        public static Period SP_Period_Delete(Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Period>("SP_Period_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transaction form of the period delete.
        /// </summary>
        public static Period SP_Period_Delete(SqlConnection con, SqlTransaction transaction,Int32 Id)
        {
            return DbClass.ExecuteNonQuery<Period>(con, transaction, "SP_Period_Delete", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        #endregion SP_Period_Delete
        
        #endregion Period
    }

    public static partial class Procedures
    {
        /// <summary>
        /// A second declaration of the same partial class, which the compiler merges with the one
        /// above. It adds only a connection-less read of the rows SP_Configuration_SelectAll
        /// returns, with no filter or transaction form.
        /// </summary>
        public static List<Configuration> SP_Configuration_SelectAll()
        {
            // As in the other SelectAll calls, the null literal becomes a null parameter array for
            // DbClass.
            return DbClass.ExecuteQuery<Configuration>("SP_Configuration_SelectAll", CommandType.StoredProcedure, null);
        }
    }
}
