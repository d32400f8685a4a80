/*
 * Thin static wrappers run vendor and vendor-product stored procedures through Z.Core.Db.DbClass.
 * Each method builds one SqlParameter per argument, named after the matching procedure parameter,
 * and returns whatever the DbClass call yields. Most operations come in pairs: one overload passes
 * only the procedure name and parameters, and the other also passes a SqlConnection and
 * SqlTransaction from the caller, so several calls can share one unit of work. Writes go through
 * ExecuteNonQuery<T>, row reads through ExecuteQuery<T> returning a List, and the count through
 * ExecuteScalar with an int cast; no state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Z.Data
{
    public static partial class Procedures
    {
#region SP_Vendor

        /// <summary>
        /// Sends the 45 vendor fields to SP_Vendor_Insert without an Id, so any key for the new row
        /// comes from the procedure. The same list appears in four signatures in this region, so a
        /// new vendor column means editing both insert and both update overloads together.
        /// </summary>
        public static Model.Vendor SP_Vendor_Insert(string Name, string Address, double OpeningBalance, DateTime Date, string Mobile1, string Mobile2, string Mail, string BankName, string BankAccountNumber, string Telephone1, string Telephone2, string Country, string City, string Area, string CorrespondenceCountry1, string CorrespondenceCity1, string CorrespondenceArea1, string CorrespondenceStreet1, string ZipCode1, string CorrespondenceCountry2, string CorrespondenceCity2, string CorrespondenceArea2, string CorrespondenceStreet2, string ZipCode2, bool IsActive, string CompanyName, int PaymentTypeId, string ShippingCountry, string ShippingCity, string ShippingArea, string ShippingStreet, string ShippingZipCode, string ShippingMobile, string ShippingTelephone, string ShippingMail, string ShippingCountry1, string ShippingCity1, string ShippingArea1, string ShippingStreet1, string ShippingZipCode1, string ShippingMobile1, string ShippingTelephone1, string ShippingMail1, int DueLimitInDays, int AccountChartId)
        {
            // Each SqlParameter gets its database type from the runtime type of its value: string
            // maps to NVarChar, double to Float, DateTime to DateTime, bool to Bit and int to Int.
            // A null string leaves Value as a null reference rather than DBNull.Value. A default
            // DateTime lies below the SQL datetime range and fails when sent, so Date must hold a
            // real value.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.Vendor>("SP_Vendor_Insert", CommandType.StoredProcedure, 
                new SqlParameter("@Name", Name),
                new SqlParameter("@Address", Address),
                new SqlParameter("@OpeningBalance", OpeningBalance),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Mobile1", Mobile1),
                new SqlParameter("@Mobile2", Mobile2),
                new SqlParameter("@Mail", Mail),
                new SqlParameter("@BankName", BankName),
                new SqlParameter("@BankAccountNumber", BankAccountNumber),
                new SqlParameter("@Telephone1", Telephone1),
                new SqlParameter("@Telephone2", Telephone2),
                new SqlParameter("@Country", Country),
                new SqlParameter("@City", City),
                new SqlParameter("@Area", Area),
                new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1),
                new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1),
                new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1),
                new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1),
                new SqlParameter("@ZipCode1", ZipCode1),
                new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2),
                new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2),
                new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2),
                new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2),
                new SqlParameter("@ZipCode2", ZipCode2),
                new SqlParameter("@IsActive", IsActive),
                new SqlParameter("@CompanyName", CompanyName),
                new SqlParameter("@PaymentTypeId", PaymentTypeId),
                new SqlParameter("@ShippingCountry", ShippingCountry),
                new SqlParameter("@ShippingCity", ShippingCity),
                new SqlParameter("@ShippingArea", ShippingArea),
                new SqlParameter("@ShippingStreet", ShippingStreet),
                new SqlParameter("@ShippingZipCode", ShippingZipCode),
                new SqlParameter("@ShippingMobile", ShippingMobile),
                new SqlParameter("@ShippingTelephone", ShippingTelephone),
                new SqlParameter("@ShippingMail", ShippingMail),
                new SqlParameter("@ShippingCountry1", ShippingCountry1),
                new SqlParameter("@ShippingCity1", ShippingCity1),
                new SqlParameter("@ShippingArea1", ShippingArea1),
                new SqlParameter("@ShippingStreet1", ShippingStreet1),
                new SqlParameter("@ShippingZipCode1", ShippingZipCode1),
                new SqlParameter("@ShippingMobile1", ShippingMobile1),
                new SqlParameter("@ShippingTelephone1", ShippingTelephone1),
                new SqlParameter("@ShippingMail1", ShippingMail1),
                new SqlParameter("@DueLimitInDays", DueLimitInDays),
                new SqlParameter("@AccountChartId", AccountChartId)
            );
        }

        /// <summary>
        /// Same insert as the overload above, but it also hands con and transaction to DbClass.
        /// Several vendor writes can then commit or roll back as one, and the caller opens, commits
        /// and disposes both.
        /// </summary>
        public static Model.Vendor SP_Vendor_Insert(SqlConnection con, SqlTransaction transaction, string Name, string Address, double OpeningBalance, DateTime Date, string Mobile1, string Mobile2, string Mail, string BankName, string BankAccountNumber, string Telephone1, string Telephone2, string Country, string City, string Area, string CorrespondenceCountry1, string CorrespondenceCity1, string CorrespondenceArea1, string CorrespondenceStreet1, string ZipCode1, string CorrespondenceCountry2, string CorrespondenceCity2, string CorrespondenceArea2, string CorrespondenceStreet2, string ZipCode2, bool IsActive, string CompanyName, int PaymentTypeId, string ShippingCountry, string ShippingCity, string ShippingArea, string ShippingStreet, string ShippingZipCode, string ShippingMobile, string ShippingTelephone, string ShippingMail, string ShippingCountry1, string ShippingCity1, string ShippingArea1, string ShippingStreet1, string ShippingZipCode1, string ShippingMobile1, string ShippingTelephone1, string ShippingMail1, int DueLimitInDays, int AccountChartId)
        {
            // The parameter list must stay identical to the non-transactional insert; the two
            // overloads differ only in the leading con and transaction arguments. Binding is by
            // parameter name, so a misspelled name is rejected by the procedure rather than
            // shifting values.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.Vendor>(con, transaction, "SP_Vendor_Insert", CommandType.StoredProcedure, 
                new SqlParameter("@Name", Name),
                new SqlParameter("@Address", Address),
                new SqlParameter("@OpeningBalance", OpeningBalance),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Mobile1", Mobile1),
                new SqlParameter("@Mobile2", Mobile2),
                new SqlParameter("@Mail", Mail),
                new SqlParameter("@BankName", BankName),
                new SqlParameter("@BankAccountNumber", BankAccountNumber),
                new SqlParameter("@Telephone1", Telephone1),
                new SqlParameter("@Telephone2", Telephone2),
                new SqlParameter("@Country", Country),
                new SqlParameter("@City", City),
                new SqlParameter("@Area", Area),
                new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1),
                new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1),
                new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1),
                new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1),
                new SqlParameter("@ZipCode1", ZipCode1),
                new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2),
                new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2),
                new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2),
                new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2),
                new SqlParameter("@ZipCode2", ZipCode2),
                new SqlParameter("@IsActive", IsActive),
                new SqlParameter("@CompanyName", CompanyName),
                new SqlParameter("@PaymentTypeId", PaymentTypeId),
                new SqlParameter("@ShippingCountry", ShippingCountry),
                new SqlParameter("@ShippingCity", ShippingCity),
                new SqlParameter("@ShippingArea", ShippingArea),
                new SqlParameter("@ShippingStreet", ShippingStreet),
                new SqlParameter("@ShippingZipCode", ShippingZipCode),
                new SqlParameter("@ShippingMobile", ShippingMobile),
                new SqlParameter("@ShippingTelephone", ShippingTelephone),
                new SqlParameter("@ShippingMail", ShippingMail),
                new SqlParameter("@ShippingCountry1", ShippingCountry1),
                new SqlParameter("@ShippingCity1", ShippingCity1),
                new SqlParameter("@ShippingArea1", ShippingArea1),
                new SqlParameter("@ShippingStreet1", ShippingStreet1),
                new SqlParameter("@ShippingZipCode1", ShippingZipCode1),
                new SqlParameter("@ShippingMobile1", ShippingMobile1),
                new SqlParameter("@ShippingTelephone1", ShippingTelephone1),
                new SqlParameter("@ShippingMail1", ShippingMail1),
                new SqlParameter("@DueLimitInDays", DueLimitInDays),
                new SqlParameter("@AccountChartId", AccountChartId)
            );
        }

        /// <summary>
        /// Takes the same 45 fields as the insert plus a leading int Id that selects the vendor row
        /// SP_Vendor_Update overwrites. Every field is sent on each call, so a caller changing one
        /// value must still pass the current values of all the others.
        /// </summary>
        public static Model.Vendor SP_Vendor_Update(int Id, string Name, string Address, double OpeningBalance, DateTime Date, string Mobile1, string Mobile2, string Mail, string BankName, string BankAccountNumber, string Telephone1, string Telephone2, string Country, string City, string Area, string CorrespondenceCountry1, string CorrespondenceCity1, string CorrespondenceArea1, string CorrespondenceStreet1, string ZipCode1, string CorrespondenceCountry2, string CorrespondenceCity2, string CorrespondenceArea2, string CorrespondenceStreet2, string ZipCode2, bool IsActive, string CompanyName, int PaymentTypeId, string ShippingCountry, string ShippingCity, string ShippingArea, string ShippingStreet, string ShippingZipCode, string ShippingMobile, string ShippingTelephone, string ShippingMail, string ShippingCountry1, string ShippingCity1, string ShippingArea1, string ShippingStreet1, string ShippingZipCode1, string ShippingMobile1, string ShippingTelephone1, string ShippingMail1, int DueLimitInDays, int AccountChartId)
        {
            // @Id comes first here but binds by name like the rest. An int variable resolves to
            // the SqlParameter(string, object) constructor, while a literal 0 would bind to the
            // SqlDbType overload and become a type rather than a value.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.Vendor>("SP_Vendor_Update", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name),
                new SqlParameter("@Address", Address),
                new SqlParameter("@OpeningBalance", OpeningBalance),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Mobile1", Mobile1),
                new SqlParameter("@Mobile2", Mobile2),
                new SqlParameter("@Mail", Mail),
                new SqlParameter("@BankName", BankName),
                new SqlParameter("@BankAccountNumber", BankAccountNumber),
                new SqlParameter("@Telephone1", Telephone1),
                new SqlParameter("@Telephone2", Telephone2),
                new SqlParameter("@Country", Country),
                new SqlParameter("@City", City),
                new SqlParameter("@Area", Area),
                new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1),
                new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1),
                new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1),
                new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1),
                new SqlParameter("@ZipCode1", ZipCode1),
                new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2),
                new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2),
                new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2),
                new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2),
                new SqlParameter("@ZipCode2", ZipCode2),
                new SqlParameter("@IsActive", IsActive),
                new SqlParameter("@CompanyName", CompanyName),
                new SqlParameter("@PaymentTypeId", PaymentTypeId),
                new SqlParameter("@ShippingCountry", ShippingCountry),
                new SqlParameter("@ShippingCity", ShippingCity),
                new SqlParameter("@ShippingArea", ShippingArea),
                new SqlParameter("@ShippingStreet", ShippingStreet),
                new SqlParameter("@ShippingZipCode", ShippingZipCode),
                new SqlParameter("@ShippingMobile", ShippingMobile),
                new SqlParameter("@ShippingTelephone", ShippingTelephone),
                new SqlParameter("@ShippingMail", ShippingMail),
                new SqlParameter("@ShippingCountry1", ShippingCountry1),
                new SqlParameter("@ShippingCity1", ShippingCity1),
                new SqlParameter("@ShippingArea1", ShippingArea1),
                new SqlParameter("@ShippingStreet1", ShippingStreet1),
                new SqlParameter("@ShippingZipCode1", ShippingZipCode1),
                new SqlParameter("@ShippingMobile1", ShippingMobile1),
                new SqlParameter("@ShippingTelephone1", ShippingTelephone1),
                new SqlParameter("@ShippingMail1", ShippingMail1),
                new SqlParameter("@DueLimitInDays", DueLimitInDays),
                new SqlParameter("@AccountChartId", AccountChartId)
            );
        }

        /// <summary>
        /// Transactional form of the vendor update; con and transaction come from the caller, so
        /// the update can sit in one transaction with related inserts or deletes made through the
        /// other con/transaction overloads.
        /// </summary>
        public static Model.Vendor SP_Vendor_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name, string Address, double OpeningBalance, DateTime Date, string Mobile1, string Mobile2, string Mail, string BankName, string BankAccountNumber, string Telephone1, string Telephone2, string Country, string City, string Area, string CorrespondenceCountry1, string CorrespondenceCity1, string CorrespondenceArea1, string CorrespondenceStreet1, string ZipCode1, string CorrespondenceCountry2, string CorrespondenceCity2, string CorrespondenceArea2, string CorrespondenceStreet2, string ZipCode2, bool IsActive, string CompanyName, int PaymentTypeId, string ShippingCountry, string ShippingCity, string ShippingArea, string ShippingStreet, string ShippingZipCode, string ShippingMobile, string ShippingTelephone, string ShippingMail, string ShippingCountry1, string ShippingCity1, string ShippingArea1, string ShippingStreet1, string ShippingZipCode1, string ShippingMobile1, string ShippingTelephone1, string ShippingMail1, int DueLimitInDays, int AccountChartId)
        {
            // The field list and order match the non-transactional update exactly; keep them in
            // step when the procedure's parameters change.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.Vendor>(con, transaction, "SP_Vendor_Update", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name),
                new SqlParameter("@Address", Address),
                new SqlParameter("@OpeningBalance", OpeningBalance),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Mobile1", Mobile1),
                new SqlParameter("@Mobile2", Mobile2),
                new SqlParameter("@Mail", Mail),
                new SqlParameter("@BankName", BankName),
                new SqlParameter("@BankAccountNumber", BankAccountNumber),
                new SqlParameter("@Telephone1", Telephone1),
                new SqlParameter("@Telephone2", Telephone2),
                new SqlParameter("@Country", Country),
                new SqlParameter("@City", City),
                new SqlParameter("@Area", Area),
                new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1),
                new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1),
                new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1),
                new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1),
                new SqlParameter("@ZipCode1", ZipCode1),
                new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2),
                new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2),
                new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2),
                new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2),
                new SqlParameter("@ZipCode2", ZipCode2),
                new SqlParameter("@IsActive", IsActive),
                new SqlParameter("@CompanyName", CompanyName),
                new SqlParameter("@PaymentTypeId", PaymentTypeId),
                new SqlParameter("@ShippingCountry", ShippingCountry),
                new SqlParameter("@ShippingCity", ShippingCity),
                new SqlParameter("@ShippingArea", ShippingArea),
                new SqlParameter("@ShippingStreet", ShippingStreet),
                new SqlParameter("@ShippingZipCode", ShippingZipCode),
                new SqlParameter("@ShippingMobile", ShippingMobile),
                new SqlParameter("@ShippingTelephone", ShippingTelephone),
                new SqlParameter("@ShippingMail", ShippingMail),
                new SqlParameter("@ShippingCountry1", ShippingCountry1),
                new SqlParameter("@ShippingCity1", ShippingCity1),
                new SqlParameter("@ShippingArea1", ShippingArea1),
                new SqlParameter("@ShippingStreet1", ShippingStreet1),
                new SqlParameter("@ShippingZipCode1", ShippingZipCode1),
                new SqlParameter("@ShippingMobile1", ShippingMobile1),
                new SqlParameter("@ShippingTelephone1", ShippingTelephone1),
                new SqlParameter("@ShippingMail1", ShippingMail1),
                new SqlParameter("@DueLimitInDays", DueLimitInDays),
                new SqlParameter("@AccountChartId", AccountChartId)
            );
        }

        /// <summary>
        /// Deletes a vendor by its int key, the same key type the update overloads take. Rows in
        /// other tables that point at the vendor are left to the procedure and the database.
        /// </summary>
        public static Model.Vendor SP_Vendor_Delete(int Id)
        {
            // @Id is the only parameter, so SP_Vendor_Delete receives nothing else to decide which
            // rows it removes.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.Vendor>("SP_Vendor_Delete", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Delete inside a transaction from the caller. A caller removing a vendor and its
        /// vendor-product links can put both calls on one connection so they succeed or fail
        /// together.
        /// </summary>
        public static Model.Vendor SP_Vendor_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Passes con and transaction ahead of the procedure name, the same argument order
            // every transactional overload here uses for DbClass.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.Vendor>(con, transaction, "SP_Vendor_Delete", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id)
            );
        }
#endregion
#region SP_VendorProduct

        /// <summary>
        /// Returns every vendor-product row that SP_VendorProduct_SelectAll yields, mapped to
        /// Model.VendorProduct by ExecuteQuery&lt;T&gt;. No filter is applied, so the list grows
        /// with the table.
        /// </summary>
        public static List<Model.VendorProduct> SP_VendorProduct_SelectAll()
        {
            // No SqlParameter objects are built for this procedure; the literal null goes in the
            // parameter position in their place.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>("SP_VendorProduct_SelectAll", CommandType.StoredProcedure, 
                null
            );
        }

        public static List<Model.VendorProduct> SP_VendorProduct_Select(Nullable<long> Id = null, Nullable<long> ProductId = null, Nullable<int> VendorId = null)
        {
            // ProductId and Id are long, so their parameters infer BigInt, while VendorId is int
            // and infers Int; changing a C# type here changes the SQL type sent.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>("SP_VendorProduct_Select", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// SelectAll on the caller's connection and transaction, so a read can see rows that
        /// earlier calls in the same transaction wrote but have not yet committed.
        /// </summary>
        public static List<Model.VendorProduct> SP_VendorProduct_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // As in the non-transactional SelectAll, null stands in for the parameters because the
            // procedure takes none.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>(con, transaction, "SP_VendorProduct_SelectAll", CommandType.StoredProcedure, 
                null
            );
        }

        /// <summary>
        /// Filtered select on the caller's connection and transaction; the optional filters come
        /// after con and transaction, so named arguments are the clearest way to skip one.
        /// </summary>
        public static List<Model.VendorProduct> SP_VendorProduct_Select(SqlConnection con, SqlTransaction transaction, Nullable<long> Id = null, Nullable<long> ProductId = null, Nullable<int> VendorId = null)
        {
            // Same three filters, names and types as the non-transactional Select; the two must
            // change together.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>(con, transaction, "SP_VendorProduct_Select", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Despite the procedure name, the result is the List that ExecuteQuery&lt;T&gt; builds,
        /// not a single object. A caller wanting one row takes the first element and must handle an
        /// empty list when nothing matches.
        /// </summary>
        public static List<Model.VendorProduct> SP_VendorProduct_FirstOrDefault(Nullable<long> Id = null, Nullable<long> ProductId = null, Nullable<int> VendorId = null)
        {
            // Takes the same optional Id, ProductId and VendorId filters as Select, each sent with
            // a null Value when left out.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>("SP_VendorProduct_FirstOrDefault", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Transactional form of FirstOrDefault; it likewise returns a List, and the caller picks
        /// out the single row.
        /// </summary>
        public static List<Model.VendorProduct> SP_VendorProduct_FirstOrDefault(SqlConnection con, SqlTransaction transaction, Nullable<long> Id = null, Nullable<long> ProductId = null, Nullable<int> VendorId = null)
        {
            // Parameters mirror the non-transactional FirstOrDefault exactly.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>(con, transaction, "SP_VendorProduct_FirstOrDefault", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Returns the number of vendor-product rows matching the optional filters, as computed by
        /// SP_VendorProduct_Count. An omitted filter is sent as a parameter with a null Value, as
        /// in Select.
        /// </summary>
        public static int SP_VendorProduct_Count(Nullable<long> Id = null, Nullable<long> ProductId = null, Nullable<int> VendorId = null)
        {
            // If ExecuteScalar returns a boxed object, the (int) cast unboxes it and needs exactly
            // a boxed int. A procedure returning bigint, or no row so that the result is null or
            // DBNull, would make this line throw instead of yielding 0.
            return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_VendorProduct_Count", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Count on the caller's connection and transaction, so it sees uncommitted inserts and
        /// deletes made earlier in the same transaction.
        /// </summary>
        public static int SP_VendorProduct_Count(SqlConnection con, SqlTransaction transaction, Nullable<long> Id = null, Nullable<long> ProductId = null, Nullable<int> VendorId = null)
        {
            // Same unboxing cast as the non-transactional Count, with the same need for the
            // procedure to return an int.
            return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_VendorProduct_Count", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Fetches by the long key, which here is required rather than optional. The result is
        /// still a List; an Id with no row gives whatever ExecuteQuery&lt;T&gt; returns for an
        /// empty result, and a caller expecting one row takes the first element.
        /// </summary>
        public static List<Model.VendorProduct> SP_VendorProduct_Select_ByID(long Id)
        {
            // The long Id infers BigInt, matching the key type that Select, Update and Delete use
            // for vendor products.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>("SP_VendorProduct_Select_ByID", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// By-key fetch on the caller's connection and transaction.
        /// </summary>
        public static List<Model.VendorProduct> SP_VendorProduct_Select_ByID(SqlConnection con, SqlTransaction transaction, long Id)
        {
            // Same single @Id parameter as the non-transactional Select_ByID.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.VendorProduct>(con, transaction, "SP_VendorProduct_Select_ByID", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Links a product to a vendor by inserting a pair of keys; no Id is passed, so the row key
        /// comes from the procedure. Whether a duplicate pair is allowed is decided by the
        /// procedure or the table.
        /// </summary>
        public static Model.VendorProduct SP_VendorProduct_Insert(long ProductId, int VendorId)
        {
            // ProductId is long and VendorId is int, the same types the Select filters use, so
            // values read back can be passed straight in.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.VendorProduct>("SP_VendorProduct_Insert", CommandType.StoredProcedure, 
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Insert on the caller's connection and transaction, so the link can be written together
        /// with the vendor insert or update that it depends on.
        /// </summary>
        public static Model.VendorProduct SP_VendorProduct_Insert(SqlConnection con, SqlTransaction transaction, long ProductId, int VendorId)
        {
            // Same two parameters as the non-transactional insert.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.VendorProduct>(con, transaction, "SP_VendorProduct_Insert", CommandType.StoredProcedure, 
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Rewrites the link row named by the long Id with the given ProductId and VendorId; both
        /// values are always sent, so the caller must pass the current value of any key it is not
        /// changing.
        /// </summary>
        public static Model.VendorProduct SP_VendorProduct_Update(long Id, long ProductId, int VendorId)
        {
            // @Id selects the row, and @ProductId and @VendorId carry the new values.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.VendorProduct>("SP_VendorProduct_Update", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Transactional form of the vendor-product update.
        /// </summary>
        public static Model.VendorProduct SP_VendorProduct_Update(SqlConnection con, SqlTransaction transaction, long Id, long ProductId, int VendorId)
        {
            // Parameter names and types match the non-transactional update.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.VendorProduct>(con, transaction, "SP_VendorProduct_Update", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id),
                new SqlParameter("@ProductId", ProductId),
                new SqlParameter("@VendorId", VendorId)
            );
        }

        /// <summary>
        /// Deletes one vendor-product row by its long key. Unlike the other operations here, there
        /// is only a form without a connection and transaction, so this delete runs outside any
        /// transaction the caller holds.
        /// </summary>
        public static Model.VendorProduct SP_VendorProduct_Delete(long Id)
        {
            // @Id is the only value SP_VendorProduct_Delete receives.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.VendorProduct>("SP_VendorProduct_Delete", CommandType.StoredProcedure, 
                new SqlParameter("@Id", Id)
            );
        }
#endregion
    }
}
