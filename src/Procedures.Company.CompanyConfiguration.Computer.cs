/*
 * Exposes the Company, CompanyConfiguration and Computer stored procedures as static methods on
 * the partial Procedures class. Each method builds SqlParameters from its arguments and passes
 * them, with the procedure name, to DbClass. Reads go through ExecuteQuery<T> and return lists of
 * model objects, counts go through ExecuteScalar and unbox the result to int, and inserts, updates
 * and deletes go through ExecuteNonQuery<T>. Every operation has two overloads: one leaves the
 * connection to DbClass, and one takes the caller's SqlConnection and SqlTransaction so several
 * calls can share one transaction. No state is kept between calls, and the C# does no filtering of
 * its own, so all selection logic lives in the named procedures.
 */
namespace Z.Data
{
    #region using

    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using Z.Core.Db;
    using Z.Data.Model;

    #endregion

    public static partial class Procedures
    {
        /// <summary>
        /// Counts companies that match any mix of filters. Each filter left at its default null
        /// reaches SqlParameter as a null Value, which ADO.NET treats as not supplying the
        /// parameter, so the procedure's own default for that parameter applies. BeginDate is
        /// filtered as a range through BeginDate_From and BeginDate_To, while Insert and Update
        /// take a single BeginDate.
        /// </summary>
        public static int SP_Company_Count(
            int? Id = null,
            string Name = null,
            string Address = null,
            string Telephone1 = null,
            string Telephone2 = null,
            string Fax = null,
            string Mail = null,
            string FaceBook = null,
            string Twitter = null,
            string Field = null,
            string Licence = null,
            int? CurrencyId = null,
            string Country = null,
            System.DateTime? BeginDate_From = null,
            System.DateTime? BeginDate_To = null,
            string Website = null)
        {
            // ExecuteScalar yields an object that is unboxed with (int), so the procedure must
            // return an int. A null result, or a number of another type such as a bigint, makes
            // the cast throw instead of giving zero.
            return (int)DbClass.ExecuteScalar("SP_Company_Count",
                CommandType.StoredProcedure,

new SqlParameter("@Id", Id),

new SqlParameter("@Name", Name),

new SqlParameter("@Address", Address),

new SqlParameter("@Telephone1", Telephone1),

new SqlParameter("@Telephone2", Telephone2),

new SqlParameter("@Fax", Fax),

new SqlParameter("@Mail", Mail),

new SqlParameter("@FaceBook", FaceBook),

new SqlParameter("@Twitter", Twitter),

new SqlParameter("@Field", Field),

new SqlParameter("@Licence", Licence),

new SqlParameter("@CurrencyId", CurrencyId),

new SqlParameter("@Country", Country),

new SqlParameter("@BeginDate_From", BeginDate_From),

new SqlParameter("@BeginDate_To", BeginDate_To),

new SqlParameter("@Website", Website));

        }

        /// <summary>
        /// Runs the same count on the caller's open connection inside the caller's transaction, so
        /// it can see rows that transaction has written but not yet committed.
        /// </summary>
        public static int SP_Company_Count(SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            string Name = null,
            string Address = null,
            string Telephone1 = null,
            string Telephone2 = null,
            string Fax = null,
            string Mail = null,
            string FaceBook = null,
            string Twitter = null,
            string Field = null,
            string Licence = null,
            int? CurrencyId = null,
            string Country = null,
            System.DateTime? BeginDate_From = null,
            System.DateTime? BeginDate_To = null,
            string Website = null)
        {
            // SqlClient binds stored-procedure parameters by name, so each name here must match
            // the procedure's parameter exactly, while the order of the list does not matter.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Company_Count",
                CommandType.StoredProcedure,

new SqlParameter("@Id", Id),

new SqlParameter("@Name", Name),

new SqlParameter("@Address", Address),

new SqlParameter("@Telephone1", Telephone1),

new SqlParameter("@Telephone2", Telephone2),

new SqlParameter("@Fax", Fax),

new SqlParameter("@Mail", Mail),

new SqlParameter("@FaceBook", FaceBook),

new SqlParameter("@Twitter", Twitter),

new SqlParameter("@Field", Field),

new SqlParameter("@Licence", Licence),

new SqlParameter("@CurrencyId", CurrencyId),

new SqlParameter("@Country", Country),

new SqlParameter("@BeginDate_From", BeginDate_From),

new SqlParameter("@BeginDate_To", BeginDate_To),

new SqlParameter("@Website", Website));
        }

