/*
 * Exposes stored procedures for configuration rows, attributes and attribute-to-product-category
 * links as static methods. Each method packs its arguments into named SqlParameter objects and
 * passes the procedure name, CommandType.StoredProcedure and that array to one DbClass helper.
 * Reads go through ExecuteQuery<T> and return a list of model objects, counts go through
 * ExecuteScalar and are unboxed to int, and inserts, updates and deletes go through
 * ExecuteNonQuery<T>. Most procedures get two overloads: one with no connection arguments, and one
 * that takes a SqlConnection and SqlTransaction so several calls can run under one transaction.
 * None of these methods touches shared state; each builds its own parameter array per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Z.Core.Db;


namespace Z.Data 
{
    /// <summary>
    /// Wraps each stored procedure in a static method.
    /// </summary>
    public static partial class Procedures 
    {

#region SP_Configuration_Select

        public static List<Model.Configuration> SP_Configuration_Select(int? Id = null, string Name = null, string DefaultValue = null, string Type = null, string Description = null
        )
        {
            // All five parameters are always added, whether or not a filter was given. Their
            // names, not their positions, must match the procedure's declared parameters, because
            // SqlClient binds stored-procedure parameters by name. A nullable int with no value
            // boxes to null, so an omitted Id arrives as a null Value, not DBNull.Value.
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            // The result is the list that ExecuteQuery<T> builds from the procedure's result set,
            // one Model.Configuration per row. The lookup uses the connection-less overload of the
            // helper.
            return DbClass.ExecuteQuery<Model.Configuration>("SP_Configuration_Select", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Runs the unfiltered read on the caller's connection and transaction. It passes null in
        /// place of a parameter array because the procedure takes no arguments.
        /// </summary>
        public static List<Model.Configuration> SP_Configuration_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Model.Configuration>(con, transaction, "SP_Configuration_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Same five optional filters as the connection-less overload, but run on the caller's
        /// connection and transaction. That lets the read see rows written earlier in the same
        /// transaction. This method never commits or rolls back; that stays with the caller.
        /// </summary>
        public static List<Model.Configuration> SP_Configuration_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string DefaultValue = null, string Type = null, string Description = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            return DbClass.ExecuteQuery<Model.Configuration>(con, transaction, "SP_Configuration_Select", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Sends the same filter set as SP_Configuration_Select but names a different procedure.
        /// The return type is still a list, so a caller wanting one row takes it from that list and
        /// must handle an empty list when nothing matches.
        /// </summary>
        public static List<Model.Configuration> SP_Configuration_FirstOrDefault(int? Id = null, string Name = null, string DefaultValue = null, string Type = null, string Description = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            // Only the procedure name separates this call from the one in SP_Configuration_Select.
            // Any limit to a single row has to come from the procedure itself.
            return DbClass.ExecuteQuery<Model.Configuration>("SP_Configuration_FirstOrDefault", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional form of SP_Configuration_FirstOrDefault. The parameter array is identical,
        /// and con and transaction are passed first to the helper overload that accepts them.
        /// </summary>
        public static List<Model.Configuration> SP_Configuration_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string DefaultValue = null, string Type = null, string Description = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            return DbClass.ExecuteQuery<Model.Configuration>(con, transaction, "SP_Configuration_FirstOrDefault", CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Configuration_Count


        /// <summary>
        /// Counts configuration rows using the same optional filters as the select. With no
        /// arguments, all five parameters carry null Values, so the procedure receives no filter.
        /// </summary>
        public static int SP_Configuration_Count(int? Id = null, string Name = null, string DefaultValue = null, string Type = null, string Description = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            // ExecuteScalar returns object, and the (int) cast is an unboxing. The procedure's
            // first column must therefore come back as a boxed int. A long or decimal value would
            // throw InvalidCastException, and a null result would throw NullReferenceException.
            return (int)DbClass.ExecuteScalar("SP_Configuration_Count", System.Data.CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional count. It follows the same unboxing rule as the connection-less overload,
        /// so the procedure's scalar must be an int here too.
        /// </summary>
        public static int SP_Configuration_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string DefaultValue = null, string Type = null, string Description = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            // The same procedure name and parameter set as the connection-less count, routed
            // through the ExecuteScalar overload that takes the caller's connection and
            // transaction.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Configuration_Count", System.Data.CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Configuration_ByID

        public static List<Model.Configuration> SP_Configuration_Select_ByID(int Id     
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteQuery<Model.Configuration>("SP_Configuration_Select_ByID", CommandType.StoredProcedure, param);
        }

        public static List<Model.Configuration> SP_Configuration_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteQuery<Model.Configuration>(con, transaction, "SP_Configuration_Select_ByID", CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Configuration_Insert

        /// <summary>
        /// Insert takes no Id, so any key must come from the database side. The string arguments
        /// are not nullable-annotated, but a caller may still pass null, which leaves that
        /// parameter's Value null.
        /// </summary>
        public static Model.Configuration SP_Configuration_Insert(string Name, string DefaultValue, string Type, string Description)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            // The Model.Configuration returned is whatever ExecuteNonQuery<T> builds for this
            // procedure. This method adds nothing to it and does not check it.
            return DbClass.ExecuteNonQuery<Model.Configuration>("SP_Configuration_Insert", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional insert. The caller's transaction decides whether the new row persists, so
        /// a later rollback on that transaction undoes it.
        /// </summary>
        public static Model.Configuration SP_Configuration_Insert(SqlConnection con, SqlTransaction transaction, string Name, string DefaultValue, string Type, string Description)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            return DbClass.ExecuteNonQuery<Model.Configuration>(con, transaction, "SP_Configuration_Insert", CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Configuration_Update

        public static Model.Configuration SP_Configuration_Update(int Id, string Name, string DefaultValue, string Type, string Description)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            return DbClass.ExecuteNonQuery<Model.Configuration>("SP_Configuration_Update", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional update. The parameter list, order and names match the connection-less
        /// overload exactly, so a change to one should be mirrored in the other.
        /// </summary>
        public static Model.Configuration SP_Configuration_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name, string DefaultValue, string Type, string Description)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@DefaultValue", Value=DefaultValue},
                new SqlParameter { ParameterName="@Type", Value=Type},
                new SqlParameter { ParameterName="@Description", Value=Description}
            };

            return DbClass.ExecuteNonQuery<Model.Configuration>(con, transaction, "SP_Configuration_Update", CommandType.StoredProcedure, param);
        }

#endregion
#region SP_Configuration_Delete

        public static Model.Configuration SP_Configuration_Delete(int Id)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteNonQuery<Model.Configuration>("SP_Configuration_Delete", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional delete. It runs inside the caller's transaction, so other statements in
        /// that transaction can still see the row until this call executes.
        /// </summary>
        public static Model.Configuration SP_Configuration_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteNonQuery<Model.Configuration>(con, transaction, "SP_Configuration_Delete", CommandType.StoredProcedure, param);
        }

#endregion
#region SP_Attribute_Select

        /// <summary>
        /// Connection-less unfiltered read of all attributes. It passes null rather than an empty
        /// array for the parameters, because the procedure takes none.
        /// </summary>
        public static List<Model.Attribute> SP_Attribute_SelectAll()
        {
            return DbClass.ExecuteQuery<Model.Attribute>("SP_Attribute_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Model.Attribute> SP_Attribute_Select(int? Id = null, string Name = null, string Note = null, int? Order = null, bool? IsActive = null, bool? IsRequired = null, bool? IsUseInSearch = null, bool? IsApplyToAllProductTypes = null, bool? IsApplyToAllProductCategories = null
        )
        {
            // All nine parameters are always sent, and their names must match the procedure's
            // declarations. A bool? with no value boxes to null, the same as the nullable ints and
            // the omitted strings.
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            // One Model.Attribute is produced per row of the procedure's result set.
            return DbClass.ExecuteQuery<Model.Attribute>("SP_Attribute_Select", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional unfiltered attribute read. As with the connection-less version, a null
        /// parameter array is passed.
        /// </summary>
        public static List<Model.Attribute> SP_Attribute_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Model.Attribute>(con, transaction, "SP_Attribute_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional version of the filtered attribute read, with the same nine optional
        /// filters. Keeping both parameter lists in step matters, because callers switch between
        /// overloads just by adding con and transaction.
        /// </summary>
        public static List<Model.Attribute> SP_Attribute_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Note = null, int? Order = null, bool? IsActive = null, bool? IsRequired = null, bool? IsUseInSearch = null, bool? IsApplyToAllProductTypes = null, bool? IsApplyToAllProductCategories = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return DbClass.ExecuteQuery<Model.Attribute>(con, transaction, "SP_Attribute_Select", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Same nine filters as SP_Attribute_Select against a different procedure. The result is
        /// still a list, so callers must handle zero or more elements themselves.
        /// </summary>
        public static List<Model.Attribute> SP_Attribute_FirstOrDefault(int? Id = null, string Name = null, string Note = null, int? Order = null, bool? IsActive = null, bool? IsRequired = null, bool? IsUseInSearch = null, bool? IsApplyToAllProductTypes = null, bool? IsApplyToAllProductCategories = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return DbClass.ExecuteQuery<Model.Attribute>("SP_Attribute_FirstOrDefault", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional form of SP_Attribute_FirstOrDefault. The parameter array is identical, and
        /// only the helper overload changes.
        /// </summary>
        public static List<Model.Attribute> SP_Attribute_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Note = null, int? Order = null, bool? IsActive = null, bool? IsRequired = null, bool? IsUseInSearch = null, bool? IsApplyToAllProductTypes = null, bool? IsApplyToAllProductCategories = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return DbClass.ExecuteQuery<Model.Attribute>(con, transaction, "SP_Attribute_FirstOrDefault", CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Attribute_Count


        public static int SP_Attribute_Count(int? Id = null, string Name = null, string Note = null, int? Order = null, bool? IsActive = null, bool? IsRequired = null, bool? IsUseInSearch = null, bool? IsApplyToAllProductTypes = null, bool? IsApplyToAllProductCategories = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            // The unboxing cast requires the scalar to be an int. Any other boxed numeric type, or
            // a null result, makes the cast throw before the method returns.
            return (int)DbClass.ExecuteScalar("SP_Attribute_Count", System.Data.CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional attribute count. It sends the same parameters and applies the same int
        /// unboxing rule to the scalar returned through the caller's connection.
        /// </summary>
        public static int SP_Attribute_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Note = null, int? Order = null, bool? IsActive = null, bool? IsRequired = null, bool? IsUseInSearch = null, bool? IsApplyToAllProductTypes = null, bool? IsApplyToAllProductCategories = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Attribute_Count", System.Data.CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Attribute_ByID

        public static List<Model.Attribute> SP_Attribute_Select_ByID(int Id     
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteQuery<Model.Attribute>("SP_Attribute_Select_ByID", CommandType.StoredProcedure, param);
        }

        public static List<Model.Attribute> SP_Attribute_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteQuery<Model.Attribute>(con, transaction, "SP_Attribute_Select_ByID", CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Attribute_Insert

        /// <summary>
        /// Insert takes every column as a non-nullable value except the two strings. Order and all
        /// five flags therefore always reach the procedure with a concrete value, while Name or
        /// Note may still be null.
        /// </summary>
        public static Model.Attribute SP_Attribute_Insert(string Name, string Note, int Order, bool IsActive, 
                bool IsRequired, 
                bool IsUseInSearch, 
                bool IsApplyToAllProductTypes, 
                bool IsApplyToAllProductCategories)
        {
            // No @Id is included; the eight column values are sent by name. Adding a column to the
            // procedure means adding a parameter here and in the transactional overload.
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return DbClass.ExecuteNonQuery<Model.Attribute>("SP_Attribute_Insert", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional attribute insert. The row exists only if the caller's transaction later
        /// commits.
        /// </summary>
        public static Model.Attribute SP_Attribute_Insert(SqlConnection con, SqlTransaction transaction, string Name, string Note, int Order, bool IsActive, 
                bool IsRequired, 
                bool IsUseInSearch, 
                bool IsApplyToAllProductTypes, 
                bool IsApplyToAllProductCategories)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return DbClass.ExecuteNonQuery<Model.Attribute>(con, transaction, "SP_Attribute_Insert", CommandType.StoredProcedure, param);
        }

#endregion

#region SP_Attribute_Update

        public static Model.Attribute SP_Attribute_Update(int Id, string Name, string Note, int Order, bool IsActive, 
                bool IsRequired, 
                bool IsUseInSearch, 
                bool IsApplyToAllProductTypes, 
                bool IsApplyToAllProductCategories)
        {
            // @Id comes first for readability only. SqlClient matches these stored-procedure
            // parameters by name, so reordering entries would not change which value the procedure
            // receives.
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return DbClass.ExecuteNonQuery<Model.Attribute>("SP_Attribute_Update", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional attribute update, with the same full-row overwrite and the same parameter
        /// names as the connection-less overload.
        /// </summary>
        public static Model.Attribute SP_Attribute_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name, string Note, int Order, bool IsActive, 
                bool IsRequired, 
                bool IsUseInSearch, 
                bool IsApplyToAllProductTypes, 
                bool IsApplyToAllProductCategories)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@Name", Value=Name},
                new SqlParameter { ParameterName="@Note", Value=Note},
                new SqlParameter { ParameterName="@Order", Value=Order},
                new SqlParameter { ParameterName="@IsActive", Value=IsActive},
                new SqlParameter { ParameterName="@IsRequired", Value=IsRequired},
                new SqlParameter { ParameterName="@IsUseInSearch", Value=IsUseInSearch},
                new SqlParameter { ParameterName="@IsApplyToAllProductTypes", Value=IsApplyToAllProductTypes},
                new SqlParameter { ParameterName="@IsApplyToAllProductCategories", Value=IsApplyToAllProductCategories}
            };

            return DbClass.ExecuteNonQuery<Model.Attribute>(con, transaction, "SP_Attribute_Update", CommandType.StoredProcedure, param);
        }

#endregion
#region SP_Attribute_Delete

        /// <summary>
        /// Attribute delete by Id. The return value is the typed object built by
        /// ExecuteNonQuery&lt;T&gt; for this procedure.
        /// </summary>
        public static Model.Attribute SP_Attribute_Delete(int Id)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteNonQuery<Model.Attribute>("SP_Attribute_Delete", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional attribute delete, run under the caller's transaction so it can be rolled
        /// back together with related changes.
        /// </summary>
        public static Model.Attribute SP_Attribute_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id}
            };

            return DbClass.ExecuteNonQuery<Model.Attribute>(con, transaction, "SP_Attribute_Delete", CommandType.StoredProcedure, param);
        }

#endregion
#region SP_AttributeProductCategory_Select

        /// <summary>
        /// Connection-less read of all attribute-to-product-category links, with a null parameter
        /// array because the procedure takes no arguments.
        /// </summary>
        public static List<Model.AttributeProductCategory> SP_AttributeProductCategory_SelectAll()
        {
            return DbClass.ExecuteQuery<Model.AttributeProductCategory>("SP_AttributeProductCategory_SelectAll", CommandType.StoredProcedure, null);
        }

        public static List<Model.AttributeProductCategory> SP_AttributeProductCategory_Select(int? Id = null, int? ProductCategoryId = null, int? AttributeId = null
        )
        {
            // All three parameters are always present, so the procedure must accept each of them
            // even when the caller filters on only one.
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@ProductCategoryId", Value=ProductCategoryId},
                new SqlParameter { ParameterName="@AttributeId", Value=AttributeId}
            };

            return DbClass.ExecuteQuery<Model.AttributeProductCategory>("SP_AttributeProductCategory_Select", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional read of all link rows, with no parameters sent.
        /// </summary>
        public static List<Model.AttributeProductCategory> SP_AttributeProductCategory_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Model.AttributeProductCategory>(con, transaction, "SP_AttributeProductCategory_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional filtered read of link rows, using the same three optional ids as the
        /// connection-less overload.
        /// </summary>
        public static List<Model.AttributeProductCategory> SP_AttributeProductCategory_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductCategoryId = null, int? AttributeId = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@ProductCategoryId", Value=ProductCategoryId},
                new SqlParameter { ParameterName="@AttributeId", Value=AttributeId}
            };

            return DbClass.ExecuteQuery<Model.AttributeProductCategory>(con, transaction, "SP_AttributeProductCategory_Select", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Same three optional filters against the FirstOrDefault procedure. The result is still a
        /// list, and it may be empty.
        /// </summary>
        public static List<Model.AttributeProductCategory> SP_AttributeProductCategory_FirstOrDefault(int? Id = null, int? ProductCategoryId = null, int? AttributeId = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@ProductCategoryId", Value=ProductCategoryId},
                new SqlParameter { ParameterName="@AttributeId", Value=AttributeId}
            };

            return DbClass.ExecuteQuery<Model.AttributeProductCategory>("SP_AttributeProductCategory_FirstOrDefault", CommandType.StoredProcedure, param);
        }

        /// <summary>
        /// Transactional form of the link FirstOrDefault read. The parameter array is identical to
        /// the connection-less overload.
        /// </summary>
        public static List<Model.AttributeProductCategory> SP_AttributeProductCategory_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, int? ProductCategoryId = null, int? AttributeId = null
        )
        {
            SqlParameter[] param = new SqlParameter[]
            {
                new SqlParameter { ParameterName="@Id", Value=Id},
                new SqlParameter { ParameterName="@ProductCategoryId", Value=ProductCategoryId},
                new SqlParameter { ParameterName="@AttributeId", Value=AttributeId}
            };

            // This is the last wrapper in this part of Procedures. It routes the call through
            // ExecuteQuery<T> with the caller's connection and transaction, and returns one
            // Model.AttributeProductCategory per row.
            return DbClass.ExecuteQuery<Model.AttributeProductCategory>(con, transaction, "SP_AttributeProductCategory_FirstOrDefault", CommandType.StoredProcedure, param);
        }

#endregion

    }
}
