/*
 * Wraps SQL Server stored procedures for transformations, transformation types, units and users as
 * static methods on the partial Procedures class. Each method names one procedure, builds a
 * SqlParameter for each argument, and hands them to DbClass. Selects use ExecuteQuery and return
 * lists of the model type, inserts, updates and deletes use ExecuteNonQuery, and counts use
 * ExecuteScalar. Most operations come in two overloads: one leaves the connection to DbClass, the
 * other passes a caller's SqlConnection and SqlTransaction along so several calls can share them.
 * No state is kept between calls, and no method depends on another having run first.
 */
using Z.Core.Db;
using Z.Data.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Z.Data
{
    public static partial class Procedures
    {
        #region [ Transformation ]

        /// <summary>
        /// Sends all six values to the update procedure as named parameters. SqlParameter infers
        /// the SQL type from each boxed value: Money (double) becomes float, Date becomes datetime,
        /// the int arguments become int and the strings become nvarchar. Returns whatever
        /// DbClass.ExecuteNonQuery&lt;Transformation&gt; builds. This method adds no check of its
        /// own that the row exists.
        /// </summary>
        public static Transformation SP_Transformation_Update(int Id, DateTime Date, double Money, int TransformationTypeId, string Note, string Number)
        {
            // With CommandType.StoredProcedure, SqlClient binds parameters by name, not by
            // position. Each "@..." string must match the procedure's parameter name exactly,
            // while the order of the list does not matter.
            return DbClass.ExecuteNonQuery<Transformation>("SP_Transformation_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Date", Date),
            new SqlParameter("@Money", Money),
            new SqlParameter("@TransformationTypeId", TransformationTypeId),
            new SqlParameter("@Note", Note),
            new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Same call as the overload above, but it hands the caller's connection and transaction to
        /// DbClass. The update can then be committed or rolled back together with other calls made
        /// on that transaction. The caller keeps ownership of both objects.
        /// </summary>
        public static Transformation SP_Transformation_Update(SqlConnection con, SqlTransaction transaction, int Id, DateTime Date, double Money, int TransformationTypeId, string Note, string Number)
        {
            return DbClass.ExecuteNonQuery<Transformation>(con, transaction, "SP_Transformation_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Date", Date),
            new SqlParameter("@Money", Money),
            new SqlParameter("@TransformationTypeId", TransformationTypeId),
            new SqlParameter("@Note", Note),
            new SqlParameter("@Number", Number));
        }

        /// <summary>
        /// Only the key is sent. The result is typed as Transformation only because of the generic
        /// argument given to ExecuteNonQuery.
        /// </summary>
        public static Transformation SP_Transformation_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Transformation>("SP_Transformation_Delete", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional form of the delete. Pass the same con and transaction used for related
        /// updates so that they succeed or fail together.
        /// </summary>
        public static Transformation SP_Transformation_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Transformation>(con, transaction, "SP_Transformation_Delete", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }
        #endregion

        #region [ TransformationType ]

        /// <summary>
        /// With no filters, the call returns every row the procedure yields, mapped to
        /// TransformationType.
        /// </summary>
        public static List<TransformationType> SP_TransformationType_SelectAll()
        {
            // The literal null is passed as the parameter array itself. C# converts it to a null
            // array, not to an array holding one null element, so DbClass receives no parameters
            // at all.
            return DbClass.ExecuteQuery<TransformationType>("SP_TransformationType_SelectAll", CommandType.StoredProcedure, null);
        }
        public static List<TransformationType> SP_TransformationType_Select(int? Id = null, string Name = null)
        {
            // A parameter built from a null argument gets a null Value, not DBNull.Value. If
            // DbClass passes it on unchanged, SqlClient treats it as not supplied, and the
            // procedure's declared default applies.
            return DbClass.ExecuteQuery<TransformationType>("SP_TransformationType_Select", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional form of SelectAll. It reads through the caller's connection, so it can see
        /// rows written earlier in the same uncommitted transaction.
        /// </summary>
        public static List<TransformationType> SP_TransformationType_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<TransformationType>(con, transaction, "SP_TransformationType_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Same optional filters as the overload without a connection, run on the caller's
        /// connection and transaction.
        /// </summary>
        public static List<TransformationType> SP_TransformationType_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            return DbClass.ExecuteQuery<TransformationType>(con, transaction, "SP_TransformationType_Select", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Despite the name, this returns a List, not a single object. Callers take the first
        /// element themselves and must handle an empty list when nothing matches.
        /// </summary>
        public static List<TransformationType> SP_TransformationType_FirstOrDefault(int? Id = null, string Name = null)
        {

            return DbClass.ExecuteQuery<TransformationType>("SP_TransformationType_FirstOrDefault", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// Transactional form of FirstOrDefault, with the same list-shaped result that may be
        /// empty.
        /// </summary>
        public static List<TransformationType> SP_TransformationType_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {

            return DbClass.ExecuteQuery<TransformationType>(con, transaction, "SP_TransformationType_FirstOrDefault", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Uses the same filter arguments as Select, so a count and a select with equal arguments
        /// describe the same rows, as far as the two procedures agree.
        /// </summary>
        public static int SP_TransformationType_Count(int? Id = null, string Name = null)
        {

            // When ExecuteScalar yields an object, the (int) cast is an unboxing. It succeeds only
            // if the first column of the first row is a SQL int. A bigint, a NULL or an empty
            // result throws InvalidCastException or NullReferenceException here.
            return (int)DbClass.ExecuteScalar("SP_TransformationType_Count", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }
        /// <summary>
        /// Transactional count. The same cast rule applies to the scalar it returns.
        /// </summary>
        public static int SP_TransformationType_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {

            return (int)DbClass.ExecuteScalar(con, transaction, "SP_TransformationType_Count", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }

        public static List<TransformationType> SP_TransformationType_Select_ByID(int Id)
        {

            return DbClass.ExecuteQuery<TransformationType>("SP_TransformationType_Select_ByID", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Transactional lookup by key, returning the same zero-or-more-element list.
        /// </summary>
        public static List<TransformationType> SP_TransformationType_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {

            return DbClass.ExecuteQuery<TransformationType>(con, transaction, "SP_TransformationType_Select_ByID", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }

        public static TransformationType SP_TransformationType_Insert(string Name)
        {

            return DbClass.ExecuteNonQuery<TransformationType>("SP_TransformationType_Insert", CommandType.StoredProcedure,
            new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional insert. Running it on the caller's transaction lets a later call in that
        /// transaction work with the new row before commit.
        /// </summary>
        public static TransformationType SP_TransformationType_Insert(SqlConnection con, SqlTransaction transaction, string Name)
        {

            return DbClass.ExecuteNonQuery<TransformationType>(con, transaction, "SP_TransformationType_Insert", CommandType.StoredProcedure,
            new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Both values are required, so the caller must supply the full new Name even if it is
        /// unchanged.
        /// </summary>
        public static TransformationType SP_TransformationType_Update(int Id, string Name)
        {

            return DbClass.ExecuteNonQuery<TransformationType>("SP_TransformationType_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Transactional update of a transformation type.
        /// </summary>
        public static TransformationType SP_TransformationType_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name)
        {

            return DbClass.ExecuteNonQuery<TransformationType>(con, transaction, "SP_TransformationType_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name));
        }

        /// <summary>
        /// Deletes by key. Whether rows elsewhere that refer to this type block the delete depends
        /// on the database, not on this method.
        /// </summary>
        public static TransformationType SP_TransformationType_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<TransformationType>("SP_TransformationType_Delete", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional delete. An error from it leaves the caller's transaction for the caller to
        /// roll back.
        /// </summary>
        public static TransformationType SP_TransformationType_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<TransformationType>(con, transaction, "SP_TransformationType_Delete", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }
        #endregion

        #region [ Unit ]

        /// <summary>
        /// Returns every unit row the procedure yields. As with the other SelectAll methods, no
        /// parameters are sent.
        /// </summary>
        public static List<Unit> SP_Unit_SelectAll()
        {
            return DbClass.ExecuteQuery<Unit>("SP_Unit_SelectAll", CommandType.StoredProcedure, null);
        }
        public static List<Unit> SP_Unit_Select(int? Id = null, string Name = null, bool? IsActive = null)
        {
            return DbClass.ExecuteQuery<Unit>("SP_Unit_Select", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Transactional form of the unit SelectAll.
        /// </summary>
        public static List<Unit> SP_Unit_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Unit>(con, transaction, "SP_Unit_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Same three optional filters, run on the caller's connection and transaction.
        /// </summary>
        public static List<Unit> SP_Unit_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, bool? IsActive = null)
        {
            return DbClass.ExecuteQuery<Unit>(con, transaction, "SP_Unit_Select", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Returns a possibly empty list, not a single Unit. The caller picks the first element.
        /// </summary>
        public static List<Unit> SP_Unit_FirstOrDefault(int? Id = null, string Name = null, bool? IsActive = null)
        {

            return DbClass.ExecuteQuery<Unit>("SP_Unit_FirstOrDefault", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }
        /// <summary>
        /// Transactional FirstOrDefault for units.
        /// </summary>
        public static List<Unit> SP_Unit_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, bool? IsActive = null)
        {

            return DbClass.ExecuteQuery<Unit>(con, transaction, "SP_Unit_FirstOrDefault", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// The (int) cast requires the procedure to return an int in its first column. Other types
        /// or NULL throw instead of returning a number.
        /// </summary>
        public static int SP_Unit_Count(int? Id = null, string Name = null, bool? IsActive = null)
        {

            return (int)DbClass.ExecuteScalar("SP_Unit_Count", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }
        /// <summary>
        /// Transactional count for units, with the same cast requirement.
        /// </summary>
        public static int SP_Unit_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, bool? IsActive = null)
        {

            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Unit_Count", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// The key is always sent, and the result is a list of zero or more units.
        /// </summary>
        public static List<Unit> SP_Unit_Select_ByID(int Id)
        {

            return DbClass.ExecuteQuery<Unit>("SP_Unit_Select_ByID", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Transactional lookup of a unit by key.
        /// </summary>
        public static List<Unit> SP_Unit_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {

            return DbClass.ExecuteQuery<Unit>(con, transaction, "SP_Unit_Select_ByID", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }

        public static Unit SP_Unit_Insert(string Name, bool IsActive)
        {

            return DbClass.ExecuteNonQuery<Unit>("SP_Unit_Insert", CommandType.StoredProcedure,
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Transactional insert of a unit.
        /// </summary>
        public static Unit SP_Unit_Insert(SqlConnection con, SqlTransaction transaction, string Name, bool IsActive)
        {

            return DbClass.ExecuteNonQuery<Unit>(con, transaction, "SP_Unit_Insert", CommandType.StoredProcedure,
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// All three values are required. A caller changing only IsActive must still pass the
        /// current Name.
        /// </summary>
        public static Unit SP_Unit_Update(int Id, string Name, bool IsActive)
        {

            return DbClass.ExecuteNonQuery<Unit>("SP_Unit_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Transactional update of a unit.
        /// </summary>
        public static Unit SP_Unit_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name, bool IsActive)
        {

            return DbClass.ExecuteNonQuery<Unit>(con, transaction, "SP_Unit_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@Name", Name),
            new SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Deletes a unit by key through ExecuteNonQuery.
        /// </summary>
        public static Unit SP_Unit_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Unit>("SP_Unit_Delete", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional delete of a unit.
        /// </summary>
        public static Unit SP_Unit_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Unit>(con, transaction, "SP_Unit_Delete", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }
        #endregion

        #region [ User ]

        /// <summary>
        /// Returns every user row the procedure yields. No parameters are sent.
        /// </summary>
        public static List<User> SP_User_SelectAll()
        {
            return DbClass.ExecuteQuery<User>("SP_User_SelectAll", CommandType.StoredProcedure, null);
        }
        public static List<User> SP_User_Select(int? Id = null, string UserType = null, string UserName = null, string Password = null, bool? IsActive = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null)
        {
            // @Password is passed exactly as the caller supplies it. No transformation of the
            // value happens in this method.
            return DbClass.ExecuteQuery<User>("SP_User_Select", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate_From", EnterDate_From),
            new SqlParameter("@EnterDate_To", EnterDate_To));
        }

        /// <summary>
        /// Transactional form of the user SelectAll.
        /// </summary>
        public static List<User> SP_User_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<User>(con, transaction, "SP_User_SelectAll", CommandType.StoredProcedure, null);
        }
        /// <summary>
        /// Same seven filters, run on the caller's connection and transaction.
        /// </summary>
        public static List<User> SP_User_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string UserType = null, string UserName = null, string Password = null, bool? IsActive = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null)
        {
            return DbClass.ExecuteQuery<User>(con, transaction, "SP_User_Select", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate_From", EnterDate_From),
            new SqlParameter("@EnterDate_To", EnterDate_To));
        }

        /// <summary>
        /// Returns a list that may be empty, not one User. Callers that look up a single account
        /// must check the count before taking the first element.
        /// </summary>
        public static List<User> SP_User_FirstOrDefault(int? Id = null, string UserType = null, string UserName = null, string Password = null, bool? IsActive = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null)
        {

            return DbClass.ExecuteQuery<User>("SP_User_FirstOrDefault", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate_From", EnterDate_From),
            new SqlParameter("@EnterDate_To", EnterDate_To));
        }
        /// <summary>
        /// Transactional FirstOrDefault for users. The signature continues on the next line, and
        /// the parameter order matches the overload without a connection.
        /// </summary>
        public static List<User> SP_User_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string UserType = null, string UserName = null, string Password = null,
        bool? IsActive = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null)
        {

            return DbClass.ExecuteQuery<User>(con, transaction, "SP_User_FirstOrDefault", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate_From", EnterDate_From),
            new SqlParameter("@EnterDate_To", EnterDate_To));
        }

        /// <summary>
        /// Counts users with the same filters as Select. The result is unboxed to int, so the
        /// procedure must return an int in its first column.
        /// </summary>
        public static int SP_User_Count(int? Id = null, string UserType = null, string UserName = null, string Password = null, bool? IsActive = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null)
        {

            return (int)DbClass.ExecuteScalar("SP_User_Count", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate_From", EnterDate_From),
            new SqlParameter("@EnterDate_To", EnterDate_To));
        }
        /// <summary>
        /// Transactional count of users, with the same cast requirement on the scalar.
        /// </summary>
        public static int SP_User_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string UserType = null, string UserName = null, string Password = null,
        bool? IsActive = null, DateTime? EnterDate_From = null, DateTime? EnterDate_To = null)
        {

            return (int)DbClass.ExecuteScalar(con, transaction, "SP_User_Count", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate_From", EnterDate_From),
            new SqlParameter("@EnterDate_To", EnterDate_To));
        }

        /// <summary>
        /// The key is always sent, and the result is a list of zero or more users.
        /// </summary>
        public static List<User> SP_User_Select_ByID(int Id)
        {

            return DbClass.ExecuteQuery<User>("SP_User_Select_ByID", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }
        /// <summary>
        /// Transactional lookup of a user by key.
        /// </summary>
        public static List<User> SP_User_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {

            return DbClass.ExecuteQuery<User>(con, transaction, "SP_User_Select_ByID", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }

        public static User SP_User_Insert(string UserType, string UserName, string Password, bool IsActive, DateTime EnterDate)
        {

            return DbClass.ExecuteNonQuery<User>("SP_User_Insert", CommandType.StoredProcedure,
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate", EnterDate));
        }

        /// <summary>
        /// Transactional insert of a user, with the same parameters in the same order.
        /// </summary>
        public static User SP_User_Insert(SqlConnection con, SqlTransaction transaction, string UserType, string UserName, string Password, bool IsActive, DateTime EnterDate)
        {

            return DbClass.ExecuteNonQuery<User>(con, transaction, "SP_User_Insert", CommandType.StoredProcedure,
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate", EnterDate));
        }

        /// <summary>
        /// Every field is a required argument. A caller changing one field, such as Password, still
        /// has to supply UserType, UserName, IsActive and EnterDate, typically read first with
        /// SP_User_Select_ByID.
        /// </summary>
        public static User SP_User_Update(int Id, string UserType, string UserName, string Password, bool IsActive, DateTime EnterDate)
        {

            return DbClass.ExecuteNonQuery<User>("SP_User_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate", EnterDate));
        }

        /// <summary>
        /// Transactional update of a user, with the same required fields.
        /// </summary>
        public static User SP_User_Update(SqlConnection con, SqlTransaction transaction, int Id, string UserType, string UserName, string Password, bool IsActive, DateTime EnterDate)
        {

            return DbClass.ExecuteNonQuery<User>(con, transaction, "SP_User_Update", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id),
            new SqlParameter("@UserType", UserType),
            new SqlParameter("@UserName", UserName),
            new SqlParameter("@Password", Password),
            new SqlParameter("@IsActive", IsActive),
            new SqlParameter("@EnterDate", EnterDate));
        }

        /// <summary>
        /// Deletes a user by key, leaving connection handling to DbClass. This method has no form
        /// that takes a caller's connection.
        /// </summary>
        public static User SP_User_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<User>("SP_User_Delete", CommandType.StoredProcedure,
            new SqlParameter("@Id", Id));
        }

        #endregion
    }
}