        /// <summary>
        /// Looks up one Id but still returns List&lt;Company&gt;, so the caller has to handle an
        /// empty list or more than one row.
        /// </summary>
        public static List<Company> SP_Company_Select_ByID(
            int Id)
        {

            // Id is a plain int, so it is always sent, unlike the nullable filters of the count
            // methods.
            return DbClass.ExecuteQuery<Company>("SP_Company_Select_ByID",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));

        }

        /// <summary>
        /// Transactional form of the lookup by Id, for reading a company inside the same
        /// transaction that inserted or changed it.
        /// </summary>
        public static List<Company> SP_Company_Select_ByID(SqlConnection con, SqlTransaction transaction,
            int Id)
        {

            return DbClass.ExecuteQuery<Company>(con, transaction, "SP_Company_Select_ByID",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// The signature requires every column except Id. CurrencyId and BeginDate are value types
        /// and are always sent, while a null string or a null Logo array leaves that parameter's
        /// Value null.
        /// </summary>
        public static Company SP_Company_Insert(
            string Name,
            string Address,
            string Telephone1,
            string Telephone2,
            string Fax,
            string Mail,
            string FaceBook,
            string Twitter,
            string Field,
            string Licence,
            int CurrencyId,
            byte[] Logo,
            string Country,
            System.DateTime BeginDate,
            string Website)
        {

            // SqlParameter infers the database type from each value's runtime type: BeginDate
            // becomes a datetime parameter, Logo a varbinary one, and the strings nvarchar. A null
            // value gives it no type to infer from.
            return DbClass.ExecuteNonQuery<Company>("SP_Company_Insert",
                CommandType.StoredProcedure, 

new SqlParameter("@Name", Name),

new SqlParameter("@Address", Address),

new SqlParameter("@Telephone1", Telephone1),

new SqlParameter("@Telephone2", Telephone2),

new SqlParameter("@Fax", Fax),

new SqlParameter("@Mail", Mail),

new SqlParameter("@FaceBook", FaceBook),

new SqlParameter("@Twitter", Twitter),

new SqlParameter("@Field", Field),

new SqlParameter("@Licence", Licence),

new SqlParameter("@CurrencyId", CurrencyId),

new SqlParameter("@Logo", Logo),

new SqlParameter("@Country", Country),

new SqlParameter("@BeginDate", BeginDate),

new SqlParameter("@Website", Website));

        }

        /// <summary>
        /// Use this overload when the insert has to commit or roll back together with other writes
        /// on the same transaction, for example a company together with its CompanyConfiguration
        /// rows.
        /// </summary>
        public static Company SP_Company_Insert(SqlConnection con, SqlTransaction transaction,
            string Name,
            string Address,
            string Telephone1,
            string Telephone2,
            string Fax,
            string Mail,
            string FaceBook,
            string Twitter,
            string Field,
            string Licence,
            int CurrencyId,
            byte[] Logo,
            string Country,
            System.DateTime BeginDate,
            string Website)
        {

            // The parameter list matches the overload above one for one, so a column added to the
            // procedure has to be added to both overloads.
            return DbClass.ExecuteNonQuery<Company>(con, transaction, "SP_Company_Insert",
                CommandType.StoredProcedure,

new SqlParameter("@Name", Name),

new SqlParameter("@Address", Address),

new SqlParameter("@Telephone1", Telephone1),

new SqlParameter("@Telephone2", Telephone2),

new SqlParameter("@Fax", Fax),

new SqlParameter("@Mail", Mail),

new SqlParameter("@FaceBook", FaceBook),

new SqlParameter("@Twitter", Twitter),

new SqlParameter("@Field", Field),

new SqlParameter("@Licence", Licence),

new SqlParameter("@CurrencyId", CurrencyId),

new SqlParameter("@Logo", Logo),

new SqlParameter("@Country", Country),

new SqlParameter("@BeginDate", BeginDate),

new SqlParameter("@Website", Website));
        }

        /// <summary>
        /// The signature requires every field, so a caller changing one field has to supply all the
        /// others too, for example by reading them first through SP_Company_Select_ByID.
        /// </summary>
        public static Company SP_Company_Update(
            int Id,
            string Name,
            string Address,
            string Telephone1,
            string Telephone2,
            string Fax,
            string Mail,
            string FaceBook,
            string Twitter,
            string Field,
            string Licence,
            int CurrencyId,
            byte[] Logo,
            string Country,
            System.DateTime BeginDate,
            string Website)
        {

            // @Id comes first and identifies the row. The other fifteen parameters mirror
            // SP_Company_Insert exactly.
            return DbClass.ExecuteNonQuery<Company>("SP_Company_Update",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id),

new SqlParameter("@Name", Name),

new SqlParameter("@Address", Address),

new SqlParameter("@Telephone1", Telephone1),

new SqlParameter("@Telephone2", Telephone2),

new SqlParameter("@Fax", Fax),

new SqlParameter("@Mail", Mail),

new SqlParameter("@FaceBook", FaceBook),

new SqlParameter("@Twitter", Twitter),

new SqlParameter("@Field", Field),

new SqlParameter("@Licence", Licence),

new SqlParameter("@CurrencyId", CurrencyId),

new SqlParameter("@Logo", Logo),

new SqlParameter("@Country", Country),

new SqlParameter("@BeginDate", BeginDate),

new SqlParameter("@Website", Website));

        }

        /// <summary>
        /// Transactional update. The connection and transaction come first, so the field arguments
        /// are positionally the same as in the overload without them.
        /// </summary>
        public static Company SP_Company_Update(SqlConnection con, SqlTransaction transaction,
            int Id,
            string Name,
            string Address,
            string Telephone1,
            string Telephone2,
            string Fax,
            string Mail,
            string FaceBook,
            string Twitter,
            string Field,
            string Licence,
            int CurrencyId,
            byte[] Logo,
            string Country,
            System.DateTime BeginDate,
            string Website)
        {

            // Same parameter set as the non-transactional update. Keep the two lists in step when
            // the procedure changes.
            return DbClass.ExecuteNonQuery<Company>(con, transaction, "SP_Company_Update",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id),

new SqlParameter("@Name", Name),

new SqlParameter("@Address", Address),

new SqlParameter("@Telephone1", Telephone1),

new SqlParameter("@Telephone2", Telephone2),

new SqlParameter("@Fax", Fax),

new SqlParameter("@Mail", Mail),

new SqlParameter("@FaceBook", FaceBook),

new SqlParameter("@Twitter", Twitter),

new SqlParameter("@Field", Field),

new SqlParameter("@Licence", Licence),

new SqlParameter("@CurrencyId", CurrencyId),

new SqlParameter("@Logo", Logo),

new SqlParameter("@Country", Country),

new SqlParameter("@BeginDate", BeginDate),

new SqlParameter("@Website", Website));

        }

        /// <summary>
        /// Deletes by Id only. What comes back is built by DbClass.ExecuteNonQuery&lt;Company&gt;,
        /// and nothing here reads or checks it.
        /// </summary>
        public static Company SP_Company_Delete(
            int Id)
        {

            // Only the key is sent, so the call needs none of the company's other values.
            return DbClass.ExecuteNonQuery<Company>("SP_Company_Delete",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));

        }

        /// <summary>
        /// Transactional delete, so the removal can be rolled back together with related writes
        /// made on the same transaction.
        /// </summary>
        public static Company SP_Company_Delete(SqlConnection con, SqlTransaction transaction,
            int Id)
        {

            return DbClass.ExecuteNonQuery<Company>(con, transaction, "SP_Company_Delete",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Takes no filters and passes null in place of the parameter list, so DbClass has to
        /// accept a call that carries no parameters.
        /// </summary>
        public static List<CompanyConfiguration> SP_CompanyConfiguration_SelectAll()
        {
            return DbClass.ExecuteQuery<CompanyConfiguration>("SP_CompanyConfiguration_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<CompanyConfiguration> SP_CompanyConfiguration_Select(int? Id = null, int? CompanyId = null, int? ConfigurationId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<CompanyConfiguration>("SP_CompanyConfiguration_Select", CommandType.StoredProcedure,

     new SqlParameter("@Id", Id),

     new SqlParameter("@CompanyId", CompanyId),

     new SqlParameter("@ConfigurationId", ConfigurationId),

     new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Transactional form of SelectAll, again passing null in place of the parameter list.
        /// </summary>
        public static List<CompanyConfiguration> SP_CompanyConfiguration_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<CompanyConfiguration>(con, transaction, "SP_CompanyConfiguration_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Same optional filters as the overload above, run on the caller's connection and
        /// transaction.
        /// </summary>
        public static List<CompanyConfiguration> SP_CompanyConfiguration_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? CompanyId = null, int? ConfigurationId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<CompanyConfiguration>(con, transaction, "SP_CompanyConfiguration_Select", CommandType.StoredProcedure,

     new SqlParameter("@Id", Id),

     new SqlParameter("@CompanyId", CompanyId),

     new SqlParameter("@ConfigurationId", ConfigurationId),

     new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Despite its name, this returns a List&lt;CompanyConfiguration&gt; that the C# never cuts
        /// down to one item. Any limit to a single row is up to the procedure, and the caller still
        /// has to check for an empty list.
        /// </summary>
        public static List<CompanyConfiguration> SP_CompanyConfiguration_FirstOrDefault(int? Id = null, int? CompanyId = null, int? ConfigurationId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<CompanyConfiguration>("SP_CompanyConfiguration_FirstOrDefault", CommandType.StoredProcedure,

               new SqlParameter("@Id", Id),

               new SqlParameter("@CompanyId", CompanyId),

               new SqlParameter("@ConfigurationId", ConfigurationId),

               new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Transactional form of FirstOrDefault. It also returns a list, not a single object.
        /// </summary>
        public static List<CompanyConfiguration> SP_CompanyConfiguration_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? CompanyId = null, int? ConfigurationId = null, string Value = null)
        {
            return DbClass.ExecuteQuery<CompanyConfiguration>(con, transaction, "SP_CompanyConfiguration_FirstOrDefault", CommandType.StoredProcedure,

               new SqlParameter("@Id", Id),

               new SqlParameter("@CompanyId", CompanyId),

               new SqlParameter("@ConfigurationId", ConfigurationId),

               new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Returns the count of matching configuration rows, unboxed with (int) like the company
        /// count, so the procedure must return an int and never NULL.
        /// </summary>
        public static int SP_CompanyConfiguration_Count(int? Id = null,
            int? CompanyId = null,
            int? ConfigurationId = null,
            string Value = null)
        {
            return (int)DbClass.ExecuteScalar
            ("SP_CompanyConfiguration_Count", CommandType.StoredProcedure,

    new SqlParameter("@Id", Id),

    new SqlParameter("@CompanyId", CompanyId),

    new SqlParameter("@ConfigurationId", ConfigurationId),

    new SqlParameter("@Value", Value)

            );
        }

        /// <summary>
        /// Transactional count that takes the same four optional filters.
        /// </summary>
        public static int SP_CompanyConfiguration_Count(SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            int? CompanyId = null,
            int? ConfigurationId = null,
            string Value = null)
        {
            return (int)DbClass.ExecuteScalar
            (con, transaction, "SP_CompanyConfiguration_Count", CommandType.StoredProcedure,

    new SqlParameter("@Id", Id),

    new SqlParameter("@CompanyId", CompanyId),

    new SqlParameter("@ConfigurationId", ConfigurationId),

    new SqlParameter("@Value", Value)

            );
        }

        /// <summary>
        /// Lookup by a single Id that still returns a list. An Id with no row gives whatever empty
        /// result DbClass produces.
        /// </summary>
        public static List<CompanyConfiguration> SP_CompanyConfiguration_Select_ByID(
            int Id)
        {

            return DbClass.ExecuteQuery<CompanyConfiguration>("SP_CompanyConfiguration_Select_ByID",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));

        }

        /// <summary>
        /// Transactional form of the lookup by Id.
        /// </summary>
        public static List<CompanyConfiguration> SP_CompanyConfiguration_Select_ByID(SqlConnection con, SqlTransaction transaction,
            int Id)
        {

            return DbClass.ExecuteQuery<CompanyConfiguration>(con, transaction, "SP_CompanyConfiguration_Select_ByID",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));
        }

        public static CompanyConfiguration SP_CompanyConfiguration_Insert(
            int CompanyId,
            int ConfigurationId,
            string Value)
        {

            return DbClass.ExecuteNonQuery<CompanyConfiguration>("SP_CompanyConfiguration_Insert",
                CommandType.StoredProcedure, 

new SqlParameter("@CompanyId", CompanyId),

new SqlParameter("@ConfigurationId", ConfigurationId),

new SqlParameter("@Value", Value));

        }

        /// <summary>
        /// Transactional insert, so a configuration row can be written in the same transaction as
        /// the company it names through CompanyId.
        /// </summary>
        public static CompanyConfiguration SP_CompanyConfiguration_Insert(SqlConnection con, SqlTransaction transaction,
            int CompanyId,
            int ConfigurationId,
            string Value)
        {

            return DbClass.ExecuteNonQuery<CompanyConfiguration>(con, transaction, "SP_CompanyConfiguration_Insert",
                CommandType.StoredProcedure, 

new SqlParameter("@CompanyId", CompanyId),

new SqlParameter("@ConfigurationId", ConfigurationId),

new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Rewrites the row chosen by Id with all three values. CompanyId and ConfigurationId have
        /// to be passed even if only Value changes.
        /// </summary>
        public static CompanyConfiguration SP_CompanyConfiguration_Update(
            int Id,
            int CompanyId,
            int ConfigurationId,
            string Value)
        {

            return DbClass.ExecuteNonQuery<CompanyConfiguration>("SP_CompanyConfiguration_Update",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id),

new SqlParameter("@CompanyId", CompanyId),

new SqlParameter("@ConfigurationId", ConfigurationId),

new SqlParameter("@Value", Value));

        }

        /// <summary>
        /// Transactional update with the same four parameters, sent in the same order.
        /// </summary>
        public static CompanyConfiguration SP_CompanyConfiguration_Update(SqlConnection con, SqlTransaction transaction,
            int Id,
            int CompanyId,
            int ConfigurationId,
            string Value)
        {

            return DbClass.ExecuteNonQuery<CompanyConfiguration>(con, transaction, "SP_CompanyConfiguration_Update",
                CommandType.StoredProcedure,

new SqlParameter("@Id", Id),

new SqlParameter("@CompanyId", CompanyId),

new SqlParameter("@ConfigurationId", ConfigurationId),

new SqlParameter("@Value", Value));
        }

        /// <summary>
        /// Deletes one configuration row by Id. The returned object comes from DbClass and is not
        /// checked here.
        /// </summary>
        public static CompanyConfiguration SP_CompanyConfiguration_Delete(
            int Id)
        {

            return DbClass.ExecuteNonQuery<CompanyConfiguration>("SP_CompanyConfiguration_Delete",
                CommandType.StoredProcedure,

new SqlParameter("@Id", Id));

        }

        /// <summary>
        /// Transactional delete of a configuration row.
        /// </summary>
        public static CompanyConfiguration SP_CompanyConfiguration_Delete(SqlConnection con, SqlTransaction transaction,
            int Id)
        {

            return DbClass.ExecuteNonQuery<CompanyConfiguration>(con, transaction, "SP_CompanyConfiguration_Delete",
                CommandType.StoredProcedure,

new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Reads every computer row with no filters, passing null in place of the parameter list.
        /// </summary>
        public static List<Computer> SP_Computer_SelectAll()
        {
            return DbClass.ExecuteQuery<Computer>("SP_Computer_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Computer> SP_Computer_Select(int? Id = null, int? CompanyBanchId = null, string CpuNumber = null, bool? IsActive = null, string Location = null, int? BranchId = null)
        {
            return DbClass.ExecuteQuery<Computer>("SP_Computer_Select", CommandType.StoredProcedure,

     new SqlParameter("@Id", Id),

     new SqlParameter("@CompanyBanchId", CompanyBanchId),

     new SqlParameter("@CpuNumber", CpuNumber),

     new SqlParameter("@IsActive", IsActive),

     new SqlParameter("@Location", Location),

     new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Transactional form of the unfiltered computer read.
        /// </summary>
        public static List<Computer> SP_Computer_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Computer>(con, transaction, "SP_Computer_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Same six optional filters as the overload above, run on the caller's connection and
        /// transaction.
        /// </summary>
        public static List<Computer> SP_Computer_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? CompanyBanchId = null, string CpuNumber = null, bool? IsActive = null, string Location = null, int? BranchId = null)
        {
            return DbClass.ExecuteQuery<Computer>(con, transaction, "SP_Computer_Select", CommandType.StoredProcedure,

     new SqlParameter("@Id", Id),

     new SqlParameter("@CompanyBanchId", CompanyBanchId),

     new SqlParameter("@CpuNumber", CpuNumber),

     new SqlParameter("@IsActive", IsActive),

     new SqlParameter("@Location", Location),

     new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Returns a List&lt;Computer&gt; even though it is named FirstOrDefault. Any narrowing to
        /// one row happens in the procedure, not here.
        /// </summary>
        public static List<Computer> SP_Computer_FirstOrDefault(int? Id = null, int? CompanyBanchId = null, string CpuNumber = null, bool? IsActive = null, string Location = null, int? BranchId = null)
        {
            return DbClass.ExecuteQuery<Computer>("SP_Computer_FirstOrDefault", CommandType.StoredProcedure,

               new SqlParameter("@Id", Id),

               new SqlParameter("@CompanyBanchId", CompanyBanchId),

               new SqlParameter("@CpuNumber", CpuNumber),

               new SqlParameter("@IsActive", IsActive),

               new SqlParameter("@Location", Location),

               new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Transactional FirstOrDefault, also returning a list that may be empty.
        /// </summary>
        public static List<Computer> SP_Computer_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? CompanyBanchId = null, string CpuNumber = null, bool? IsActive = null, string Location = null, int? BranchId = null)
        {
            return DbClass.ExecuteQuery<Computer>(con, transaction, "SP_Computer_FirstOrDefault", CommandType.StoredProcedure,

               new SqlParameter("@Id", Id),

               new SqlParameter("@CompanyBanchId", CompanyBanchId),

               new SqlParameter("@CpuNumber", CpuNumber),

               new SqlParameter("@IsActive", IsActive),

               new SqlParameter("@Location", Location),

               new SqlParameter("@BranchId", BranchId));
        }

        /// <summary>
        /// Counts computers with the same six optional filters as SP_Computer_Select, so the count
        /// and the select agree when they are given the same arguments.
        /// </summary>
        public static int SP_Computer_Count(int? Id = null,
            int? CompanyBanchId = null,
            string CpuNumber = null,
            bool? IsActive = null,
            string Location = null,
            int? BranchId = null)
        {
            // The (int) unbox throws if the procedure returns NULL or a non-int type, so the
            // procedure must always return an int value, zero when nothing matches.
            return (int)DbClass.ExecuteScalar
            ("SP_Computer_Count", CommandType.StoredProcedure,

    new SqlParameter("@Id", Id),

    new SqlParameter("@CompanyBanchId", CompanyBanchId),

    new SqlParameter("@CpuNumber", CpuNumber),

    new SqlParameter("@IsActive", IsActive),

    new SqlParameter("@Location", Location),

    new SqlParameter("@BranchId", BranchId)

            );
        }

        /// <summary>
        /// Transactional count, for counting rows that the caller's transaction has written but not
        /// yet committed.
        /// </summary>
        public static int SP_Computer_Count(SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            int? CompanyBanchId = null,
            string CpuNumber = null,
            bool? IsActive = null,
            string Location = null,
            int? BranchId = null)
        {
            // Same parameter names and order as the count above. Keep the two overloads in step
            // when the procedure's parameters change.
            return (int)DbClass.ExecuteScalar
            (con, transaction, "SP_Computer_Count", CommandType.StoredProcedure,

    new SqlParameter("@Id", Id),

    new SqlParameter("@CompanyBanchId", CompanyBanchId),

    new SqlParameter("@CpuNumber", CpuNumber),

    new SqlParameter("@IsActive", IsActive),

    new SqlParameter("@Location", Location),

    new SqlParameter("@BranchId", BranchId)

            );
        }

        /// <summary>
        /// Lookup of one computer by Id that returns a list. The caller checks for an empty list or
        /// more than one row.
        /// </summary>
        public static List<Computer> SP_Computer_Select_ByID(
            int Id)
        {

            return DbClass.ExecuteQuery<Computer>("SP_Computer_Select_ByID",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));

        }

        /// <summary>
        /// Transactional lookup by Id, for re-reading a computer inside the transaction that just
        /// changed it.
        /// </summary>
        public static List<Computer> SP_Computer_Select_ByID(SqlConnection con, SqlTransaction transaction,
            int Id)
        {

            return DbClass.ExecuteQuery<Computer>(con, transaction, "SP_Computer_Select_ByID",
                CommandType.StoredProcedure, 

new SqlParameter("@Id", Id));
        }
    }
}
