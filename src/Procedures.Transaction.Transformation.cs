/*
 * Wraps stored procedures for two record kinds, Transaction and Transformation, as static methods
 * of a partial Procedures class. Each method builds one SqlParameter per argument and passes the
 * procedure name, CommandType.StoredProcedure and those parameters to DbClass. Row lists come from
 * ExecuteQuery<T>, counts from ExecuteScalar and writes from ExecuteNonQuery<T>. Every operation
 * has two overloads: one with no connection arguments, and one that passes a caller's
 * SqlConnection and SqlTransaction through to DbClass first. No state is kept between calls, and
 * each "@" name must match a parameter the named procedure declares, since SQL Server binds stored
 * procedure parameters by name.
 */
using System.Collections.Generic;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using Model = Z.Data.Model;
using Z.Core.Db;

namespace Z.Data
{
    #region Procedures Class

    public static partial class Procedures
    {
        #region SP_Transaction_SelectAll

        /// <summary>
        /// Sends no parameters, so the procedure alone decides which rows come back. The list is
        /// whatever DbClass.ExecuteQuery&lt;Model.Transaction&gt; builds from the result.
        /// </summary>
        public static List<Model.Transaction> SP_Transaction_SelectAll()
        {
            // The string is the procedure's name on the server, not SQL text, because
            // CommandType.StoredProcedure is set.
            return DbClass.ExecuteQuery<Model.Transaction> (
                "SP_Transaction_SelectAll",
                CommandType.StoredProcedure);
        } 
        #endregion
                
        #region SP_Transaction_Select

        public static List<Model.Transaction> SP_Transaction_Select(
            long? Id = null,
            long? CompanyId = null,
            long? BranchId = null,
            long? WorkFieldId = null,
            string ActionType = null,
            long? ActionId = null,
            string Description = null,
            string OtherDescription = null,
            double? Amount = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            bool? IsDeleted = null,
            int? UserId = null,
            int? ComputerId = null)
        {
            // All fourteen parameters are sent on every call, set or not, so the procedure must
            // declare each of these names.
            return DbClass.ExecuteQuery<Model.Transaction> (
                "SP_Transaction_Select",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId));
        } 
        #endregion
                
