/*
 * Wraps stored procedures for Job, JobRole, JournalEntryCategory and JournalEntryDetail records as
 * static methods. Each method builds a SqlParameter array and hands it to DbClass along with the
 * procedure name and CommandType.StoredProcedure. Reads go through ExecuteQuery and come back as
 * lists of the model type. Counts go through ExecuteScalar and are unboxed to int, and inserts,
 * updates and deletes go through ExecuteNonQuery and return one model instance. Most operations
 * come in pairs: one passes no connection to DbClass, and the other forwards a caller's
 * SqlConnection and SqlTransaction. The methods keep no state between calls.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;


namespace Z.Data
{
    public static partial class Procedures
    {
        #region "Job"

        /// <summary>
        /// Despite the name, this returns List&lt;Job&gt;, so every row the procedure yields
        /// reaches the caller, who takes the first element and must allow for an empty list. A
        /// filter left null becomes a parameter whose Value is null, which SqlClient does not send,
        /// so the procedure's own default for that parameter applies.
        /// </summary>
        public static List<Z.Data.Model.Job> SP_Job_FirstOrDefault(
            SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            string Name = null,
            string Description = null)
        {
            // The names here must match the procedure's declared parameter names, because
            // SqlClient binds stored-procedure parameters by name rather than by position; the
            // order inside the array does not matter.
            return 
                DbClass.ExecuteQuery<Z.Data.Model.Job>(con, transaction, "SP_Job_FirstOrDefault", CommandType.StoredProcedure, 
                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@Name", Name),
                                new SqlParameter("@Description", Description)
            });
        }

        /// <summary>
        /// Runs the count without a caller connection and unboxes the scalar straight to int.
        /// Unboxing needs the boxed value to be exactly an int: a long, a decimal, null or
        /// DBNull.Value makes the cast throw instead of yielding a count.
        /// </summary>
        public static int SP_Job_Count(
            int? Id = null,
            string Name = null,
            string Description = null)
        {
            // For example, SP_Job_Count(Name: "Clerk") sends @Name as NVarChar, while @Id and
            // @Description carry null values and are left out; if the procedure returns a boxed 3,
            // the method returns 3.
            return
                (int)DbClass.ExecuteScalar("SP_Job_Count", CommandType.StoredProcedure,
                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@Name", Name),
                                new SqlParameter("@Description", Description)
            });
        }

        /// <summary>
        /// Same count as the overload above, but con and transaction are forwarded to DbClass.
        /// Nothing in this method opens, commits or disposes them, so their lifetime stays with the
        /// caller.
        /// </summary>
        public static int SP_Job_Count(
            SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            string Name = null,
            string Description = null)
        {
            // The scalar passes through the same (int) unboxing, so a count that arrives as any
            // other numeric type throws here as well.
            return
                (int)DbClass.ExecuteScalar(con, transaction, "SP_Job_Count", CommandType.StoredProcedure, new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@Name", Name),
                                new SqlParameter("@Description", Description)
            });
        }


        /// <summary>
        /// Id is non-nullable, so a key is always sent. The result is still a list, and the caller
        /// should not assume it holds exactly one element.
        /// </summary>
        public static List<Z.Data.Model.Job> SP_Job_Select_ByID(int Id)
        {
            // Id is an int variable, so it boxes to object and selects the SqlParameter(string,
            // object) constructor, which infers SqlDbType.Int. A literal 0 written in its place
            // would bind to the SqlDbType overload instead and carry no value.
            return DbClass.ExecuteQuery<Z.Data.Model.Job>("SP_Job_Select_ByID", CommandType.StoredProcedure,
               new SqlParameter[] { new SqlParameter("@Id", Id) 
            });
        }

        /// <summary>
        /// Connection-bound form of the lookup by key, for reading a Job inside work the caller
        /// already holds open with con and transaction.
        /// </summary>
        public static List<Z.Data.Model.Job> SP_Job_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Job>(con, transaction, "SP_Job_Select_ByID", CommandType.StoredProcedure,
               new SqlParameter[] { new SqlParameter("@Id", Id) 
            });
        }

        public static Z.Data.Model.Job SP_Job_Insert(
            string Name,
            string Description)
        {
            // A null Name or Description leaves that parameter's Value null. SqlClient then omits
            // it, so the procedure either falls back on its declared default or reports the
            // parameter as missing.
            return DbClass.ExecuteNonQuery<Z.Data.Model.Job>("SP_Job_Insert", CommandType.StoredProcedure,
                new SqlParameter[] { 
                                new SqlParameter("@Name", Name),
                                new SqlParameter("@Description", Description)
            });
        }

        /// <summary>
        /// Insert that forwards the caller's connection and transaction. This lets it be grouped
        /// with related writes, such as a Job followed by JobRole rows that reference it, when
        /// DbClass runs the command on that transaction.
        /// </summary>
        public static Z.Data.Model.Job SP_Job_Insert(SqlConnection con, SqlTransaction transaction,
            string Name,
            string Description)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Job>(con, transaction, "SP_Job_Insert", CommandType.StoredProcedure,
                new SqlParameter[] { 
                                new SqlParameter("@Name", Name),
                                new SqlParameter("@Description", Description)
            });
        }

        /// <summary>
        /// All three values are sent on every call, with no optional form. To change only Name
        /// while keeping Description, the caller must pass the current Description, because a null
        /// here is omitted and the procedure's default decides the outcome.
        /// </summary>
        public static Z.Data.Model.Job SP_Job_Update(int Id,
            string Name,
            string Description)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Job>("SP_Job_Update", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) ,
                                new SqlParameter("@Name", Name),
                                new SqlParameter("@Description", Description)
            });
        }

        /// <summary>
        /// Transactional update. Building the parameters is identical to the connectionless
        /// overload; only the con and transaction handed to DbClass differ.
        /// </summary>
        public static Z.Data.Model.Job SP_Job_Update(SqlConnection con, SqlTransaction transaction, int Id,
            string Name,
            string Description)

        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Job>(con, transaction, "SP_Job_Update", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) ,
                                new SqlParameter("@Name", Name),
                                new SqlParameter("@Description", Description)
            });
        }


        /// <summary>
        /// Only the key reaches the procedure. The Job instance returned is produced by
        /// ExecuteNonQuery&lt;Job&gt; and passed through untouched.
        /// </summary>
        public static Z.Data.Model.Job SP_Job_Delete(int Id)
        {

            return DbClass.ExecuteNonQuery<Z.Data.Model.Job>("SP_Job_Delete", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Transactional delete, for removing a Job in the same unit of work as other changes the
        /// caller makes with con and transaction.
        /// </summary>
        public static Z.Data.Model.Job SP_Job_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {

            return DbClass.ExecuteNonQuery<Z.Data.Model.Job>(con, transaction, "SP_Job_Delete", CommandType.StoredProcedure,
                 new SqlParameter[] { new SqlParameter("@Id", Id) });
        }


    
        #endregion

        #region "JobRole"

        /// <summary>
        /// Passes null instead of a parameter array, so the procedure is invoked with no arguments
        /// and DbClass receives null as its parameter list.
        /// </summary>
        public static List<Z.Data.Model.JobRole> SP_JobRole_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JobRole>("SP_JobRole_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Z.Data.Model.JobRole> SP_JobRole_Select(
            int? Id = null,
            int? JobId = null,
            int? RoleId = null)
        {
            // All three filters share the type int?, so a positional call such as
            // SP_JobRole_Select(null, 7) filters on JobId. Named arguments keep JobId and RoleId
            // from being swapped, a mix-up the compiler cannot detect.
            return DbClass.ExecuteQuery<Z.Data.Model.JobRole>("SP_JobRole_Select", CommandType.StoredProcedure,
                                                                                                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        /// <summary>
        /// Connection-bound form of the unfiltered read; the parameter list is null here too.
        /// </summary>
        public static List<Z.Data.Model.JobRole> SP_JobRole_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JobRole>(con, transaction, "SP_JobRole_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Same filtering as the connectionless Select, with con and transaction forwarded so the
        /// read can see the caller's work done on them.
        /// </summary>
        public static List<Z.Data.Model.JobRole> SP_JobRole_Select(SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            int? JobId = null,
            int? RoleId = null)

        {
            return DbClass.ExecuteQuery<Z.Data.Model.JobRole>(con, transaction, "SP_JobRole_Select", CommandType.StoredProcedure,
                                                                                                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        /// <summary>
        /// Returns a list, not a single JobRole. The caller picks the first element and handles the
        /// empty case.
        /// </summary>
        public static List<Z.Data.Model.JobRole> SP_JobRole_FirstOrDefault(
            int? Id = null,
            int? JobId = null,
            int? RoleId = null)
        {
            return
                DbClass.ExecuteQuery<Z.Data.Model.JobRole>("SP_JobRole_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        /// <summary>
        /// Connection-bound FirstOrDefault. The filters follow the same null-means-omitted rule as
        /// the connectionless overload.
        /// </summary>
        public static List<Z.Data.Model.JobRole> SP_JobRole_FirstOrDefault(
            SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            int? JobId = null,
            int? RoleId = null)
        {
            return 
                DbClass.ExecuteQuery<Z.Data.Model.JobRole>(con, transaction, "SP_JobRole_FirstOrDefault", CommandType.StoredProcedure, 
                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        /// <summary>
        /// The count is unboxed to int, so the procedure's scalar must arrive as a boxed Int32 for
        /// this cast to succeed.
        /// </summary>
        public static int SP_JobRole_Count(
            int? Id = null,
            int? JobId = null,
            int? RoleId = null)
        {
            return
                (int)DbClass.ExecuteScalar("SP_JobRole_Count", CommandType.StoredProcedure,
                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        /// <summary>
        /// Transactional count of JobRole rows, using the caller's con and transaction and the same
        /// three optional filters.
        /// </summary>
        public static int SP_JobRole_Count(
            SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            int? JobId = null,
            int? RoleId = null)
        {
            return
                (int)DbClass.ExecuteScalar(con, transaction, "SP_JobRole_Count", CommandType.StoredProcedure, new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }


        /// <summary>
        /// Lookup by key. The list shape is kept even though a single key is supplied.
        /// </summary>
        public static List<Z.Data.Model.JobRole> SP_JobRole_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JobRole>("SP_JobRole_Select_ByID", CommandType.StoredProcedure,
               new SqlParameter[] { new SqlParameter("@Id", Id) 
            });
        }

        /// <summary>
        /// Connection-bound lookup by key for JobRole.
        /// </summary>
        public static List<Z.Data.Model.JobRole> SP_JobRole_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JobRole>(con, transaction, "SP_JobRole_Select_ByID", CommandType.StoredProcedure,
               new SqlParameter[] { new SqlParameter("@Id", Id) 
            });
        }

        /// <summary>
        /// JobId and RoleId are non-nullable ints, so both are always sent. Unlike the Select
        /// filters, neither can be left out; omitting one is a compile error, not a null sent to
        /// the procedure.
        /// </summary>
        public static Z.Data.Model.JobRole SP_JobRole_Insert(
            int JobId,
            int RoleId)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JobRole>("SP_JobRole_Insert", CommandType.StoredProcedure,
                new SqlParameter[] { 
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        public static Z.Data.Model.JobRole SP_JobRole_Insert(SqlConnection con, SqlTransaction transaction,
            int JobId,
            int RoleId)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JobRole>(con, transaction, "SP_JobRole_Insert", CommandType.StoredProcedure,
                new SqlParameter[] { 
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        /// <summary>
        /// Sends the key together with both foreign-key values on every call. To move a link to
        /// another role, the caller must still supply the existing JobId.
        /// </summary>
        public static Z.Data.Model.JobRole SP_JobRole_Update(int Id,
            int JobId,
            int RoleId)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JobRole>("SP_JobRole_Update", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) ,
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }

        /// <summary>
        /// Transactional update of a JobRole row with all three values supplied.
        /// </summary>
        public static Z.Data.Model.JobRole SP_JobRole_Update(SqlConnection con, SqlTransaction transaction, int Id,
            int JobId,
            int RoleId)

        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JobRole>(con, transaction, "SP_JobRole_Update", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) ,
                                new SqlParameter("@JobId", JobId),
                                new SqlParameter("@RoleId", RoleId)
            });
        }


        /// <summary>
        /// Deletes by key alone and passes back the JobRole that ExecuteNonQuery&lt;JobRole&gt;
        /// produces.
        /// </summary>
        public static Z.Data.Model.JobRole SP_JobRole_Delete(int Id)
        {

            return DbClass.ExecuteNonQuery<Z.Data.Model.JobRole>("SP_JobRole_Delete", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Transactional delete of a JobRole row by key.
        /// </summary>
        public static Z.Data.Model.JobRole SP_JobRole_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {

            return DbClass.ExecuteNonQuery<Z.Data.Model.JobRole>(con, transaction, "SP_JobRole_Delete", CommandType.StoredProcedure,
                 new SqlParameter[] { new SqlParameter("@Id", Id) });
        }


    
        #endregion

        #region "JournalEntryCategory"

        /// <summary>
        /// Unfiltered read of categories. The parameter list is null, so no arguments reach the
        /// procedure.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>("SP_JournalEntryCategory_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_Select(
            int? Id = null,
            string NameAr = null,
            string NameEn = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>("SP_JournalEntryCategory_Select", CommandType.StoredProcedure,
                                                                                                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Connection-bound unfiltered read of categories.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>(con, transaction, "SP_JournalEntryCategory_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Connection-bound filtered read. Passing no filters sends three null-valued parameters,
        /// which SqlClient omits, so the procedure runs on its own defaults.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_Select(SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            string NameAr = null,
            string NameEn = null)

        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>(con, transaction, "SP_JournalEntryCategory_Select", CommandType.StoredProcedure,
                                                                                                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Despite the name, this returns a list of categories; the caller takes the first element
        /// and must allow for none.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_FirstOrDefault(
            int? Id = null,
            string NameAr = null,
            string NameEn = null)
        {
            return
                DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>("SP_JournalEntryCategory_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Connection-bound FirstOrDefault for categories, with the same list result.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_FirstOrDefault(
            SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            string NameAr = null,
            string NameEn = null)
        {
            return 
                DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>(con, transaction, "SP_JournalEntryCategory_FirstOrDefault", CommandType.StoredProcedure, 
                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Category count unboxed to int. A DBNull.Value or null scalar throws here instead of
        /// reading as zero.
        /// </summary>
        public static int SP_JournalEntryCategory_Count(
            int? Id = null,
            string NameAr = null,
            string NameEn = null)
        {
            return
                (int)DbClass.ExecuteScalar("SP_JournalEntryCategory_Count", CommandType.StoredProcedure,
                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Transactional category count using the caller's con and transaction.
        /// </summary>
        public static int SP_JournalEntryCategory_Count(
            SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            string NameAr = null,
            string NameEn = null)
        {
            return
                (int)DbClass.ExecuteScalar(con, transaction, "SP_JournalEntryCategory_Count", CommandType.StoredProcedure, new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }


        /// <summary>
        /// Lookup by category key, returned as a list.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>("SP_JournalEntryCategory_Select_ByID", CommandType.StoredProcedure,
               new SqlParameter[] { new SqlParameter("@Id", Id) 
            });
        }

        /// <summary>
        /// Connection-bound lookup by category key.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryCategory> SP_JournalEntryCategory_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryCategory>(con, transaction, "SP_JournalEntryCategory_Select_ByID", CommandType.StoredProcedure,
               new SqlParameter[] { new SqlParameter("@Id", Id) 
            });
        }

        /// <summary>
        /// Both names are required arguments, but either may still be null. A null name is omitted
        /// by SqlClient, leaving the procedure to apply a default or reject the call.
        /// </summary>
        public static Z.Data.Model.JournalEntryCategory SP_JournalEntryCategory_Insert(
            string NameAr,
            string NameEn)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JournalEntryCategory>("SP_JournalEntryCategory_Insert", CommandType.StoredProcedure,
                new SqlParameter[] { 
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Transactional insert of a category. No key is sent by this method.
        /// </summary>
        public static Z.Data.Model.JournalEntryCategory SP_JournalEntryCategory_Insert(SqlConnection con, SqlTransaction transaction,
            string NameAr,
            string NameEn)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JournalEntryCategory>(con, transaction, "SP_JournalEntryCategory_Insert", CommandType.StoredProcedure,
                new SqlParameter[] { 
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Both name columns are sent on every update. To keep an existing Arabic name while
        /// changing the English one, the caller passes the current NameAr back in.
        /// </summary>
        public static Z.Data.Model.JournalEntryCategory SP_JournalEntryCategory_Update(int Id,
            string NameAr,
            string NameEn)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JournalEntryCategory>("SP_JournalEntryCategory_Update", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) ,
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }

        /// <summary>
        /// Transactional update of a category with key and both names.
        /// </summary>
        public static Z.Data.Model.JournalEntryCategory SP_JournalEntryCategory_Update(SqlConnection con, SqlTransaction transaction, int Id,
            string NameAr,
            string NameEn)

        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.JournalEntryCategory>(con, transaction, "SP_JournalEntryCategory_Update", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) ,
                                new SqlParameter("@NameAr", NameAr),
                                new SqlParameter("@NameEn", NameEn)
            });
        }


        /// <summary>
        /// Deletes a category by key and returns the instance built by
        /// ExecuteNonQuery&lt;JournalEntryCategory&gt;.
        /// </summary>
        public static Z.Data.Model.JournalEntryCategory SP_JournalEntryCategory_Delete(int Id)
        {

            return DbClass.ExecuteNonQuery<Z.Data.Model.JournalEntryCategory>("SP_JournalEntryCategory_Delete", CommandType.StoredProcedure,
                new SqlParameter[] { new SqlParameter("@Id", Id) });
        }

        /// <summary>
        /// Transactional delete of a category by key.
        /// </summary>
        public static Z.Data.Model.JournalEntryCategory SP_JournalEntryCategory_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {

            return DbClass.ExecuteNonQuery<Z.Data.Model.JournalEntryCategory>(con, transaction, "SP_JournalEntryCategory_Delete", CommandType.StoredProcedure,
                 new SqlParameter[] { new SqlParameter("@Id", Id) });
        }


    
        #endregion

        #region "JournalEntryDetail"

        /// <summary>
        /// Unfiltered read of journal entry detail rows, invoked with a null parameter list.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryDetail> SP_JournalEntryDetail_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryDetail>("SP_JournalEntryDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Z.Data.Model.JournalEntryDetail> SP_JournalEntryDetail_Select(
            long? Id = null,
            int? AccountChartId = null,
            int? CurrencyId = null,
            string Description = null,
            double? Debit = null,
            double? Credit = null,
            double? CurrencyValue = null,
            double? AccountedDebit = null,
            double? AccountedCredit = null,
            int? CostCenterId = null,
            long? JournalEntryHeaderId = null)
        {
            // Five filters share the type double?. In a positional call, the fifth argument is
            // Debit and the sixth is Credit, so named arguments are the way to keep these amounts
            // from being swapped unnoticed.
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryDetail>("SP_JournalEntryDetail_Select", CommandType.StoredProcedure,
                                                                                                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@AccountChartId", AccountChartId),
                                new SqlParameter("@CurrencyId", CurrencyId),
                                new SqlParameter("@Description", Description),
                                new SqlParameter("@Debit", Debit),
                                new SqlParameter("@Credit", Credit),
                                new SqlParameter("@CurrencyValue", CurrencyValue),
                                new SqlParameter("@AccountedDebit", AccountedDebit),
                                new SqlParameter("@AccountedCredit", AccountedCredit),
                                new SqlParameter("@CostCenterId", CostCenterId),
                                new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId)
            });
        }

        /// <summary>
        /// Connection-bound unfiltered read of detail rows.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryDetail> SP_JournalEntryDetail_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryDetail>(con, transaction, "SP_JournalEntryDetail_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Connection-bound filtered read of detail rows. It takes the same eleven optional filters
        /// and applies the same null-means-omitted rule.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryDetail> SP_JournalEntryDetail_Select(SqlConnection con, SqlTransaction transaction,
            long? Id = null,
            int? AccountChartId = null,
            int? CurrencyId = null,
            string Description = null,
            double? Debit = null,
            double? Credit = null,
            double? CurrencyValue = null,
            double? AccountedDebit = null,
            double? AccountedCredit = null,
            int? CostCenterId = null,
            long? JournalEntryHeaderId = null)

        {
            // Parameter names must match the procedure's names exactly, because SqlClient binds by
            // name. Renaming a method argument is harmless, but changing a quoted name here
            // changes which procedure parameter receives the value.
            return DbClass.ExecuteQuery<Z.Data.Model.JournalEntryDetail>(con, transaction, "SP_JournalEntryDetail_Select", CommandType.StoredProcedure,
                                                                                                new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@AccountChartId", AccountChartId),
                                new SqlParameter("@CurrencyId", CurrencyId),
                                new SqlParameter("@Description", Description),
                                new SqlParameter("@Debit", Debit),
                                new SqlParameter("@Credit", Credit),
                                new SqlParameter("@CurrencyValue", CurrencyValue),
                                new SqlParameter("@AccountedDebit", AccountedDebit),
                                new SqlParameter("@AccountedCredit", AccountedCredit),
                                new SqlParameter("@CostCenterId", CostCenterId),
                                new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId)
            });
        }

        /// <summary>
        /// Returns a list of detail rows despite the name. Typically a caller passes
        /// JournalEntryHeaderId or Id and takes the first element, checking for an empty list.
        /// </summary>
        public static List<Z.Data.Model.JournalEntryDetail> SP_JournalEntryDetail_FirstOrDefault(
            long? Id = null,
            int? AccountChartId = null,
            int? CurrencyId = null,
            string Description = null,
            double? Debit = null,
            double? Credit = null,
            double? CurrencyValue = null,
            double? AccountedDebit = null,
            double? AccountedCredit = null,
            int? CostCenterId = null,
            long? JournalEntryHeaderId = null)
        {
            // Builds the same eleven-parameter array as Select; only the procedure name passed to
            // DbClass differs.
            return
                DbClass.ExecuteQuery<Z.Data.Model.JournalEntryDetail>("SP_JournalEntryDetail_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {
                                new SqlParameter("@Id", Id),
                                new SqlParameter("@AccountChartId", AccountChartId),
                                new SqlParameter("@CurrencyId", CurrencyId),
                                new SqlParameter("@Description", Description),
                                new SqlParameter("@Debit", Debit),
                                new SqlParameter("@Credit", Credit),
                                new SqlParameter("@CurrencyValue", CurrencyValue),
                                new SqlParameter("@AccountedDebit", AccountedDebit),
                                new SqlParameter("@AccountedCredit", AccountedCredit),
                                new SqlParameter("@CostCenterId", CostCenterId),
                                new SqlParameter("@JournalEntryHeaderId", JournalEntryHeaderId)
            });
        }
        #endregion
    }
}
