/*
 * Wraps SQL Server stored procedures for employee deduction, experience and reward records in thin
 * static methods on the partial Procedures class. Each method builds a SqlParameter array whose
 * names match the procedure's parameters. It then hands the procedure name,
 * CommandType.StoredProcedure and that array to DbClass: ExecuteQuery for row lists, ExecuteScalar
 * for counts, and ExecuteNonQuery for deletes, inserts and updates. Every operation comes as a
 * pair of overloads. One takes a SqlConnection and SqlTransaction and forwards both so the call
 * joins the caller's transaction, while the other passes neither and leaves connection handling to
 * DbClass.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Core.Db;

namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// Deletes the deduction row identified by Id through SP_EmployeeDeduction_Delete. The
        /// returned object is whatever DbClass.ExecuteNonQuery yields for the EmployeeDeduction
        /// type, and nothing in this method checks whether a row was actually removed.
        /// </summary>
        public static EmployeeDeduction SP_EmployeeDeduction_Delete(int Id) 
        {
            EmployeeDeduction _result = null;
            // Id is a non-nullable int, so a value is always sent, and SqlParameter infers
            // SqlDbType.Int from it. The name must match the procedure's declared @Id, because
            // stored procedure parameters bind by name rather than by position.
            _result = DbClass.ExecuteNonQuery<EmployeeDeduction>("SP_EmployeeDeduction_Delete", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        /// <summary>
        /// Same delete, run on the caller's connection and transaction so it commits or rolls back
        /// together with the caller's other work. The caller keeps ownership of both objects and
        /// must have opened the connection.
        /// </summary>
        public static EmployeeDeduction SP_EmployeeDeduction_Delete(SqlConnection con, SqlTransaction transaction, int Id) 
        {
            EmployeeDeduction _result = null;
            _result = DbClass.ExecuteNonQuery<EmployeeDeduction>(con, transaction, "SP_EmployeeDeduction_Delete", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        /// <summary>
        /// Passes null instead of a parameter array, so the procedure is called with no arguments
        /// and the whole experience set comes back as the list DbClass.ExecuteQuery builds.
        /// </summary>
        public static List<EmployeeExperience> SP_EmployeeExperience_SelectAll() 
        {
            List<EmployeeExperience> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeExperience>("SP_EmployeeExperience_SelectAll", CommandType.StoredProcedure, null);
            return _result;
        }
        public static List<EmployeeExperience> SP_EmployeeExperience_Select(int? Id=null, string CompanyName=null, string Position=null, DateTime? StartDate_From=null, DateTime? StartDate_To=null, DateTime? EndDate_From=null, DateTime? EndDate_To=null, string Note=null, int? EmployeeId=null) 
        {
            List<EmployeeExperience> _result = null;
            // Each date is filtered through a From/To pair sent as two separate parameters, so a
            // caller may give only one bound, such as StartDate_From alone. How an open bound is
            // read is decided inside the procedure.
            _result = DbClass.ExecuteQuery<EmployeeExperience>("SP_EmployeeExperience_Select", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate_From", StartDate_From),new SqlParameter("@StartDate_To", StartDate_To),new SqlParameter("@EndDate_From", EndDate_From),new SqlParameter("@EndDate_To", EndDate_To),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        /// <summary>
        /// Transaction-bound form of the unfiltered select. Because it runs inside the caller's
        /// transaction, it sees rows that transaction has written but not yet committed.
        /// </summary>
        public static List<EmployeeExperience> SP_EmployeeExperience_SelectAll(SqlConnection con, SqlTransaction transaction) 
        {
            List<EmployeeExperience> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeExperience>(con, transaction, "SP_EmployeeExperience_SelectAll", CommandType.StoredProcedure, null);
            return _result;
        }
        /// <summary>
        /// Mirrors the filtered select above on the given connection and transaction. The nine
        /// filter parameters are built with the same names and in the same order, so a new filter
        /// column has to be added to both overloads and to the procedure.
        /// </summary>
        public static List<EmployeeExperience> SP_EmployeeExperience_Select(SqlConnection con, SqlTransaction transaction, int? Id=null, string CompanyName=null, string Position=null, DateTime? StartDate_From=null, DateTime? StartDate_To=null, DateTime? EndDate_From=null, DateTime? EndDate_To=null, string Note=null, int? EmployeeId=null) 
        {
            List<EmployeeExperience> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeExperience>(con, transaction, "SP_EmployeeExperience_Select", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate_From", StartDate_From),new SqlParameter("@StartDate_To", StartDate_To),new SqlParameter("@EndDate_From", EndDate_From),new SqlParameter("@EndDate_To", EndDate_To),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        /// <summary>
        /// Takes the same nine filters as Select but calls SP_EmployeeExperience_FirstOrDefault.
        /// The result is still a list produced by ExecuteQuery, so callers pick the element they
        /// need themselves and must handle the case where no row matched.
        /// </summary>
        public static List<EmployeeExperience> SP_EmployeeExperience_FirstOrDefault(int? Id=null, string CompanyName=null, string Position=null, DateTime? StartDate_From=null, DateTime? StartDate_To=null, DateTime? EndDate_From=null, DateTime? EndDate_To=null, string Note=null, int? EmployeeId=null) 
        {
            List<EmployeeExperience> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeExperience>("SP_EmployeeExperience_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate_From", StartDate_From),new SqlParameter("@StartDate_To", StartDate_To),new SqlParameter("@EndDate_From", EndDate_From),new SqlParameter("@EndDate_To", EndDate_To),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        public static List<EmployeeExperience> SP_EmployeeExperience_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id=null, string CompanyName=null, string Position=null, DateTime? StartDate_From=null, DateTime? StartDate_To=null, DateTime? EndDate_From=null, DateTime? EndDate_To=null, string Note=null, int? EmployeeId=null) 
        {
            List<EmployeeExperience> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeExperience>(con, transaction, "SP_EmployeeExperience_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate_From", StartDate_From),new SqlParameter("@StartDate_To", StartDate_To),new SqlParameter("@EndDate_From", EndDate_From),new SqlParameter("@EndDate_To", EndDate_To),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        /// <summary>
        /// Returns how many experience rows match the same filters as Select, read from the single
        /// scalar value the procedure produces.
        /// </summary>
        public static int SP_EmployeeExperience_Count(int? Id=null, string CompanyName=null, string Position=null, DateTime? StartDate_From=null, DateTime? StartDate_To=null, DateTime? EndDate_From=null, DateTime? EndDate_To=null, string Note=null, int? EmployeeId=null) 
        {
            int _result=0;
            // The (int) cast unboxes the scalar, so it works only when the procedure returns a SQL
            // int. A null result throws NullReferenceException, while DBNull or a bigint or
            // decimal result throws InvalidCastException, since unboxing requires the exact type.
            _result = (int)DbClass.ExecuteScalar("SP_EmployeeExperience_Count", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate_From", StartDate_From),new SqlParameter("@StartDate_To", StartDate_To),new SqlParameter("@EndDate_From", EndDate_From),new SqlParameter("@EndDate_To", EndDate_To),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        /// <summary>
        /// Transaction-bound count with the same unboxing rule. The count reflects inserts and
        /// deletes the caller has made in this transaction but not yet committed.
        /// </summary>
        public static int SP_EmployeeExperience_Count(SqlConnection con, SqlTransaction transaction, int? Id=null, string CompanyName=null, string Position=null, DateTime? StartDate_From=null, DateTime? StartDate_To=null, DateTime? EndDate_From=null, DateTime? EndDate_To=null, string Note=null, int? EmployeeId=null) 
        {
            int _result=0;
            _result = (int)DbClass.ExecuteScalar(con, transaction, "SP_EmployeeExperience_Count", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate_From", StartDate_From),new SqlParameter("@StartDate_To", StartDate_To),new SqlParameter("@EndDate_From", EndDate_From),new SqlParameter("@EndDate_To", EndDate_To),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        /// <summary>
        /// Looks up a record by key yet returns a list, because it goes through ExecuteQuery like
        /// the other selects. Nothing here turns a missing Id into an error, so callers must check
        /// what came back.
        /// </summary>
        public static List<EmployeeExperience> SP_EmployeeExperience_Select_ByID(int Id) 
        {
            List<EmployeeExperience> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeExperience>("SP_EmployeeExperience_Select_ByID", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        public static List<EmployeeExperience> SP_EmployeeExperience_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id) 
        {
            List<EmployeeExperience> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeExperience>(con, transaction, "SP_EmployeeExperience_Select_ByID", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        public static EmployeeExperience SP_EmployeeExperience_Insert(string CompanyName, string Position, DateTime StartDate, DateTime EndDate, string Note, int EmployeeId) 
        {
            EmployeeExperience _result = null;
            // StartDate and EndDate infer SqlDbType.DateTime, whose range begins in the year 1753.
            // Passing default(DateTime), which is year 1, throws a SqlDateTime overflow before the
            // procedure runs.
            _result = DbClass.ExecuteNonQuery<EmployeeExperience>("SP_EmployeeExperience_Insert", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate", StartDate),new SqlParameter("@EndDate", EndDate),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        /// <summary>
        /// Same insert on the caller's transaction, so a rollback removes the new row along with
        /// the rest of the caller's work.
        /// </summary>
        public static EmployeeExperience SP_EmployeeExperience_Insert(SqlConnection con, SqlTransaction transaction, string CompanyName, string Position, DateTime StartDate, DateTime EndDate, string Note, int EmployeeId) 
        {
            EmployeeExperience _result = null;
            _result = DbClass.ExecuteNonQuery<EmployeeExperience>(con, transaction, "SP_EmployeeExperience_Insert", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate", StartDate),new SqlParameter("@EndDate", EndDate),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        public static EmployeeExperience SP_EmployeeExperience_Update(int Id, string CompanyName, string Position, DateTime StartDate, DateTime EndDate, string Note, int EmployeeId) 
        {
            EmployeeExperience _result = null;
            // Parameters match the Insert call with @Id added at the front. The DateTime range
            // rule described for Insert applies here too.
            _result = DbClass.ExecuteNonQuery<EmployeeExperience>("SP_EmployeeExperience_Update", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate", StartDate),new SqlParameter("@EndDate", EndDate),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        public static EmployeeExperience SP_EmployeeExperience_Update(SqlConnection con, SqlTransaction transaction, int Id, string CompanyName, string Position, DateTime StartDate, DateTime EndDate, string Note, int EmployeeId) 
        {
            EmployeeExperience _result = null;
            _result = DbClass.ExecuteNonQuery<EmployeeExperience>(con, transaction, "SP_EmployeeExperience_Update", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@CompanyName", CompanyName),new SqlParameter("@Position", Position),new SqlParameter("@StartDate", StartDate),new SqlParameter("@EndDate", EndDate),new SqlParameter("@Note", Note),new SqlParameter("@EmployeeId", EmployeeId)});
            return _result;
        }
        /// <summary>
        /// Removes one experience row by Id. The return value comes straight from
        /// DbClass.ExecuteNonQuery, exactly as in the deduction delete.
        /// </summary>
        public static EmployeeExperience SP_EmployeeExperience_Delete(int Id) 
        {
            EmployeeExperience _result = null;
            _result = DbClass.ExecuteNonQuery<EmployeeExperience>("SP_EmployeeExperience_Delete", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        /// <summary>
        /// Transactional delete. The row stays visible to other connections only until the caller's
        /// transaction commits, or returns if it rolls back.
        /// </summary>
        public static EmployeeExperience SP_EmployeeExperience_Delete(SqlConnection con, SqlTransaction transaction, int Id) 
        {
            EmployeeExperience _result = null;
            _result = DbClass.ExecuteNonQuery<EmployeeExperience>(con, transaction, "SP_EmployeeExperience_Delete", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        /// <summary>
        /// Unfiltered reward listing. A null parameter array means the procedure runs without
        /// arguments.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_SelectAll() 
        {
            List<EmployeeReward> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeReward>("SP_EmployeeReward_SelectAll", CommandType.StoredProcedure, null);
            return _result;
        }
        /// <summary>
        /// Reward filter search with ten optional parameters. CycleDuration and Amount are doubles,
        /// which SqlParameter maps to SqlDbType.Float, and each is a single exact-value filter
        /// rather than a range, unlike the two date pairs.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_Select(int? Id=null, int? EmployeeId=null, int? RewardId=null, int? CycleId=null, double? CycleDuration=null, double? Amount=null, DateTime? DateEntered_From=null, DateTime? DateEntered_To=null, DateTime? DateApplied_From=null, DateTime? DateApplied_To=null) 
        {
            List<EmployeeReward> _result = null;
            // Example: SP_EmployeeReward_Select(EmployeeId: 3, DateApplied_From: d) sets two
            // values, and the other eight parameters carry null and are treated as not supplied.
            // Parameter names and order here must stay in step with the transactional overload and
            // the FirstOrDefault and Count methods.
            _result = DbClass.ExecuteQuery<EmployeeReward>("SP_EmployeeReward_Select", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered_From", DateEntered_From),new SqlParameter("@DateEntered_To", DateEntered_To),new SqlParameter("@DateApplied_From", DateApplied_From),new SqlParameter("@DateApplied_To", DateApplied_To)});
            return _result;
        }
        /// <summary>
        /// Transaction-bound unfiltered reward listing. It reads through the caller's connection,
        /// so it sees that transaction's uncommitted changes.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_SelectAll(SqlConnection con, SqlTransaction transaction) 
        {
            List<EmployeeReward> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeReward>(con, transaction, "SP_EmployeeReward_SelectAll", CommandType.StoredProcedure, null);
            return _result;
        }
        /// <summary>
        /// Same ten filters as the method above, forwarded with the caller's connection and
        /// transaction.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_Select(SqlConnection con, SqlTransaction transaction, int? Id=null, int? EmployeeId=null, int? RewardId=null, int? CycleId=null, double? CycleDuration=null, double? Amount=null, DateTime? DateEntered_From=null, DateTime? DateEntered_To=null, DateTime? DateApplied_From=null, DateTime? DateApplied_To=null) 
        {
            List<EmployeeReward> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeReward>(con, transaction, "SP_EmployeeReward_Select", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered_From", DateEntered_From),new SqlParameter("@DateEntered_To", DateEntered_To),new SqlParameter("@DateApplied_From", DateApplied_From),new SqlParameter("@DateApplied_To", DateApplied_To)});
            return _result;
        }
        /// <summary>
        /// Runs SP_EmployeeReward_FirstOrDefault with the Select filters but still returns a list,
        /// so callers take the element they want and handle an empty match.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_FirstOrDefault(int? Id=null, int? EmployeeId=null, int? RewardId=null, int? CycleId=null, double? CycleDuration=null, double? Amount=null, DateTime? DateEntered_From=null, DateTime? DateEntered_To=null, DateTime? DateApplied_From=null, DateTime? DateApplied_To=null) 
        {
            List<EmployeeReward> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeReward>("SP_EmployeeReward_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered_From", DateEntered_From),new SqlParameter("@DateEntered_To", DateEntered_To),new SqlParameter("@DateApplied_From", DateApplied_From),new SqlParameter("@DateApplied_To", DateApplied_To)});
            return _result;
        }
        /// <summary>
        /// Transactional counterpart of the reward FirstOrDefault, with identical parameter
        /// construction.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id=null, int? EmployeeId=null, int? RewardId=null, int? CycleId=null, double? CycleDuration=null, double? Amount=null, DateTime? DateEntered_From=null, DateTime? DateEntered_To=null, DateTime? DateApplied_From=null, DateTime? DateApplied_To=null) 
        {
            List<EmployeeReward> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeReward>(con, transaction, "SP_EmployeeReward_FirstOrDefault", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered_From", DateEntered_From),new SqlParameter("@DateEntered_To", DateEntered_To),new SqlParameter("@DateApplied_From", DateApplied_From),new SqlParameter("@DateApplied_To", DateApplied_To)});
            return _result;
        }
        /// <summary>
        /// Counts rewards matching the ten filters. Any filter left null is not supplied, so the
        /// procedure's defaults decide its effect on the count.
        /// </summary>
        public static int SP_EmployeeReward_Count(int? Id=null, int? EmployeeId=null, int? RewardId=null, int? CycleId=null, double? CycleDuration=null, double? Amount=null, DateTime? DateEntered_From=null, DateTime? DateEntered_To=null, DateTime? DateApplied_From=null, DateTime? DateApplied_To=null) 
        {
            int _result=0;
            // The unboxing cast requires an int scalar. For example, a procedure returning
            // COUNT_BIG would produce a long and make this cast throw InvalidCastException.
            _result = (int)DbClass.ExecuteScalar("SP_EmployeeReward_Count", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered_From", DateEntered_From),new SqlParameter("@DateEntered_To", DateEntered_To),new SqlParameter("@DateApplied_From", DateApplied_From),new SqlParameter("@DateApplied_To", DateApplied_To)});
            return _result;
        }
        /// <summary>
        /// Transactional reward count, subject to the same unboxing requirement.
        /// </summary>
        public static int SP_EmployeeReward_Count(SqlConnection con, SqlTransaction transaction, int? Id=null, int? EmployeeId=null, int? RewardId=null, int? CycleId=null, double? CycleDuration=null, double? Amount=null, DateTime? DateEntered_From=null, DateTime? DateEntered_To=null, DateTime? DateApplied_From=null, DateTime? DateApplied_To=null) 
        {
            int _result=0;
            _result = (int)DbClass.ExecuteScalar(con, transaction, "SP_EmployeeReward_Count", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id),new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered_From", DateEntered_From),new SqlParameter("@DateEntered_To", DateEntered_To),new SqlParameter("@DateApplied_From", DateApplied_From),new SqlParameter("@DateApplied_To", DateApplied_To)});
            return _result;
        }
        /// <summary>
        /// Reward lookup by key, returned as a list like the other ExecuteQuery calls.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_Select_ByID(int Id) 
        {
            List<EmployeeReward> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeReward>("SP_EmployeeReward_Select_ByID", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        /// <summary>
        /// Transactional reward lookup by key, useful for reading back a row inside the same unit
        /// of work that changed it.
        /// </summary>
        public static List<EmployeeReward> SP_EmployeeReward_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id) 
        {
            List<EmployeeReward> _result = null;
            _result = DbClass.ExecuteQuery<EmployeeReward>(con, transaction, "SP_EmployeeReward_Select_ByID", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@Id", Id)});
            return _result;
        }
        /// <summary>
        /// Inserts a reward. No Id is passed, so any key comes from the database, and whether it
        /// reaches the returned object depends on DbClass.ExecuteNonQuery.
        /// </summary>
        public static EmployeeReward SP_EmployeeReward_Insert(int EmployeeId, int RewardId, int CycleId, double CycleDuration, double Amount, DateTime DateEntered, DateTime DateApplied) 
        {
            EmployeeReward _result = null;
            // All seven arguments are value types, so each is always sent with an inferred type:
            // Int, Float or DateTime. DateEntered and DateApplied are subject to the same DateTime
            // range limit as the experience dates.
            _result = DbClass.ExecuteNonQuery<EmployeeReward>("SP_EmployeeReward_Insert", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered", DateEntered),new SqlParameter("@DateApplied", DateApplied)});
            return _result;
        }
        /// <summary>
        /// Same reward insert, enlisted in the caller's transaction so it commits or rolls back
        /// with the caller's other statements.
        /// </summary>
        public static EmployeeReward SP_EmployeeReward_Insert(SqlConnection con, SqlTransaction transaction, int EmployeeId, int RewardId, int CycleId, double CycleDuration, double Amount, DateTime DateEntered, DateTime DateApplied) 
        {
            EmployeeReward _result = null;
            // The parameter array is built exactly as in the non-transactional insert. Any change
            // to the procedure's parameters has to be made in both places.
            _result = DbClass.ExecuteNonQuery<EmployeeReward>(con, transaction, "SP_EmployeeReward_Insert", CommandType.StoredProcedure, new SqlParameter[] {new SqlParameter("@EmployeeId", EmployeeId),new SqlParameter("@RewardId", RewardId),new SqlParameter("@CycleId", CycleId),new SqlParameter("@CycleDuration", CycleDuration),new SqlParameter("@Amount", Amount),new SqlParameter("@DateEntered", DateEntered),new SqlParameter("@DateApplied", DateApplied)});
            return _result;
        }
    }
}