        #region SP_Transaction_SelectAll & SP_Transaction_Select with transaction
        /// <summary>
        /// The caller supplies con and transaction and keeps ownership of them. Nothing in this
        /// method opens, commits, rolls back or closes them.
        /// </summary>
        public static List<Model.Transaction> SP_Transaction_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Passes con and transaction ahead of the procedure name, which selects DbClass's
            // overload that takes a connection and a transaction.
            return DbClass.ExecuteQuery<Model.Transaction>(con,transaction,
                "SP_Transaction_SelectAll",
                CommandType.StoredProcedure);
        }

        /// <summary>
        /// Takes the same fourteen optional filters as the overload without a connection, in the
        /// same order. Named arguments give the same result through either overload.
        /// </summary>
        public static List<Model.Transaction> SP_Transaction_Select(
            SqlConnection con, 
            SqlTransaction transaction,
            long? Id = null,
            long? CompanyId = null,
            long? BranchId = null,
            long? WorkFieldId = null,
            string ActionType = null,
            long? ActionId = null,
            string Description = null,
            string OtherDescription = null,
            double? Amount = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            bool? IsDeleted = null,
            int? UserId = null,
            int? ComputerId = null)
        {
            // Sends the same parameter list as the overload without a connection; only the
            // connection and transaction passed to DbClass differ.
            return DbClass.ExecuteQuery<Model.Transaction>(con, transaction,
                "SP_Transaction_Select",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId));
        } 
        #endregion
                
        #region SP_Transaction_FirstOrDefault

        /// <summary>
        /// Returns the whole list from ExecuteQuery, not a single row. A caller that wants one
        /// record takes it from the list and must allow for the list being empty.
        /// </summary>
        public static List<Model.Transaction> SP_Transaction_FirstOrDefault(
            long? Id = null,
            long? CompanyId = null,
            long? BranchId = null,
            long? WorkFieldId = null,
            string ActionType = null,
            long? ActionId = null,
            string Description = null,
            string OtherDescription = null,
            double? Amount = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            bool? IsDeleted = null,
            int? UserId = null,
            int? ComputerId = null) 
        {
            // Uses the same fourteen filters as SP_Transaction_Select; any limit to one row is up
            // to the procedure itself.
            return DbClass.ExecuteQuery<Model.Transaction> (
                "SP_Transaction_FirstOrDefault",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId)); 
        }
        
        #region SP_Transaction_FirstOrDefault with transaction
        /// <summary>
        /// The transactional form of SP_Transaction_FirstOrDefault. Its return type is also a list,
        /// so callers index into it the same way.
        /// </summary>
        public static List<Model.Transaction> SP_Transaction_FirstOrDefault(SqlConnection con, SqlTransaction transaction,
            long? Id = null,
            long? CompanyId = null,
            long? BranchId = null,
            long? WorkFieldId = null,
            string ActionType = null,
            long? ActionId = null,
            string Description = null,
            string OtherDescription = null,
            double? Amount = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            bool? IsDeleted = null,
            int? UserId = null,
            int? ComputerId = null) 
        {
            // con and transaction go straight to DbClass, and the filter parameters match the
            // overload without a connection one for one.
            return DbClass.ExecuteQuery<Model.Transaction>(con,transaction,
                "SP_Transaction_FirstOrDefault",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId)); 
        } 
        #endregion 
        #endregion
                
        #region SP_Transaction_Count

        /// <summary>
        /// Takes the same filters as SP_Transaction_Select, so a count and a later select called
        /// with the same arguments send the same parameters.
        /// </summary>
        public static int SP_Transaction_Count(
            long? Id = null,
            long? CompanyId = null,
            long? BranchId = null,
            long? WorkFieldId = null,
            string ActionType = null,
            long? ActionId = null,
            string Description = null,
            string OtherDescription = null,
            double? Amount = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            bool? IsDeleted = null,
            int? UserId = null,
            int? ComputerId = null)
        {
            // Unboxing with (int) needs the scalar to be a boxed int. A bigint, a decimal or a
            // null result would throw here instead of converting.
            return (int)DbClass.ExecuteScalar(
                "SP_Transaction_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId)); 
        }
        
        #region SP_Transaction_Count with transaction
        /// <summary>
        /// The count form that takes a caller's connection and transaction, for reading a count
        /// inside the same transaction as other calls.
        /// </summary>
        public static int SP_Transaction_Count(SqlConnection con, SqlTransaction transaction,
            long? Id = null,
            long? CompanyId = null,
            long? BranchId = null,
            long? WorkFieldId = null,
            string ActionType = null,
            long? ActionId = null,
            string Description = null,
            string OtherDescription = null,
            double? Amount = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            bool? IsDeleted = null,
            int? UserId = null,
            int? ComputerId = null)
        {
            // The same (int) unboxing rule applies: the procedure's first column of the first row
            // must come back as an int.
            return (int)DbClass.ExecuteScalar(con, transaction,
                "SP_Transaction_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId)); 
        } 
        #endregion 
        #endregion
                
        #region SP_Transaction_Select_ByPK

        public static List<Model.Transaction> SP_Transaction_Select_ByID (long Id)
        {
            // Sends only @Id, so the procedure must not require any other parameter.
            return  DbClass.ExecuteQuery<Model.Transaction> (
                "SP_Transaction_Select_ByID",
                CommandType.StoredProcedure,
                new SqlParameter("@Id" , Id));
        }
        #region SP_Transaction_Select_ByPK with transaction
        /// <summary>
        /// Takes a caller's connection and transaction and otherwise matches the overload with only
        /// an Id.
        /// </summary>
        public static List<Model.Transaction> SP_Transaction_Select_ByID (SqlConnection con, SqlTransaction transaction, long Id)
        {
            // con and transaction are passed unchanged. This method neither checks nor manages
            // their state.
            return  DbClass.ExecuteQuery<Model.Transaction>(con, transaction,
                "SP_Transaction_Select_ByID",
                CommandType.StoredProcedure,
                new SqlParameter("@Id" , Id));
        } 
        #endregion
 #endregion
                
        #region SP_Transaction_Insert

        /// <summary>
        /// There is no Id parameter, so any key for the new row comes from the procedure or the
        /// table. All twelve arguments are required. Only the two strings can be null, and a null
        /// string boxes to a null parameter value.
        /// </summary>
        public static Model.Transaction SP_Transaction_Insert(
            long CompanyId,
            long BranchId,
            long WorkFieldId,
            string ActionType,
            long ActionId,
            string Description,
            string OtherDescription,
            double Amount,
            DateTime Date,
            bool IsDeleted,
            int UserId,
            int ComputerId)
        {
            // The returned object is whatever DbClass.ExecuteNonQuery<Model.Transaction> builds.
            // The single @Date here differs from the @Date_From and @Date_To range used by the
            // select methods.
            return DbClass.ExecuteNonQuery<Model.Transaction> (
                "SP_Transaction_Insert",
                CommandType.StoredProcedure,
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date", Date ),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId));
        }
 #region SP_Transaction_Insert with transaction
        /// <summary>
        /// The insert overload that takes a caller's connection and transaction, so the write goes
        /// through DbClass together with that transaction.
        /// </summary>
        public static Model.Transaction SP_Transaction_Insert(
            SqlConnection con,
            SqlTransaction transaction,
            long CompanyId,
            long BranchId,
            long WorkFieldId,
            string ActionType,
            long ActionId,
            string Description,
            string OtherDescription,
            double Amount,
            DateTime Date,
            bool IsDeleted,
            int UserId,
            int ComputerId)
        {
            // Has the same twelve parameters as the insert without a connection, in the same
            // order.
            return DbClass.ExecuteNonQuery<Model.Transaction>(con, transaction,
                "SP_Transaction_Insert",
                CommandType.StoredProcedure,
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date", Date ),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId));
        } 
        #endregion 
 #endregion
                
        #region SP_Transaction_Update

        public static Model.Transaction SP_Transaction_Update(
        long Id,
            long CompanyId,
            long BranchId,
            long WorkFieldId,
            string ActionType,
            long ActionId,
            string Description,
            string OtherDescription,
            double Amount,
            DateTime Date,
            bool IsDeleted,
            int UserId,
            int ComputerId)
        {
            // Amount is a double, so the value sent is the binary floating-point value, which can
            // differ from a decimal column's exact figure.
            return DbClass.ExecuteNonQuery<Model.Transaction> (
                "SP_Transaction_Update",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date", Date ),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId));
        }
 #region SP_Transaction_Update with transaction
        /// <summary>
        /// The update overload that takes a caller's connection and transaction. Its parameters
        /// follow con and transaction in the same order as the overload without a connection.
        /// </summary>
        public static Model.Transaction SP_Transaction_Update(
            SqlConnection con,
            SqlTransaction transaction,
            long Id,
            long CompanyId,
            long BranchId,
            long WorkFieldId,
            string ActionType,
            long ActionId,
            string Description,
            string OtherDescription,
            double Amount,
            DateTime Date,
            bool IsDeleted,
            int UserId,
            int ComputerId)
        {
            // Sends the same thirteen parameters as the update without a connection and returns
            // what DbClass.ExecuteNonQuery<Model.Transaction> produces.
            return DbClass.ExecuteNonQuery<Model.Transaction>(con, transaction,
                "SP_Transaction_Update",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@CompanyId", CompanyId),
                new SqlParameter("@BranchId", BranchId),
                new SqlParameter("@WorkFieldId", WorkFieldId),
                new SqlParameter("@ActionType", ActionType),
                new SqlParameter("@ActionId", ActionId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@OtherDescription", OtherDescription),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@Date", Date ),
                new SqlParameter("@IsDeleted", IsDeleted),
                new SqlParameter("@UserId", UserId),
                new SqlParameter("@ComputerId", ComputerId));
        } 
        #endregion 
 #endregion
                
        #region SP_Transaction_Delete

        public static Model.Transaction SP_Transaction_Delete(long Id)
        {
            // The return value is built by DbClass.ExecuteNonQuery<Model.Transaction>, the same
            // call the insert and update methods use.
            return DbClass.ExecuteNonQuery<Model.Transaction> (
                "SP_Transaction_Delete",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        }
 #region SP_Transaction_Delete Overload with transaction
        /// <summary>
        /// The delete overload that takes a caller's connection and transaction, for deleting as
        /// part of a larger transaction the caller controls.
        /// </summary>
        public static Model.Transaction SP_Transaction_Delete(SqlConnection con, SqlTransaction transaction, long Id)
        {
            // con and transaction come before the procedure name, as in every overload in this
            // file that takes a connection.
            return DbClass.ExecuteNonQuery<Model.Transaction>(con, transaction,
                "SP_Transaction_Delete",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id));
        } 
        #endregion 
 #endregion
                
        #region SP_Transformation_SelectAll

        /// <summary>
        /// The Transformation counterpart of SP_Transaction_SelectAll: no parameters are sent, and
        /// the rows map to Model.Transformation.
        /// </summary>
        public static List<Model.Transformation> SP_Transformation_SelectAll()
        {
            // The procedure name differs from its Transaction counterpart only in the entity
            // prefix.
            return DbClass.ExecuteQuery<Model.Transformation> (
                "SP_Transformation_SelectAll",
                CommandType.StoredProcedure);
        } 
        #endregion
                
        #region SP_Transformation_Select

        /// <summary>
        /// Transformation filters use an int Id rather than a long. Unset arguments box to null,
        /// the same as for Transaction filters. For example, passing only Date_From and Date_To
        /// sends those two values and the other five parameters with nulls.
        /// </summary>
        public static List<Model.Transformation> SP_Transformation_Select(
            int? Id = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            double? Money = null,
            int? TransformationTypeId = null,
            string Note = null,
            string Number = null)
        {
            // All seven parameters are sent on every call. The date filter is a From/To pair,
            // while the insert takes a single @Date.
            return DbClass.ExecuteQuery<Model.Transformation> (
                "SP_Transformation_Select",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number));
        } 
        #endregion
                
        #region SP_Transformation_SelectAll & SP_Transformation_Select with transaction
        /// <summary>
        /// The caller keeps ownership of con and transaction, and nothing here ends or disposes
        /// them.
        /// </summary>
        public static List<Model.Transformation> SP_Transformation_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Uses DbClass's overload that takes a connection and a transaction, with no procedure
            // parameters.
            return DbClass.ExecuteQuery<Model.Transformation>(con,transaction,
                "SP_Transformation_SelectAll",
                CommandType.StoredProcedure);
        }

        /// <summary>
        /// Takes the same seven optional filters as the overload without a connection, after con
        /// and transaction.
        /// </summary>
        public static List<Model.Transformation> SP_Transformation_Select(
            SqlConnection con, 
            SqlTransaction transaction,
            int? Id = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            double? Money = null,
            int? TransformationTypeId = null,
            string Note = null,
            string Number = null)
        {
            // The parameter list matches SP_Transformation_Select without a connection, name for
            // name.
            return DbClass.ExecuteQuery<Model.Transformation>(con, transaction,
                "SP_Transformation_Select",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number));
        } 
        #endregion
                
        #region SP_Transformation_FirstOrDefault

        /// <summary>
        /// Returns a list, as SP_Transaction_FirstOrDefault does, so callers pick the first element
        /// themselves and must handle an empty list.
        /// </summary>
        public static List<Model.Transformation> SP_Transformation_FirstOrDefault(
            int? Id = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            double? Money = null,
            int? TransformationTypeId = null,
            string Note = null,
            string Number = null) 
        {
            // Sends the same seven filters as SP_Transformation_Select; limiting the result to one
            // row is left to the procedure.
            return DbClass.ExecuteQuery<Model.Transformation> (
                "SP_Transformation_FirstOrDefault",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number)); 
        }
        
        #region SP_Transformation_FirstOrDefault with transaction
        /// <summary>
        /// The FirstOrDefault overload that takes a caller's connection and transaction. Its return
        /// shape and filters match the overload without a connection.
        /// </summary>
        public static List<Model.Transformation> SP_Transformation_FirstOrDefault(SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            double? Money = null,
            int? TransformationTypeId = null,
            string Note = null,
            string Number = null) 
        {
            // Passes con and transaction straight to DbClass.ExecuteQuery<Model.Transformation>.
            return DbClass.ExecuteQuery<Model.Transformation>(con,transaction,
                "SP_Transformation_FirstOrDefault",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number)); 
        } 
        #endregion 
        #endregion
                
        #region SP_Transformation_Count

        /// <summary>
        /// Accepts the same filters as SP_Transformation_Select, so a count can be paired with a
        /// select that uses the same arguments.
        /// </summary>
        public static int SP_Transformation_Count(
            int? Id = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            double? Money = null,
            int? TransformationTypeId = null,
            string Note = null,
            string Number = null)
        {
            // The (int) cast unboxes the scalar, which must be a boxed int; any other type or a
            // null result throws at this line.
            return (int)DbClass.ExecuteScalar(
                "SP_Transformation_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number)); 
        }
        
        #region SP_Transformation_Count with transaction
        /// <summary>
        /// The count overload that takes a caller's connection and transaction, so the count can be
        /// read within that transaction.
        /// </summary>
        public static int SP_Transformation_Count(SqlConnection con, SqlTransaction transaction,
            int? Id = null,
            DateTime? Date_From = null,
            DateTime? Date_To = null,
            double? Money = null,
            int? TransformationTypeId = null,
            string Note = null,
            string Number = null)
        {
            // Subject to the same unboxing rule as the count without a connection: the procedure's
            // first value must come back as an int.
            return (int)DbClass.ExecuteScalar(con, transaction,
                "SP_Transformation_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From ),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number)); 
        } 
        #endregion 
        #endregion
                
        #region SP_Transformation_Select_ByPK

        public static List<Model.Transformation> SP_Transformation_Select_ByID (int Id)
        {
            // Only @Id is sent to SP_Transformation_Select_ByID.
            return  DbClass.ExecuteQuery<Model.Transformation> (
                "SP_Transformation_Select_ByID",
                CommandType.StoredProcedure,
                new SqlParameter("@Id" , Id));
        }
        #region SP_Transformation_Select_ByPK with transaction
        /// <summary>
        /// The overload that takes a caller's connection and transaction. It matches the overload
        /// with only an Id in everything except the connection.
        /// </summary>
        public static List<Model.Transformation> SP_Transformation_Select_ByID (SqlConnection con, SqlTransaction transaction, int Id)
        {
            // con and transaction are passed through unchanged to
            // DbClass.ExecuteQuery<Model.Transformation>.
            return  DbClass.ExecuteQuery<Model.Transformation>(con, transaction,
                "SP_Transformation_Select_ByID",
                CommandType.StoredProcedure,
                new SqlParameter("@Id" , Id));
        } 
        #endregion
 #endregion
                
        #region SP_Transformation_Insert

        /// <summary>
        /// There is no Id argument, so the row's key is left to the database. Date, Money and
        /// TransformationTypeId are value types and always carry a value, while Note and Number may
        /// be null.
        /// </summary>
        public static Model.Transformation SP_Transformation_Insert(
            DateTime Date,
            double Money,
            int TransformationTypeId,
            string Note,
            string Number)
        {
            // Sends five parameters and returns the Model.Transformation object that
            // DbClass.ExecuteNonQuery<T> produces.
            return DbClass.ExecuteNonQuery<Model.Transformation> (
                "SP_Transformation_Insert",
                CommandType.StoredProcedure,
                new SqlParameter("@Date", Date ),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number));
        }
 #region SP_Transformation_Insert with transaction
        /// <summary>
        /// The insert overload that takes a caller's connection and transaction, for adding a
        /// Transformation as one step of a transaction the caller commits or rolls back.
        /// </summary>
        public static Model.Transformation SP_Transformation_Insert(
            SqlConnection con,
            SqlTransaction transaction,
            DateTime Date,
            double Money,
            int TransformationTypeId,
            string Note,
            string Number)
        {
            // Sends the same five parameters, in the same order, as the insert without a
            // connection.
            return DbClass.ExecuteNonQuery<Model.Transformation>(con, transaction,
                "SP_Transformation_Insert",
                CommandType.StoredProcedure,
                new SqlParameter("@Date", Date ),
                new SqlParameter("@Money", Money),
                new SqlParameter("@TransformationTypeId", TransformationTypeId),
                new SqlParameter("@Note", Note),
                new SqlParameter("@Number", Number));
        } 
        #endregion 
 #endregion
                    }
    #endregion
}
