/*
 * Wraps stored procedures for employee rewards, events and expenses as static methods on the
 * partial Procedures class. Each method builds SqlParameter objects from its arguments and hands
 * them to DbClass with the procedure name and CommandType.StoredProcedure. Most operations come in
 * pairs: one form takes no connection, and the other takes a SqlConnection and SqlTransaction and
 * passes them through so the call runs inside work the caller already has open. Query methods
 * return lists of model rows, count methods unbox a scalar, and insert, update and delete methods
 * return the model instance DbClass yields. Filter methods take nullable arguments that default to
 * null, so a caller names only the filters it needs.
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
        #region General Procedures
        #region SP_EmployeeReward
        /// <summary>
        /// All eight arguments are non-nullable value types, so every one is always sent, Id
        /// included, and none can be left to a procedure default.
        /// </summary>
        public static EmployeeReward SP_EmployeeReward_Update(System.Int32 Id, System.Int32 EmployeeId, System.Int32 RewardId, System.Int32 CycleId, System.Double CycleDuration, System.Double Amount, System.DateTime DateEntered, System.DateTime DateApplied)
        {
            // The SqlParameter constructor infers Double as SQL float and DateTime as SQL
            // datetime. A DateTime before 1753, such as default(DateTime) for DateApplied, is
            // outside that range and raises an error when the command executes rather than here.
            return DbClass.ExecuteNonQuery<EmployeeReward>("SP_EmployeeReward_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
                        , new SqlParameter("@EmployeeId", EmployeeId)
                        , new SqlParameter("@RewardId", RewardId)
                        , new SqlParameter("@CycleId", CycleId)
                        , new SqlParameter("@CycleDuration", CycleDuration)
                        , new SqlParameter("@Amount", Amount)
                        , new SqlParameter("@DateEntered", DateEntered)
                        , new SqlParameter("@DateApplied", DateApplied));
        }

        /// <summary>
        /// Same values as the update above, with the caller's connection and transaction placed
        /// first. Use it when the update must commit or roll back together with other statements on
        /// that transaction.
        /// </summary>
        public static EmployeeReward SP_EmployeeReward_Update(SqlConnection con, SqlTransaction transaction, System.Int32 Id, System.Int32 EmployeeId, System.Int32 RewardId, System.Int32 CycleId, System.Double CycleDuration, System.Double Amount, System.DateTime DateEntered, System.DateTime DateApplied)
        {
            // con and transaction go to DbClass unchanged. In ADO.NET a command's transaction must
            // belong to the same connection as the command, so the two arguments have to be a
            // matching pair.
            return DbClass.ExecuteNonQuery<EmployeeReward>(con, transaction, "SP_EmployeeReward_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
                        , new SqlParameter("@EmployeeId", EmployeeId)
                        , new SqlParameter("@RewardId", RewardId)
                        , new SqlParameter("@CycleId", CycleId)
                        , new SqlParameter("@CycleDuration", CycleDuration)
                        , new SqlParameter("@Amount", Amount)
                        , new SqlParameter("@DateEntered", DateEntered)
                        , new SqlParameter("@DateApplied", DateApplied));
        }

        /// <summary>
        /// Identifies the reward only by its key; no other column value is supplied.
        /// </summary>
        public static EmployeeReward SP_EmployeeReward_Delete(System.Int32 Id)
        {
            // The single @Id parameter is the procedure's whole input.
            return DbClass.ExecuteNonQuery<EmployeeReward>("SP_EmployeeReward_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional form of the reward delete, taking the same single key after con and
        /// transaction.
        /// </summary>
        public static EmployeeReward SP_EmployeeReward_Delete(SqlConnection con, SqlTransaction transaction, System.Int32 Id)
        {
            // Shares the caller's transaction, so a later rollback by the caller undoes this
            // delete along with the rest of that work.
            return DbClass.ExecuteNonQuery<EmployeeReward>(con, transaction, "SP_EmployeeReward_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_Event

        /// <summary>
        /// Takes no filter and returns the procedure's result mapped to Event objects.
        /// </summary>
        public static List<Event> SP_Event_SelectAll()
        {
            // The literal null stands for the whole parameter list, so the procedure is called
            // with no arguments.
            return DbClass.ExecuteQuery<Event>("SP_Event_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Event> SP_Event_Select(System.Int32? Id = null, System.Int32? PersonTypeId = null, System.String PersonTypeName = null, System.Int32? PersonId = null, System.String PersonName = null, System.String EventType = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.String EventText = null, System.Boolean? IsRead = null)
        {
            // Boxing a null Int32?, DateTime? or Boolean? gives a plain null, so an unset nullable
            // filter is treated exactly like a null string. Date_From and Date_To are independent
            // arguments; either can be given without the other.
            return DbClass.ExecuteQuery<Event>("SP_Event_Select", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@PersonTypeId", PersonTypeId)
                 , new SqlParameter("@PersonTypeName", PersonTypeName)
                 , new SqlParameter("@PersonId", PersonId)
                 , new SqlParameter("@PersonName", PersonName)
                 , new SqlParameter("@EventType", EventType)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@EventText", EventText)
                 , new SqlParameter("@IsRead", IsRead)
                 );
        }


        /// <summary>
        /// Reads through the caller's connection and transaction, so rows the caller wrote earlier
        /// in that still-open transaction are visible to the procedure.
        /// </summary>
        public static List<Event> SP_Event_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Same empty parameter list as the connection-less SelectAll.
            return DbClass.ExecuteQuery<Event>(con, transaction, "SP_Event_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// The same ten optional filters as SP_Event_Select, in the same order but after con and
        /// transaction. Positional callers switching between the two forms must shift their
        /// arguments by two.
        /// </summary>
        public static List<Event> SP_Event_Select(SqlConnection con, SqlTransaction transaction, System.Int32? Id = null, System.Int32? PersonTypeId = null, System.String PersonTypeName = null, System.Int32? PersonId = null, System.String PersonName = null, System.String EventType = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.String EventText = null, System.Boolean? IsRead = null)
        {
            // Each name must match the procedure's declared parameter name exactly; renaming one
            // here without the procedure makes SQL Server reject the call as having an unknown
            // parameter.
            return DbClass.ExecuteQuery<Event>(con, transaction, "SP_Event_Select", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@PersonTypeId", PersonTypeId)
                 , new SqlParameter("@PersonTypeName", PersonTypeName)
                 , new SqlParameter("@PersonId", PersonId)
                 , new SqlParameter("@PersonName", PersonName)
                 , new SqlParameter("@EventType", EventType)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@EventText", EventText)
                 , new SqlParameter("@IsRead", IsRead)
                 );
        }

        /// <summary>
        /// The result is a List&lt;Event&gt; rather than a single Event. A caller wanting one row
        /// takes its first element and must allow for an empty list when nothing matches.
        /// </summary>
        public static List<Event> SP_Event_FirstOrDefault(System.Int32? Id = null, System.Int32? PersonTypeId = null, System.String PersonTypeName = null, System.Int32? PersonId = null, System.String PersonName = null, System.String EventType = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.String EventText = null, System.Boolean? IsRead = null)
        {
            // Sends the same ten filters as SP_Event_Select; only the procedure name differs, so
            // any narrowing to one row happens inside SP_Event_FirstOrDefault.
            return DbClass.ExecuteQuery<Event>("SP_Event_FirstOrDefault", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@PersonTypeId", PersonTypeId)
                 , new SqlParameter("@PersonTypeName", PersonTypeName)
                 , new SqlParameter("@PersonId", PersonId)
                 , new SqlParameter("@PersonName", PersonName)
                 , new SqlParameter("@EventType", EventType)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@EventText", EventText)
                 , new SqlParameter("@IsRead", IsRead)
            );
        }

        /// <summary>
        /// Transactional form of the first-match query, still returning a list.
        /// </summary>
        public static List<Event> SP_Event_FirstOrDefault(SqlConnection con, SqlTransaction transaction, System.Int32? Id = null, System.Int32? PersonTypeId = null, System.String PersonTypeName = null, System.Int32? PersonId = null, System.String PersonName = null, System.String EventType = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.String EventText = null, System.Boolean? IsRead = null)
        {
            // Same parameter set as the connection-less form, run on the caller's connection and
            // transaction.
            return DbClass.ExecuteQuery<Event>(con, transaction, "SP_Event_FirstOrDefault", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@PersonTypeId", PersonTypeId)
                 , new SqlParameter("@PersonTypeName", PersonTypeName)
                 , new SqlParameter("@PersonId", PersonId)
                 , new SqlParameter("@PersonName", PersonName)
                 , new SqlParameter("@EventType", EventType)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@EventText", EventText)
                 , new SqlParameter("@IsRead", IsRead)
            );
        }

        /// <summary>
        /// Takes the same optional filters as the event selects and returns one integer read from
        /// the procedure's scalar result.
        /// </summary>
        public static int SP_Event_Count(System.Int32? Id = null, System.Int32? PersonTypeId = null, System.String PersonTypeName = null, System.Int32? PersonId = null, System.String PersonName = null, System.String EventType = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.String EventText = null, System.Boolean? IsRead = null)
        {
            // The (int) cast is an unboxing conversion and succeeds only when the returned object
            // is a boxed Int32. A null or DBNull result, or a count that arrives as Int64, throws
            // instead of yielding zero.
            return (int)DbClass.ExecuteScalar("SP_Event_Count", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@PersonTypeId", PersonTypeId)
                 , new SqlParameter("@PersonTypeName", PersonTypeName)
                 , new SqlParameter("@PersonId", PersonId)
                 , new SqlParameter("@PersonName", PersonName)
                 , new SqlParameter("@EventType", EventType)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@EventText", EventText)
                 , new SqlParameter("@IsRead", IsRead)
                 );
        }

        /// <summary>
        /// Transactional count; same ten filters after con and transaction.
        /// </summary>
        public static int SP_Event_Count(SqlConnection con, SqlTransaction transaction, System.Int32? Id = null, System.Int32? PersonTypeId = null, System.String PersonTypeName = null, System.Int32? PersonId = null, System.String PersonName = null, System.String EventType = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.String EventText = null, System.Boolean? IsRead = null)
        {
            // Subject to the same unboxing rule: the scalar must come back as a boxed Int32.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Event_Count", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@PersonTypeId", PersonTypeId)
                 , new SqlParameter("@PersonTypeName", PersonTypeName)
                 , new SqlParameter("@PersonId", PersonId)
                 , new SqlParameter("@PersonName", PersonName)
                 , new SqlParameter("@EventType", EventType)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@EventText", EventText)
                 , new SqlParameter("@IsRead", IsRead)
                 );
        }
        /// <summary>
        /// Id is a non-nullable int here, so unlike the filter methods it is always sent. The
        /// result is still a List&lt;Event&gt;, and callers take the element themselves.
        /// </summary>
        public static List<Event> SP_Event_Select_ByID(int Id)
        {
            // The single key parameter is built inline as the only argument.
            return DbClass.ExecuteQuery<Event>("SP_Event_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        public static List<Event> SP_Event_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Runs on the caller's connection, so a row inserted earlier in the same open
            // transaction can be found.
            return DbClass.ExecuteQuery<Event>(con, transaction, "SP_Event_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        public static Event SP_Event_Insert(System.Int32 PersonTypeId, System.String PersonTypeName, System.Int32 PersonId, System.String PersonName, System.String EventType, System.DateTime Date, System.String EventText, System.Boolean IsRead)
        {
            // @Date is a single DateTime here, while the filter methods split it into Date_From
            // and Date_To. IsRead is inferred as SQL bit.
            return DbClass.ExecuteNonQuery<Event>("SP_Event_Insert", CommandType.StoredProcedure,
                new SqlParameter("@PersonTypeId", PersonTypeId)
                        , new SqlParameter("@PersonTypeName", PersonTypeName)
                        , new SqlParameter("@PersonId", PersonId)
                        , new SqlParameter("@PersonName", PersonName)
                        , new SqlParameter("@EventType", EventType)
                        , new SqlParameter("@Date", Date)
                        , new SqlParameter("@EventText", EventText)
                        , new SqlParameter("@IsRead", IsRead));
        }

        /// <summary>
        /// Transactional insert with the same eight values after con and transaction.
        /// </summary>
        public static Event SP_Event_Insert(SqlConnection con, SqlTransaction transaction, System.Int32 PersonTypeId, System.String PersonTypeName, System.Int32 PersonId, System.String PersonName, System.String EventType, System.DateTime Date, System.String EventText, System.Boolean IsRead)
        {
            // Lets an inserted event commit or roll back together with whatever else the caller
            // runs on that transaction.
            return DbClass.ExecuteNonQuery<Event>(con, transaction, "SP_Event_Insert", CommandType.StoredProcedure,
                new SqlParameter("@PersonTypeId", PersonTypeId)
                        , new SqlParameter("@PersonTypeName", PersonTypeName)
                        , new SqlParameter("@PersonId", PersonId)
                        , new SqlParameter("@PersonName", PersonName)
                        , new SqlParameter("@EventType", EventType)
                        , new SqlParameter("@Date", Date)
                        , new SqlParameter("@EventText", EventText)
                        , new SqlParameter("@IsRead", IsRead));
        }

        /// <summary>
        /// Same values as the insert plus a leading Id. Every column is sent, so a caller changing
        /// one field must still supply the current values of the others.
        /// </summary>
        public static Event SP_Event_Update(System.Int32 Id, System.Int32 PersonTypeId, System.String PersonTypeName, System.Int32 PersonId, System.String PersonName, System.String EventType, System.DateTime Date, System.String EventText, System.Boolean IsRead)
        {
            // Id comes first in both lists, but stored procedure parameters are matched by name,
            // so their order here does not matter to the procedure.
            return DbClass.ExecuteNonQuery<Event>("SP_Event_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
                        , new SqlParameter("@PersonTypeId", PersonTypeId)
                        , new SqlParameter("@PersonTypeName", PersonTypeName)
                        , new SqlParameter("@PersonId", PersonId)
                        , new SqlParameter("@PersonName", PersonName)
                        , new SqlParameter("@EventType", EventType)
                        , new SqlParameter("@Date", Date)
                        , new SqlParameter("@EventText", EventText)
                        , new SqlParameter("@IsRead", IsRead));
        }

        /// <summary>
        /// Transactional update with the same nine values after con and transaction.
        /// </summary>
        public static Event SP_Event_Update(SqlConnection con, SqlTransaction transaction, System.Int32 Id, System.Int32 PersonTypeId, System.String PersonTypeName, System.Int32 PersonId, System.String PersonName, System.String EventType, System.DateTime Date, System.String EventText, System.Boolean IsRead)
        {
            // Same name-matched parameter set as the connection-less update.
            return DbClass.ExecuteNonQuery<Event>(con, transaction, "SP_Event_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
                        , new SqlParameter("@PersonTypeId", PersonTypeId)
                        , new SqlParameter("@PersonTypeName", PersonTypeName)
                        , new SqlParameter("@PersonId", PersonId)
                        , new SqlParameter("@PersonName", PersonName)
                        , new SqlParameter("@EventType", EventType)
                        , new SqlParameter("@Date", Date)
                        , new SqlParameter("@EventText", EventText)
                        , new SqlParameter("@IsRead", IsRead));
        }

        /// <summary>
        /// Removes an event by key alone.
        /// </summary>
        public static Event SP_Event_Delete(System.Int32 Id)
        {
            // The procedure receives only @Id.
            return DbClass.ExecuteNonQuery<Event>("SP_Event_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional form of the event delete.
        /// </summary>
        public static Event SP_Event_Delete(SqlConnection con, SqlTransaction transaction, System.Int32 Id)
        {
            // Shares the caller's transaction, so the delete is undone if the caller rolls back.
            return DbClass.ExecuteNonQuery<Event>(con, transaction, "SP_Event_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }
        #endregion
        #region SP_Expense

        /// <summary>
        /// Returns every expense row the procedure yields, with no filter.
        /// </summary>
        public static List<Expense> SP_Expense_SelectAll()
        {
            // The null parameter list means the procedure is called with no arguments.
            return DbClass.ExecuteQuery<Expense>("SP_Expense_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Seven optional filters, each omitted from the call when left null. Amount is a Double?
        /// and is inferred as SQL float when given. Example: SP_Expense_Select(AccountChartId: 3,
        /// Date_From: d) sends two values and omits the other five.
        /// </summary>
        public static List<Expense> SP_Expense_Select(System.Int32? Id = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.Double? Amount = null, System.String Description = null, System.Int32? AccountChartId = null, System.String Number = null)
        {
            // The SqlParameter size for Description and Number is inferred from each string's
            // length.
            return DbClass.ExecuteQuery<Expense>("SP_Expense_Select", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@Amount", Amount)
                 , new SqlParameter("@Description", Description)
                 , new SqlParameter("@AccountChartId", AccountChartId)
                 , new SqlParameter("@Number", Number)
                 );
        }


        /// <summary>
        /// Transactional SelectAll for expenses.
        /// </summary>
        public static List<Expense> SP_Expense_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Same empty parameter list, run on the caller's connection and transaction.
            return DbClass.ExecuteQuery<Expense>(con, transaction, "SP_Expense_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// The same seven filters as SP_Expense_Select, shifted two places by con and transaction.
        /// </summary>
        public static List<Expense> SP_Expense_Select(SqlConnection con, SqlTransaction transaction, System.Int32? Id = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.Double? Amount = null, System.String Description = null, System.Int32? AccountChartId = null, System.String Number = null)
        {
            // Parameter names must match the procedure's declared names exactly.
            return DbClass.ExecuteQuery<Expense>(con, transaction, "SP_Expense_Select", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@Amount", Amount)
                 , new SqlParameter("@Description", Description)
                 , new SqlParameter("@AccountChartId", AccountChartId)
                 , new SqlParameter("@Number", Number)
                 );
        }

        /// <summary>
        /// Returns a List&lt;Expense&gt; despite the name. A caller wanting one row takes its first
        /// element and handles an empty list.
        /// </summary>
        public static List<Expense> SP_Expense_FirstOrDefault(System.Int32? Id = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.Double? Amount = null, System.String Description = null, System.Int32? AccountChartId = null, System.String Number = null)
        {
            // Same filters as SP_Expense_Select; any narrowing to a single row is done by
            // SP_Expense_FirstOrDefault itself.
            return DbClass.ExecuteQuery<Expense>("SP_Expense_FirstOrDefault", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@Amount", Amount)
                 , new SqlParameter("@Description", Description)
                 , new SqlParameter("@AccountChartId", AccountChartId)
                 , new SqlParameter("@Number", Number)
            );
        }

        /// <summary>
        /// Transactional first-match query for expenses, still returning a list.
        /// </summary>
        public static List<Expense> SP_Expense_FirstOrDefault(SqlConnection con, SqlTransaction transaction, System.Int32? Id = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.Double? Amount = null, System.String Description = null, System.Int32? AccountChartId = null, System.String Number = null)
        {
            // Sends the same seven filters on the caller's connection and transaction.
            return DbClass.ExecuteQuery<Expense>(con, transaction, "SP_Expense_FirstOrDefault", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@Amount", Amount)
                 , new SqlParameter("@Description", Description)
                 , new SqlParameter("@AccountChartId", AccountChartId)
                 , new SqlParameter("@Number", Number)
            );
        }

        /// <summary>
        /// Counts expenses using the same optional filters as the selects.
        /// </summary>
        public static int SP_Expense_Count(System.Int32? Id = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.Double? Amount = null, System.String Description = null, System.Int32? AccountChartId = null, System.String Number = null)
        {
            // The unboxing cast needs a boxed Int32 back; null, DBNull or an Int64 result throws
            // here.
            return (int)DbClass.ExecuteScalar("SP_Expense_Count", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@Amount", Amount)
                 , new SqlParameter("@Description", Description)
                 , new SqlParameter("@AccountChartId", AccountChartId)
                 , new SqlParameter("@Number", Number)
                 );
        }

        /// <summary>
        /// Transactional expense count; filters follow con and transaction.
        /// </summary>
        public static int SP_Expense_Count(SqlConnection con, SqlTransaction transaction, System.Int32? Id = null, System.DateTime? Date_From = null, System.DateTime? Date_To = null, System.Double? Amount = null, System.String Description = null, System.Int32? AccountChartId = null, System.String Number = null)
        {
            // Same unboxing requirement on the scalar as the connection-less count.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Expense_Count", CommandType.StoredProcedure
                 , new SqlParameter("@Id", Id)
                 , new SqlParameter("@Date_From", Date_From)
                 , new SqlParameter("@Date_To", Date_To)
                 , new SqlParameter("@Amount", Amount)
                 , new SqlParameter("@Description", Description)
                 , new SqlParameter("@AccountChartId", AccountChartId)
                 , new SqlParameter("@Number", Number)
                 );
        }
        /// <summary>
        /// Key lookup with an always-sent non-nullable Id; the result is a list.
        /// </summary>
        public static List<Expense> SP_Expense_Select_ByID(int Id)
        {
            // The single key parameter is built inline.
            return DbClass.ExecuteQuery<Expense>("SP_Expense_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional key lookup for expenses.
        /// </summary>
        public static List<Expense> SP_Expense_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Can find an expense inserted earlier in the caller's still-open transaction.
            return DbClass.ExecuteQuery<Expense>(con, transaction, "SP_Expense_Select_ByID", CommandType.StoredProcedure, new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Inserts with five column values and no Id. Only Description and Number can be null, and
        /// a null one is omitted rather than stored as NULL.
        /// </summary>
        public static Expense SP_Expense_Insert(System.DateTime Date, System.Double Amount, System.String Description, System.Int32 AccountChartId, System.String Number)
        {
            // Number travels as a string, so values such as leading zeros reach the procedure
            // unchanged.
            return DbClass.ExecuteNonQuery<Expense>("SP_Expense_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Date", Date)
                        , new SqlParameter("@Amount", Amount)
                        , new SqlParameter("@Description", Description)
                        , new SqlParameter("@AccountChartId", AccountChartId)
                        , new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Transactional expense insert with the same five values after con and transaction.
        /// </summary>
        public static Expense SP_Expense_Insert(SqlConnection con, SqlTransaction transaction, System.DateTime Date, System.Double Amount, System.String Description, System.Int32 AccountChartId, System.String Number)
        {
            // Joins the caller's transaction, so the new row disappears if the caller rolls back.
            return DbClass.ExecuteNonQuery<Expense>(con, transaction, "SP_Expense_Insert", CommandType.StoredProcedure,
                new SqlParameter("@Date", Date)
                        , new SqlParameter("@Amount", Amount)
                        , new SqlParameter("@Description", Description)
                        , new SqlParameter("@AccountChartId", AccountChartId)
                        , new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Sends every column plus the leading Id; a caller changing one field must pass the
        /// current values of the rest.
        /// </summary>
        public static Expense SP_Expense_Update(System.Int32 Id, System.DateTime Date, System.Double Amount, System.String Description, System.Int32 AccountChartId, System.String Number)
        {
            // Parameters are bound by name, so their order here does not need to follow the
            // procedure's declaration.
            return DbClass.ExecuteNonQuery<Expense>("SP_Expense_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
                        , new SqlParameter("@Date", Date)
                        , new SqlParameter("@Amount", Amount)
                        , new SqlParameter("@Description", Description)
                        , new SqlParameter("@AccountChartId", AccountChartId)
                        , new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Transactional expense update with the same six values after con and transaction.
        /// </summary>
        public static Expense SP_Expense_Update(SqlConnection con, SqlTransaction transaction, System.Int32 Id, System.DateTime Date, System.Double Amount, System.String Description, System.Int32 AccountChartId, System.String Number)
        {
            // Shares the caller's connection and transaction; the two must be a matching pair.
            return DbClass.ExecuteNonQuery<Expense>(con, transaction, "SP_Expense_Update", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
                        , new SqlParameter("@Date", Date)
                        , new SqlParameter("@Amount", Amount)
                        , new SqlParameter("@Description", Description)
                        , new SqlParameter("@AccountChartId", AccountChartId)
                        , new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Runs without a caller-supplied connection or transaction, so this delete cannot be
        /// rolled back together with other work the caller holds open.
        /// </summary>
        public static Expense SP_Expense_Delete(System.Int32 Id)
        {
            // Only @Id is sent to identify the expense.
            return DbClass.ExecuteNonQuery<Expense>("SP_Expense_Delete", CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }
        #endregion
        #endregion
    }
}
