/*
 * Wraps the stored procedures that read vendor rows: a filtered select, a first-or-default lookup,
 * a count, and a lookup by Id. Each method turns its C# arguments into SqlParameter objects and
 * hands them to DbClass. Row-returning methods get a List<Vendor> from DbClass.ExecuteQuery, and
 * the count methods cast what DbClass.ExecuteScalar returns to int. FirstOrDefault, Count and
 * Select_ByID each have two overloads: one takes a SqlConnection and SqlTransaction so the read
 * can join work already open on that connection, and the other leaves the connection to DbClass.
 * The filtered select exists only in the connection-taking form. The class is static and holds no
 * state, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Z.Data.Model;
using Z.Core.Db;
using System.Diagnostics.Eventing.Reader;

namespace Z.Data
{
    public static partial class Procedures
    {
        #region SP_CodeGen

        public static List<Vendor> SP_Vendor_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Address = null, double? OpeningBalance = null, DateTime? Date_From = null, DateTime? Date_To = null, string Mobile1 = null, string Mobile2 = null, string Mail = null, string BankName = null, string BankAccountNumber = null, string Telephone1 = null, string Telephone2 = null, string Country = null, string City = null, string Area = null, string CorrespondenceCountry1 = null, string CorrespondenceCity1 = null, string CorrespondenceArea1 = null, string CorrespondenceStreet1 = null, string ZipCode1 = null, string CorrespondenceCountry2 = null, string CorrespondenceCity2 = null, string CorrespondenceArea2 = null, string CorrespondenceStreet2 = null, string ZipCode2 = null, bool? IsActive = null, string CompanyName = null, int? PaymentTypeId = null, string ShippingCountry = null, string ShippingCity = null, string ShippingArea = null, string ShippingStreet = null, string ShippingZipCode = null, string ShippingMobile = null, string ShippingTelephone = null, string ShippingMail = null, string ShippingCountry1 = null, string ShippingCity1 = null, string ShippingArea1 = null, string ShippingStreet1 = null, string ShippingZipCode1 = null, string ShippingMobile1 = null, string ShippingTelephone1 = null, string ShippingMail1 = null, int? DueLimitInDays = null, int? AccountChartId = null)
        {
            // With CommandType.StoredProcedure, SqlClient binds parameters by name, not by
            // position. The order of this list does not matter, but every name must match a
            // parameter declared by the procedure. A misspelled or extra name makes SQL Server
            // reject the call. Each SqlParameter infers its SQL type from the boxed value: string
            // becomes NVarChar, double becomes Float, DateTime becomes DateTime, bool becomes Bit,
            // and int becomes Int. To support a new procedure parameter, add an optional argument
            // to the signature and a matching line here.
            return DbClass.ExecuteQuery<Vendor>(con, transaction
                , "SP_Vendor_Select", CommandType.StoredProcedure
                , new SqlParameter("@Id", Id)
                , new SqlParameter("@Name", Name)
                , new SqlParameter("@Address", Address)
                , new SqlParameter("@OpeningBalance", OpeningBalance)
                , new SqlParameter("@Date_From", Date_From)
                , new SqlParameter("@Date_To", Date_To)
                , new SqlParameter("@Mobile1", Mobile1)
                , new SqlParameter("@Mobile2", Mobile2)
                , new SqlParameter("@Mail", Mail)
                , new SqlParameter("@BankName", BankName)
                , new SqlParameter("@BankAccountNumber", BankAccountNumber)
                , new SqlParameter("@Telephone1", Telephone1)
                , new SqlParameter("@Telephone2", Telephone2)
                , new SqlParameter("@Country", Country)
                , new SqlParameter("@City", City)
                , new SqlParameter("@Area", Area)
                , new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1)
                , new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1)
                , new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1)
                , new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1)
                , new SqlParameter("@ZipCode1", ZipCode1)
                , new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2)
                , new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2)
                , new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2)
                , new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2)
                , new SqlParameter("@ZipCode2", ZipCode2)
                , new SqlParameter("@IsActive", IsActive)
                , new SqlParameter("@CompanyName", CompanyName)
                , new SqlParameter("@PaymentTypeId", PaymentTypeId)
                , new SqlParameter("@ShippingCountry", ShippingCountry)
                , new SqlParameter("@ShippingCity", ShippingCity)
                , new SqlParameter("@ShippingArea", ShippingArea)
                , new SqlParameter("@ShippingStreet", ShippingStreet)
                , new SqlParameter("@ShippingZipCode", ShippingZipCode)
                , new SqlParameter("@ShippingMobile", ShippingMobile)
                , new SqlParameter("@ShippingTelephone", ShippingTelephone)
                , new SqlParameter("@ShippingMail", ShippingMail)
                , new SqlParameter("@ShippingCountry1", ShippingCountry1)
                , new SqlParameter("@ShippingCity1", ShippingCity1)
                , new SqlParameter("@ShippingArea1", ShippingArea1)
                , new SqlParameter("@ShippingStreet1", ShippingStreet1)
                , new SqlParameter("@ShippingZipCode1", ShippingZipCode1)
                , new SqlParameter("@ShippingMobile1", ShippingMobile1)
                , new SqlParameter("@ShippingTelephone1", ShippingTelephone1)
                , new SqlParameter("@ShippingMail1", ShippingMail1)
                , new SqlParameter("@DueLimitInDays", DueLimitInDays)
                , new SqlParameter("@AccountChartId", AccountChartId)
                );
        }

        /// <summary>
        /// Runs SP_Vendor_FirstOrDefault without a caller-supplied connection or transaction,
        /// leaving both to DbClass. Inside a transaction, use the overload that takes con and
        /// transaction instead. Despite the name, the result is a List&lt;Vendor&gt; holding
        /// whatever rows the procedure returns. A caller wanting one vendor takes element zero, but
        /// only after checking Count, because nothing here guarantees a row. The optional filters
        /// follow the same null-means-not-supplied rule as the select.
        /// </summary>
        public static List<Vendor> SP_Vendor_FirstOrDefault(int? Id = null, string Name = null, string Address = null, double? OpeningBalance = null, DateTime? Date_From = null, DateTime? Date_To = null, string Mobile1 = null, string Mobile2 = null, string Mail = null, string BankName = null, string BankAccountNumber = null, string Telephone1 = null, string Telephone2 = null, string Country = null, string City = null, string Area = null, string CorrespondenceCountry1 = null, string CorrespondenceCity1 = null, string CorrespondenceArea1 = null, string CorrespondenceStreet1 = null, string ZipCode1 = null, string CorrespondenceCountry2 = null, string CorrespondenceCity2 = null, string CorrespondenceArea2 = null, string CorrespondenceStreet2 = null, string ZipCode2 = null, bool? IsActive = null, string CompanyName = null, int? PaymentTypeId = null, string ShippingCountry = null, string ShippingCity = null, string ShippingArea = null, string ShippingStreet = null, string ShippingZipCode = null, string ShippingMobile = null, string ShippingTelephone = null, string ShippingMail = null, string ShippingCountry1 = null, string ShippingCity1 = null, string ShippingArea1 = null, string ShippingStreet1 = null, string ShippingZipCode1 = null, string ShippingMobile1 = null, string ShippingTelephone1 = null, string ShippingMail1 = null, int? DueLimitInDays = null, int? AccountChartId = null)
        {
            // This is the same parameter list, in the same order, as the select and the other
            // FirstOrDefault overload. Only the procedure name and the missing connection
            // arguments differ. A parameter added to or removed from the procedure has to be
            // mirrored in every copy. Otherwise the copies drift apart, and some calls fail with
            // an unknown or missing parameter.
            return DbClass.ExecuteQuery<Vendor>("SP_Vendor_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter("@Id", Id)
                , new SqlParameter("@Name", Name)
                , new SqlParameter("@Address", Address)
                , new SqlParameter("@OpeningBalance", OpeningBalance)
                , new SqlParameter("@Date_From", Date_From)
                , new SqlParameter("@Date_To", Date_To)
                , new SqlParameter("@Mobile1", Mobile1)
                , new SqlParameter("@Mobile2", Mobile2)
                , new SqlParameter("@Mail", Mail)
                , new SqlParameter("@BankName", BankName)
                , new SqlParameter("@BankAccountNumber", BankAccountNumber)
                , new SqlParameter("@Telephone1", Telephone1)
                , new SqlParameter("@Telephone2", Telephone2)
                , new SqlParameter("@Country", Country)
                , new SqlParameter("@City", City)
                , new SqlParameter("@Area", Area)
                , new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1)
                , new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1)
                , new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1)
                , new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1)
                , new SqlParameter("@ZipCode1", ZipCode1)
                , new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2)
                , new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2)
                , new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2)
                , new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2)
                , new SqlParameter("@ZipCode2", ZipCode2)
                , new SqlParameter("@IsActive", IsActive)
                , new SqlParameter("@CompanyName", CompanyName)
                , new SqlParameter("@PaymentTypeId", PaymentTypeId)
                , new SqlParameter("@ShippingCountry", ShippingCountry)
                , new SqlParameter("@ShippingCity", ShippingCity)
                , new SqlParameter("@ShippingArea", ShippingArea)
                , new SqlParameter("@ShippingStreet", ShippingStreet)
                , new SqlParameter("@ShippingZipCode", ShippingZipCode)
                , new SqlParameter("@ShippingMobile", ShippingMobile)
                , new SqlParameter("@ShippingTelephone", ShippingTelephone)
                , new SqlParameter("@ShippingMail", ShippingMail)
                , new SqlParameter("@ShippingCountry1", ShippingCountry1)
                , new SqlParameter("@ShippingCity1", ShippingCity1)
                , new SqlParameter("@ShippingArea1", ShippingArea1)
                , new SqlParameter("@ShippingStreet1", ShippingStreet1)
                , new SqlParameter("@ShippingZipCode1", ShippingZipCode1)
                , new SqlParameter("@ShippingMobile1", ShippingMobile1)
                , new SqlParameter("@ShippingTelephone1", ShippingTelephone1)
                , new SqlParameter("@ShippingMail1", ShippingMail1)
                , new SqlParameter("@DueLimitInDays", DueLimitInDays)
                , new SqlParameter("@AccountChartId", AccountChartId)
                );
        }

        /// <summary>
        /// Runs SP_Vendor_FirstOrDefault on the caller's connection and transaction, so the read
        /// takes part in work the caller already has open there. The transaction passed should be
        /// one begun on con. It returns the same List&lt;Vendor&gt; shape as the connectionless
        /// overload. An empty list must be handled by the caller before it takes the first element.
        /// </summary>
        public static List<Vendor> SP_Vendor_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Address = null, double? OpeningBalance = null, DateTime? Date_From = null, DateTime? Date_To = null, string Mobile1 = null, string Mobile2 = null, string Mail = null, string BankName = null, string BankAccountNumber = null, string Telephone1 = null, string Telephone2 = null, string Country = null, string City = null, string Area = null, string CorrespondenceCountry1 = null, string CorrespondenceCity1 = null, string CorrespondenceArea1 = null, string CorrespondenceStreet1 = null, string ZipCode1 = null, string CorrespondenceCountry2 = null, string CorrespondenceCity2 = null, string CorrespondenceArea2 = null, string CorrespondenceStreet2 = null, string ZipCode2 = null, bool? IsActive = null, string CompanyName = null, int? PaymentTypeId = null, string ShippingCountry = null, string ShippingCity = null, string ShippingArea = null, string ShippingStreet = null, string ShippingZipCode = null, string ShippingMobile = null, string ShippingTelephone = null, string ShippingMail = null, string ShippingCountry1 = null, string ShippingCity1 = null, string ShippingArea1 = null, string ShippingStreet1 = null, string ShippingZipCode1 = null, string ShippingMobile1 = null, string ShippingTelephone1 = null, string ShippingMail1 = null, int? DueLimitInDays = null, int? AccountChartId = null)
        {
            // The connection and transaction come first, then the procedure name and
            // CommandType.StoredProcedure, then the named parameters. This matches the argument
            // shape of the select call above. Apart from the procedure name, this call differs
            // from the select only in which stored procedure it runs.
            return DbClass.ExecuteQuery<Vendor>(con, transaction
                , "SP_Vendor_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter("@Id", Id)
                , new SqlParameter("@Name", Name)
                , new SqlParameter("@Address", Address)
                , new SqlParameter("@OpeningBalance", OpeningBalance)
                , new SqlParameter("@Date_From", Date_From)
                , new SqlParameter("@Date_To", Date_To)
                , new SqlParameter("@Mobile1", Mobile1)
                , new SqlParameter("@Mobile2", Mobile2)
                , new SqlParameter("@Mail", Mail)
                , new SqlParameter("@BankName", BankName)
                , new SqlParameter("@BankAccountNumber", BankAccountNumber)
                , new SqlParameter("@Telephone1", Telephone1)
                , new SqlParameter("@Telephone2", Telephone2)
                , new SqlParameter("@Country", Country)
                , new SqlParameter("@City", City)
                , new SqlParameter("@Area", Area)
                , new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1)
                , new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1)
                , new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1)
                , new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1)
                , new SqlParameter("@ZipCode1", ZipCode1)
                , new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2)
                , new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2)
                , new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2)
                , new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2)
                , new SqlParameter("@ZipCode2", ZipCode2)
                , new SqlParameter("@IsActive", IsActive)
                , new SqlParameter("@CompanyName", CompanyName)
                , new SqlParameter("@PaymentTypeId", PaymentTypeId)
                , new SqlParameter("@ShippingCountry", ShippingCountry)
                , new SqlParameter("@ShippingCity", ShippingCity)
                , new SqlParameter("@ShippingArea", ShippingArea)
                , new SqlParameter("@ShippingStreet", ShippingStreet)
                , new SqlParameter("@ShippingZipCode", ShippingZipCode)
                , new SqlParameter("@ShippingMobile", ShippingMobile)
                , new SqlParameter("@ShippingTelephone", ShippingTelephone)
                , new SqlParameter("@ShippingMail", ShippingMail)
                , new SqlParameter("@ShippingCountry1", ShippingCountry1)
                , new SqlParameter("@ShippingCity1", ShippingCity1)
                , new SqlParameter("@ShippingArea1", ShippingArea1)
                , new SqlParameter("@ShippingStreet1", ShippingStreet1)
                , new SqlParameter("@ShippingZipCode1", ShippingZipCode1)
                , new SqlParameter("@ShippingMobile1", ShippingMobile1)
                , new SqlParameter("@ShippingTelephone1", ShippingTelephone1)
                , new SqlParameter("@ShippingMail1", ShippingMail1)
                , new SqlParameter("@DueLimitInDays", DueLimitInDays)
                , new SqlParameter("@AccountChartId", AccountChartId)
                );
        }

        /// <summary>
        /// Runs SP_Vendor_Count without a caller-supplied connection and returns the procedure's
        /// scalar result as an int. It accepts the same filter arguments as the select methods, and
        /// unset filters again reach the procedure as not supplied. Whether this count agrees with
        /// the number of rows a select returns for the same arguments depends on the procedures
        /// themselves.
        /// </summary>
        public static int SP_Vendor_Count(int? Id = null, string Name = null, string Address = null, double? OpeningBalance = null, DateTime? Date_From = null, DateTime? Date_To = null, string Mobile1 = null, string Mobile2 = null, string Mail = null, string BankName = null, string BankAccountNumber = null, string Telephone1 = null, string Telephone2 = null, string Country = null, string City = null, string Area = null, string CorrespondenceCountry1 = null, string CorrespondenceCity1 = null, string CorrespondenceArea1 = null, string CorrespondenceStreet1 = null, string ZipCode1 = null, string CorrespondenceCountry2 = null, string CorrespondenceCity2 = null, string CorrespondenceArea2 = null, string CorrespondenceStreet2 = null, string ZipCode2 = null, bool? IsActive = null, string CompanyName = null, int? PaymentTypeId = null, string ShippingCountry = null, string ShippingCity = null, string ShippingArea = null, string ShippingStreet = null, string ShippingZipCode = null, string ShippingMobile = null, string ShippingTelephone = null, string ShippingMail = null, string ShippingCountry1 = null, string ShippingCity1 = null, string ShippingArea1 = null, string ShippingStreet1 = null, string ShippingZipCode1 = null, string ShippingMobile1 = null, string ShippingTelephone1 = null, string ShippingMail1 = null, int? DueLimitInDays = null, int? AccountChartId = null)
        {
            // The result of DbClass.ExecuteScalar goes through a direct (int) cast, with no
            // conversion such as Convert.ToInt32. If ExecuteScalar hands back an object, that
            // object must be a boxed int. Unboxing cannot widen or narrow, so a bigint or decimal
            // result throws InvalidCastException. A null result throws NullReferenceException, and
            // DBNull throws InvalidCastException, rather than yielding zero.
            return (int)DbClass.ExecuteScalar("SP_Vendor_Count", CommandType.StoredProcedure
                , new SqlParameter("@Id", Id)
                , new SqlParameter("@Name", Name)
                , new SqlParameter("@Address", Address)
                , new SqlParameter("@OpeningBalance", OpeningBalance)
                , new SqlParameter("@Date_From", Date_From)
                , new SqlParameter("@Date_To", Date_To)
                , new SqlParameter("@Mobile1", Mobile1)
                , new SqlParameter("@Mobile2", Mobile2)
                , new SqlParameter("@Mail", Mail)
                , new SqlParameter("@BankName", BankName)
                , new SqlParameter("@BankAccountNumber", BankAccountNumber)
                , new SqlParameter("@Telephone1", Telephone1)
                , new SqlParameter("@Telephone2", Telephone2)
                , new SqlParameter("@Country", Country)
                , new SqlParameter("@City", City)
                , new SqlParameter("@Area", Area)
                , new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1)
                , new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1)
                , new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1)
                , new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1)
                , new SqlParameter("@ZipCode1", ZipCode1)
                , new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2)
                , new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2)
                , new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2)
                , new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2)
                , new SqlParameter("@ZipCode2", ZipCode2)
                , new SqlParameter("@IsActive", IsActive)
                , new SqlParameter("@CompanyName", CompanyName)
                , new SqlParameter("@PaymentTypeId", PaymentTypeId)
                , new SqlParameter("@ShippingCountry", ShippingCountry)
                , new SqlParameter("@ShippingCity", ShippingCity)
                , new SqlParameter("@ShippingArea", ShippingArea)
                , new SqlParameter("@ShippingStreet", ShippingStreet)
                , new SqlParameter("@ShippingZipCode", ShippingZipCode)
                , new SqlParameter("@ShippingMobile", ShippingMobile)
                , new SqlParameter("@ShippingTelephone", ShippingTelephone)
                , new SqlParameter("@ShippingMail", ShippingMail)
                , new SqlParameter("@ShippingCountry1", ShippingCountry1)
                , new SqlParameter("@ShippingCity1", ShippingCity1)
                , new SqlParameter("@ShippingArea1", ShippingArea1)
                , new SqlParameter("@ShippingStreet1", ShippingStreet1)
                , new SqlParameter("@ShippingZipCode1", ShippingZipCode1)
                , new SqlParameter("@ShippingMobile1", ShippingMobile1)
                , new SqlParameter("@ShippingTelephone1", ShippingTelephone1)
                , new SqlParameter("@ShippingMail1", ShippingMail1)
                , new SqlParameter("@DueLimitInDays", DueLimitInDays)
                , new SqlParameter("@AccountChartId", AccountChartId)
                );
        }

        /// <summary>
        /// Runs SP_Vendor_Count on the caller's connection and transaction. This lets a count be
        /// taken within the same unit of work as other reads or writes on that connection. Filters
        /// behave exactly as in the connectionless overload, and a null argument means not
        /// supplied.
        /// </summary>
        public static int SP_Vendor_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Address = null, double? OpeningBalance = null, DateTime? Date_From = null, DateTime? Date_To = null, string Mobile1 = null, string Mobile2 = null, string Mail = null, string BankName = null, string BankAccountNumber = null, string Telephone1 = null, string Telephone2 = null, string Country = null, string City = null, string Area = null, string CorrespondenceCountry1 = null, string CorrespondenceCity1 = null, string CorrespondenceArea1 = null, string CorrespondenceStreet1 = null, string ZipCode1 = null, string CorrespondenceCountry2 = null, string CorrespondenceCity2 = null, string CorrespondenceArea2 = null, string CorrespondenceStreet2 = null, string ZipCode2 = null, bool? IsActive = null, string CompanyName = null, int? PaymentTypeId = null, string ShippingCountry = null, string ShippingCity = null, string ShippingArea = null, string ShippingStreet = null, string ShippingZipCode = null, string ShippingMobile = null, string ShippingTelephone = null, string ShippingMail = null, string ShippingCountry1 = null, string ShippingCity1 = null, string ShippingArea1 = null, string ShippingStreet1 = null, string ShippingZipCode1 = null, string ShippingMobile1 = null, string ShippingTelephone1 = null, string ShippingMail1 = null, int? DueLimitInDays = null, int? AccountChartId = null)
        {
            // The same (int) cast applies here. The procedure's result must arrive as an int, and
            // a null or DBNull result throws instead of counting as zero.
            return (int)DbClass.ExecuteScalar(con, transaction
                , "SP_Vendor_Count", CommandType.StoredProcedure
                , new SqlParameter("@Id", Id)
                , new SqlParameter("@Name", Name)
                , new SqlParameter("@Address", Address)
                , new SqlParameter("@OpeningBalance", OpeningBalance)
                , new SqlParameter("@Date_From", Date_From)
                , new SqlParameter("@Date_To", Date_To)
                , new SqlParameter("@Mobile1", Mobile1)
                , new SqlParameter("@Mobile2", Mobile2)
                , new SqlParameter("@Mail", Mail)
                , new SqlParameter("@BankName", BankName)
                , new SqlParameter("@BankAccountNumber", BankAccountNumber)
                , new SqlParameter("@Telephone1", Telephone1)
                , new SqlParameter("@Telephone2", Telephone2)
                , new SqlParameter("@Country", Country)
                , new SqlParameter("@City", City)
                , new SqlParameter("@Area", Area)
                , new SqlParameter("@CorrespondenceCountry1", CorrespondenceCountry1)
                , new SqlParameter("@CorrespondenceCity1", CorrespondenceCity1)
                , new SqlParameter("@CorrespondenceArea1", CorrespondenceArea1)
                , new SqlParameter("@CorrespondenceStreet1", CorrespondenceStreet1)
                , new SqlParameter("@ZipCode1", ZipCode1)
                , new SqlParameter("@CorrespondenceCountry2", CorrespondenceCountry2)
                , new SqlParameter("@CorrespondenceCity2", CorrespondenceCity2)
                , new SqlParameter("@CorrespondenceArea2", CorrespondenceArea2)
                , new SqlParameter("@CorrespondenceStreet2", CorrespondenceStreet2)
                , new SqlParameter("@ZipCode2", ZipCode2)
                , new SqlParameter("@IsActive", IsActive)
                , new SqlParameter("@CompanyName", CompanyName)
                , new SqlParameter("@PaymentTypeId", PaymentTypeId)
                , new SqlParameter("@ShippingCountry", ShippingCountry)
                , new SqlParameter("@ShippingCity", ShippingCity)
                , new SqlParameter("@ShippingArea", ShippingArea)
                , new SqlParameter("@ShippingStreet", ShippingStreet)
                , new SqlParameter("@ShippingZipCode", ShippingZipCode)
                , new SqlParameter("@ShippingMobile", ShippingMobile)
                , new SqlParameter("@ShippingTelephone", ShippingTelephone)
                , new SqlParameter("@ShippingMail", ShippingMail)
                , new SqlParameter("@ShippingCountry1", ShippingCountry1)
                , new SqlParameter("@ShippingCity1", ShippingCity1)
                , new SqlParameter("@ShippingArea1", ShippingArea1)
                , new SqlParameter("@ShippingStreet1", ShippingStreet1)
                , new SqlParameter("@ShippingZipCode1", ShippingZipCode1)
                , new SqlParameter("@ShippingMobile1", ShippingMobile1)
                , new SqlParameter("@ShippingTelephone1", ShippingTelephone1)
                , new SqlParameter("@ShippingMail1", ShippingMail1)
                , new SqlParameter("@DueLimitInDays", DueLimitInDays)
                , new SqlParameter("@AccountChartId", AccountChartId)
                );
        }

        public static List<Vendor> SP_Vendor_Select_ByID(int Id)
        {
            // Id here is an int variable, not the literal 0. That is why this call binds to the
            // SqlParameter(string, object) constructor and sends the value with type Int. Written
            // as new SqlParameter("@Id", 0), the literal would bind to the SqlParameter(string,
            // SqlDbType) overload instead. That creates a BigInt-typed parameter with no value.
            return DbClass.ExecuteQuery<Vendor>("SP_Vendor_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter("@Id", Id)
                );
        }

        public static List<Vendor> SP_Vendor_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Only the leading con and transaction arguments differ from the connectionless call
            // above. Keep the parameter name in step with the procedure in both places.
            return DbClass.ExecuteQuery<Vendor>(con, transaction
                , "SP_Vendor_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter("@Id", Id)
                );
        }

        #endregion
    }
}
