/*
 * Wraps SQL Server stored procedures for expense, explanation, financial-year and
 * financial-year-account rows as static methods that build named SqlParameter values and hand them
 * to DbClass. Explanation and financial-year rows each get select-all, filtered select,
 * first-or-default, count, select by id, insert, update and delete calls. Most calls come in
 * pairs: one form passes no connection, the other takes a caller's SqlConnection and
 * SqlTransaction so several calls can run on one connection inside one transaction. No state is
 * kept between calls; each method maps its arguments to parameters and returns what DbClass
 * yields.
 */
using System;
using System.Data.SqlClient;
using Z.Core.Db;
using System.Data;
namespace Z.Data
{
    public static partial class Procedures
    {

        /// <summary>
        /// Runs the delete on the caller's connection and transaction. Nothing here commits or
        /// rolls back, so the caller decides when the change is kept or undone and must keep both
        /// objects alive until then.
        /// </summary>
        public static Z.Data.Model.Expense SP_Expense_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            // Id is an int variable, so the SqlParameter(string, object) constructor is chosen and
            // the type is inferred as Int. If a literal 0 were written here instead, it would bind
            // to the SqlParameter(string, SqlDbType) overload and set the parameter's type rather
            // than its value.
            return DbClass.ExecuteNonQuery<Z.Data.Model.Expense>(con, transaction, "SP_Expense_Delete", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// A null parameter list is passed because this procedure is called with no arguments. This
        /// form passes no connection or transaction, so DbClass supplies both.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_SelectAll()
        {
            // The generic argument tells DbClass which model type each returned row is read into;
            // it must match the entity this procedure returns.
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>("SP_Explaination_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_Select(int? Id = null, string FRM_Name = null, string ConrtolId = null, string Description = null)
        {
            // The parameter name strings must match the procedure's parameter names exactly,
            // including "@ConrtolId" as spelled. Renaming the C# argument is harmless, but editing
            // the string breaks the binding, since SQL Server rejects unknown parameter names.
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>("SP_Explaination_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Same procedure as the parameterless SelectAll, but it runs on the given connection and
        /// transaction. This lets the read sit in the same unit of work as writes made through the
        /// other con/transaction overloads.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>(con, transaction, "SP_Explaination_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Builds the same four parameters in the same order as the overload above; only the
        /// connection and transaction are added, so any change to the filter list has to be made in
        /// both.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, string FRM_Name = null, string ConrtolId = null, string Description = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>(con, transaction, "SP_Explaination_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Despite the name, the result is still a List holding whatever rows the procedure
        /// returns. Taking the first element, or a default when the list is empty, is left to the
        /// caller.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_FirstOrDefault(int? Id = null, string FRM_Name = null, string ConrtolId = null, string Description = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>("SP_Explaination_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Transactional twin of the first-or-default call above, with identical parameters.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, string FRM_Name = null, string ConrtolId = null, string Description = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>(con, transaction, "SP_Explaination_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }
        /// <summary>
        /// The scalar is turned into the result with an (int) cast and no null check, so the
        /// procedure must produce a single integer value. If the result arrives boxed, unboxing
        /// needs exactly an int; a NULL or a bigint result throws instead of yielding 0.
        /// </summary>
        public static int SP_Explaination_Count(int? Id = null, string FRM_Name = null, string ConrtolId = null, string Description = null)
        {
             // The filters mirror SP_Explaination_Select. For example, Count(Id: 7) sends @Id = 7
             // as Int and the three string filters as null.
             return  (int)DbClass.ExecuteScalar("SP_Explaination_Count", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Same count on the caller's connection and transaction, so it can see rows written
        /// earlier in that transaction. The same (int) cast rule applies.
        /// </summary>
        public static int SP_Explaination_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, string FRM_Name = null, string ConrtolId = null, string Description = null)
        {
             return  (int)DbClass.ExecuteScalar(con, transaction, "SP_Explaination_Count", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }
        /// <summary>
        /// Id is a required int here, not nullable, so a key is always sent. The result is still a
        /// List even for a single key, so callers take the element themselves.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>("SP_Explaination_Select_ByID", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional form of the by-id lookup; the parameters are identical.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.Explaination> SP_Explaination_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.Explaination>(con, transaction, "SP_Explaination_Select_ByID", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// No Id is passed, only the three data values, so the row's key can only come from the
        /// database side. The returned object is whatever DbClass.ExecuteNonQuery yields for this
        /// procedure; this method does not build it from its arguments.
        /// </summary>
        public static Z.Data.Model.Explaination SP_Explaination_Insert(string FRM_Name, string ConrtolId, string Description)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Explaination>("SP_Explaination_Insert", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Insert on the caller's connection and transaction. Calling it inside a transaction the
        /// caller later rolls back leaves no row behind, because commit and rollback stay with the
        /// caller.
        /// </summary>
        public static Z.Data.Model.Explaination SP_Explaination_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, string FRM_Name, string ConrtolId, string Description)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Explaination>(con, transaction, "SP_Explaination_Insert", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }
        /// <summary>
        /// All three data fields are required on every call, so there is no partial update form
        /// here. To keep a field's current value, the caller has to pass that value back in.
        /// </summary>
        public static Z.Data.Model.Explaination SP_Explaination_Update(int Id, string FRM_Name, string ConrtolId, string Description)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Explaination>("SP_Explaination_Update", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }

        /// <summary>
        /// Transactional form of the update, with the same five parameters in the same order.
        /// </summary>
        public static Z.Data.Model.Explaination SP_Explaination_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id, string FRM_Name, string ConrtolId, string Description)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Explaination>(con, transaction, "SP_Explaination_Update", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@FRM_Name", FRM_Name),new System.Data.SqlClient.SqlParameter("@ConrtolId", ConrtolId),new System.Data.SqlClient.SqlParameter("@Description", Description));
        }
        /// <summary>
        /// Only the key is sent. This form uses no caller transaction, so it cannot be grouped with
        /// other writes.
        /// </summary>
        public static Z.Data.Model.Explaination SP_Explaination_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Explaination>("SP_Explaination_Delete", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete that joins the caller's transaction, matching SP_Expense_Delete at the top of the
        /// file.
        /// </summary>
        public static Z.Data.Model.Explaination SP_Explaination_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.Explaination>(con, transaction, "SP_Explaination_Delete", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Same select-all pattern as for explanations, with rows read into FinancialYear models.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>("SP_FinancialYear_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// The start and end dates each come as a From/To pair of four separate nullable values.
        /// This method does not check that From comes before To. A non-null DateTime is inferred as
        /// SqlDbType.DateTime, whose range starts far later than DateTime.MinValue, so that value
        /// cannot be sent as a bound.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_Select(int? Id = null, string Name = null, System.DateTime? StartDate_From = null
        , System.DateTime? StartDate_To = null
        , System.DateTime? EndDate_From = null
        , System.DateTime? EndDate_To = null
        , bool? IsOpened = null, int? CompanyId = null, bool? IsActive = null)
        {
            // Nine parameters are always sent. For example, Select(CompanyId: 3, IsActive: true)
            // sends @CompanyId = 3 as Int and @IsActive = true as Bit, with the other seven null.
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>("SP_FinancialYear_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate_From", StartDate_From),new System.Data.SqlClient.SqlParameter("@StartDate_To", StartDate_To),new System.Data.SqlClient.SqlParameter("@EndDate_From", EndDate_From),new System.Data.SqlClient.SqlParameter("@EndDate_To", EndDate_To),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }

        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>(con, transaction, "SP_FinancialYear_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional form of the filtered financial-year select, with the same nine optional
        /// filters.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, string Name = null, System.DateTime? StartDate_From = null
        , System.DateTime? StartDate_To = null
        , System.DateTime? EndDate_From = null
        , System.DateTime? EndDate_To = null
        , bool? IsOpened = null, int? CompanyId = null, bool? IsActive = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>(con, transaction, "SP_FinancialYear_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate_From", StartDate_From),new System.Data.SqlClient.SqlParameter("@StartDate_To", StartDate_To),new System.Data.SqlClient.SqlParameter("@EndDate_From", EndDate_From),new System.Data.SqlClient.SqlParameter("@EndDate_To", EndDate_To),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Returns a List like the other first-or-default calls; the caller picks the element.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_FirstOrDefault(int? Id = null, string Name = null, System.DateTime? StartDate_From = null
        , System.DateTime? StartDate_To = null
        , System.DateTime? EndDate_From = null
        , System.DateTime? EndDate_To = null
        , bool? IsOpened = null, int? CompanyId = null, bool? IsActive = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>("SP_FinancialYear_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate_From", StartDate_From),new System.Data.SqlClient.SqlParameter("@StartDate_To", StartDate_To),new System.Data.SqlClient.SqlParameter("@EndDate_From", EndDate_From),new System.Data.SqlClient.SqlParameter("@EndDate_To", EndDate_To),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Transactional first-or-default, with parameters identical to the form above.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, string Name = null, System.DateTime? StartDate_From = null
        , System.DateTime? StartDate_To = null
        , System.DateTime? EndDate_From = null
        , System.DateTime? EndDate_To = null
        , bool? IsOpened = null, int? CompanyId = null, bool? IsActive = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>(con, transaction, "SP_FinancialYear_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate_From", StartDate_From),new System.Data.SqlClient.SqlParameter("@StartDate_To", StartDate_To),new System.Data.SqlClient.SqlParameter("@EndDate_From", EndDate_From),new System.Data.SqlClient.SqlParameter("@EndDate_To", EndDate_To),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }
        /// <summary>
        /// Counts with the same nine filters as the select, using the same (int) cast, so the
        /// procedure must produce a non-null integer.
        /// </summary>
        public static int SP_FinancialYear_Count(int? Id = null, string Name = null, System.DateTime? StartDate_From = null
        , System.DateTime? StartDate_To = null
        , System.DateTime? EndDate_From = null
        , System.DateTime? EndDate_To = null
        , bool? IsOpened = null, int? CompanyId = null, bool? IsActive = null)
        {
             return  (int)DbClass.ExecuteScalar("SP_FinancialYear_Count", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate_From", StartDate_From),new System.Data.SqlClient.SqlParameter("@StartDate_To", StartDate_To),new System.Data.SqlClient.SqlParameter("@EndDate_From", EndDate_From),new System.Data.SqlClient.SqlParameter("@EndDate_To", EndDate_To),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Transactional count; the nine parameters are built exactly as in the form above.
        /// </summary>
        public static int SP_FinancialYear_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, string Name = null, System.DateTime? StartDate_From = null
        , System.DateTime? StartDate_To = null
        , System.DateTime? EndDate_From = null
        , System.DateTime? EndDate_To = null
        , bool? IsOpened = null, int? CompanyId = null, bool? IsActive = null)
        {
             return  (int)DbClass.ExecuteScalar(con, transaction, "SP_FinancialYear_Count", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate_From", StartDate_From),new System.Data.SqlClient.SqlParameter("@StartDate_To", StartDate_To),new System.Data.SqlClient.SqlParameter("@EndDate_From", EndDate_From),new System.Data.SqlClient.SqlParameter("@EndDate_To", EndDate_To),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }
        /// <summary>
        /// Lookup by a required int key; the result is a List even though one key is given.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>("SP_FinancialYear_Select_ByID", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Transactional by-id lookup.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear> SP_FinancialYear_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear>(con, transaction, "SP_FinancialYear_Select_ByID", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// StartDate and EndDate are not nullable, and no ordering check happens here, so an end
        /// date before the start date reaches the procedure unchanged. IsOpened and IsActive are
        /// plain bools and are inferred as Bit.
        /// </summary>
        public static Z.Data.Model.FinancialYear SP_FinancialYear_Insert(string Name, DateTime StartDate, DateTime EndDate, bool IsOpened, int CompanyId, bool IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.FinancialYear>("SP_FinancialYear_Insert", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate", StartDate),new System.Data.SqlClient.SqlParameter("@EndDate", EndDate),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Insert on the caller's connection and transaction, with the same six values as the form
        /// above.
        /// </summary>
        public static Z.Data.Model.FinancialYear SP_FinancialYear_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, string Name, DateTime StartDate, DateTime EndDate, bool IsOpened, int CompanyId, bool IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.FinancialYear>(con, transaction, "SP_FinancialYear_Insert", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate", StartDate),new System.Data.SqlClient.SqlParameter("@EndDate", EndDate),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }
        /// <summary>
        /// Every column value is a required argument, so callers must resend unchanged fields.
        /// CompanyId is required as well, even if it is not meant to change.
        /// </summary>
        public static Z.Data.Model.FinancialYear SP_FinancialYear_Update(int Id, string Name, DateTime StartDate, DateTime EndDate, bool IsOpened, int CompanyId, bool IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.FinancialYear>("SP_FinancialYear_Update", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate", StartDate),new System.Data.SqlClient.SqlParameter("@EndDate", EndDate),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }

        /// <summary>
        /// Transactional update with the same seven parameters in the same order.
        /// </summary>
        public static Z.Data.Model.FinancialYear SP_FinancialYear_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id, string Name, DateTime StartDate, DateTime EndDate, bool IsOpened, int CompanyId, bool IsActive)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.FinancialYear>(con, transaction, "SP_FinancialYear_Update", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@Name", Name),new System.Data.SqlClient.SqlParameter("@StartDate", StartDate),new System.Data.SqlClient.SqlParameter("@EndDate", EndDate),new System.Data.SqlClient.SqlParameter("@IsOpened", IsOpened),new System.Data.SqlClient.SqlParameter("@CompanyId", CompanyId),new System.Data.SqlClient.SqlParameter("@IsActive", IsActive));
        }
        /// <summary>
        /// Deletes by key outside any caller transaction.
        /// </summary>
        public static Z.Data.Model.FinancialYear SP_FinancialYear_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.FinancialYear>("SP_FinancialYear_Delete", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Delete that joins the caller's transaction.
        /// </summary>
        public static Z.Data.Model.FinancialYear SP_FinancialYear_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<Z.Data.Model.FinancialYear>(con, transaction, "SP_FinancialYear_Delete", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Select-all for financial-year-account rows, following the same null-parameter pattern.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear_Account> SP_FinancialYear_Account_SelectAll()
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear_Account>("SP_FinancialYear_Account_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Id is long? while AccountChartId is int?, so a non-null Id is inferred as BigInt and
        /// AccountChartId as Int. OpeningBalance is a double and is inferred as Float, so for
        /// example 1250.5 is sent as a Float value.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear_Account> SP_FinancialYear_Account_Select(long? Id = null, int? AccountChartId = null, double? OpeningBalance = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear_Account>("SP_FinancialYear_Account_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId),new System.Data.SqlClient.SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Transactional select-all for account rows.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear_Account> SP_FinancialYear_Account_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear_Account>(con, transaction, "SP_FinancialYear_Account_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional filtered select, using the same three optional filters and the same type
        /// inference.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear_Account> SP_FinancialYear_Account_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long? Id = null, int? AccountChartId = null, double? OpeningBalance = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear_Account>(con, transaction, "SP_FinancialYear_Account_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId),new System.Data.SqlClient.SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Returns a List; the caller chooses the first element or a default.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear_Account> SP_FinancialYear_Account_FirstOrDefault(long? Id = null, int? AccountChartId = null, double? OpeningBalance = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear_Account>("SP_FinancialYear_Account_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId),new System.Data.SqlClient.SqlParameter("@OpeningBalance", OpeningBalance));
        }

        /// <summary>
        /// Transactional first-or-default for account rows, with identical parameters.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.FinancialYear_Account> SP_FinancialYear_Account_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, long? Id = null, int? AccountChartId = null, double? OpeningBalance = null)
        {
            return DbClass.ExecuteQuery<Z.Data.Model.FinancialYear_Account>(con, transaction, "SP_FinancialYear_Account_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId),new System.Data.SqlClient.SqlParameter("@OpeningBalance", OpeningBalance));
        }
        /// <summary>
        /// The count uses the same three filters as the select, and the result goes through the
        /// same (int) cast, so the procedure must produce a non-null integer count.
        /// </summary>
        public static int SP_FinancialYear_Account_Count(long? Id = null, int? AccountChartId = null, double? OpeningBalance = null)
        {
             return  (int)DbClass.ExecuteScalar("SP_FinancialYear_Account_Count", System.Data.CommandType.StoredProcedure,new System.Data.SqlClient.SqlParameter("@Id", Id),new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId),new System.Data.SqlClient.SqlParameter("@OpeningBalance", OpeningBalance));
        }
    }
}
