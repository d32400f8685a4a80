/*
 * Wraps SQL Server stored procedures for account chart rows and account integration rows as static
 * methods added to the shared partial Procedures class. Each method turns its C# arguments one for
 * one into SqlParameter objects named after the procedure's parameters. It then hands the
 * procedure name, CommandType.StoredProcedure and those parameters to Z.Core.Db.DbClass and
 * returns what DbClass gives back. Most operations come in pairs: one form leaves the connection
 * to DbClass, and the other takes the caller's SqlConnection and SqlTransaction and passes them
 * through first. No state is kept here, and no method checks or reshapes its arguments before
 * sending them.
 */
using System;
using System.Collections.Generic;

namespace Z.Data
{
    public static partial class Procedures
    {

        /// <summary>
        /// Takes no filter arguments, so which rows come back is decided entirely inside
        /// SP_AccountChart_SelectAll.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_SelectAll()
        {
            // Null is passed where the parameter list would go, because this procedure is called
            // with no arguments at all. Adding an argument here also means declaring a matching
            // parameter in the procedure.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>("SP_AccountChart_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Every filter defaults to null, so a caller names only the criteria it needs. For
        /// example, SP_AccountChart_Select(BranchId: 3, IsActive: true) sends 3 and true and leaves
        /// the other eighteen parameters null. How a null filter is treated is up to the procedure.
        /// Dates are filtered through From/To pairs for CreatedOn and ModifiedOn rather than single
        /// values.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_Select(int? Id = default, int? Number = default, string Name = default, int? Level = default, int? AccountChartId = default, int? BranchId = default, bool? IsParent = default, bool? IsDebit = default, bool? AllowCostCenter = default, bool? ShowInIncomeStatement = default, bool? ShowInBalanceSheet = default, bool? ShowInShortFinancialPosition = default, string Description = default, DateTime? CreatedOn_From = default, DateTime? CreatedOn_To = default, DateTime? ModifiedOn_From = default, DateTime? ModifiedOn_To = default, bool? IsActive = default, bool? IsHidden = default, bool? CanDelete = default)
        {
            // Each SqlParameter is built with the (name, object) constructor, so nullable
            // arguments are boxed: 3 becomes a boxed int, and null stays null. No SqlDbType, size
            // or direction is set. Stored-procedure parameters are bound by name, so every "@..."
            // string must match the procedure's declaration exactly.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>("SP_AccountChart_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn_From", CreatedOn_From), new System.Data.SqlClient.SqlParameter("@CreatedOn_To", CreatedOn_To), new System.Data.SqlClient.SqlParameter("@ModifiedOn_From", ModifiedOn_From), new System.Data.SqlClient.SqlParameter("@ModifiedOn_To", ModifiedOn_To), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Runs the same procedure as the parameterless SelectAll, but hands the caller's
        /// connection and transaction to DbClass first. Nothing in this method opens, commits,
        /// rolls back or disposes them.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // The procedure name is repeated as a literal in both SelectAll overloads, so renaming
            // the procedure means changing both strings.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>(con, transaction, "SP_AccountChart_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// The connection and transaction come first and are required. The twenty optional filters
        /// follow in the same order as in the other Select, so a positional call moved between the
        /// two overloads shifts by two places.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = default, int? Number = default, string Name = default, int? Level = default, int? AccountChartId = default, int? BranchId = default, bool? IsParent = default, bool? IsDebit = default, bool? AllowCostCenter = default, bool? ShowInIncomeStatement = default, bool? ShowInBalanceSheet = default, bool? ShowInShortFinancialPosition = default, string Description = default, DateTime? CreatedOn_From = default, DateTime? CreatedOn_To = default, DateTime? ModifiedOn_From = default, DateTime? ModifiedOn_To = default, bool? IsActive = default, bool? IsHidden = default, bool? CanDelete = default)
        {
            // This parameter list must stay identical to the non-transactional Select so both
            // overloads send the procedure the same inputs. A filter added to one needs adding to
            // the other.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>(con, transaction, "SP_AccountChart_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn_From", CreatedOn_From), new System.Data.SqlClient.SqlParameter("@CreatedOn_To", CreatedOn_To), new System.Data.SqlClient.SqlParameter("@ModifiedOn_From", ModifiedOn_From), new System.Data.SqlClient.SqlParameter("@ModifiedOn_To", ModifiedOn_To), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Despite the name, the return type is a List. Any narrowing to one row happens inside
        /// SP_AccountChart_FirstOrDefault, and the caller still picks the element from what comes
        /// back.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_FirstOrDefault(int? Id = default, int? Number = default, string Name = default, int? Level = default, int? AccountChartId = default, int? BranchId = default, bool? IsParent = default, bool? IsDebit = default, bool? AllowCostCenter = default, bool? ShowInIncomeStatement = default, bool? ShowInBalanceSheet = default, bool? ShowInShortFinancialPosition = default, string Description = default, DateTime? CreatedOn_From = default, DateTime? CreatedOn_To = default, DateTime? ModifiedOn_From = default, DateTime? ModifiedOn_To = default, bool? IsActive = default, bool? IsHidden = default, bool? CanDelete = default)
        {
            // Sends the same twenty filters, with the same names and in the same order, as
            // SP_AccountChart_Select, so one set of criteria can be passed to either procedure.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>("SP_AccountChart_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn_From", CreatedOn_From), new System.Data.SqlClient.SqlParameter("@CreatedOn_To", CreatedOn_To), new System.Data.SqlClient.SqlParameter("@ModifiedOn_From", ModifiedOn_From), new System.Data.SqlClient.SqlParameter("@ModifiedOn_To", ModifiedOn_To), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Same inputs as the overload above, preceded by the caller's connection and transaction.
        /// It also returns a List rather than a single AccountChart.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = default, int? Number = default, string Name = default, int? Level = default, int? AccountChartId = default, int? BranchId = default, bool? IsParent = default, bool? IsDebit = default, bool? AllowCostCenter = default, bool? ShowInIncomeStatement = default, bool? ShowInBalanceSheet = default, bool? ShowInShortFinancialPosition = default, string Description = default, DateTime? CreatedOn_From = default, DateTime? CreatedOn_To = default, DateTime? ModifiedOn_From = default, DateTime? ModifiedOn_To = default, bool? IsActive = default, bool? IsHidden = default, bool? CanDelete = default)
        {
            // The arguments reach DbClass in the order connection, transaction, procedure name,
            // command type, parameters, matching every other transactional wrapper in this class.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>(con, transaction, "SP_AccountChart_FirstOrDefault", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn_From", CreatedOn_From), new System.Data.SqlClient.SqlParameter("@CreatedOn_To", CreatedOn_To), new System.Data.SqlClient.SqlParameter("@ModifiedOn_From", ModifiedOn_From), new System.Data.SqlClient.SqlParameter("@ModifiedOn_To", ModifiedOn_To), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Returns, as an int, the single scalar value that SP_AccountChart_Count yields under the
        /// same twenty filters that Select accepts. Passing identical named arguments to both, for
        /// example IsActive: true, keeps the two calls aligned.
        /// </summary>
        public static int SP_AccountChart_Count(int? Id = default, int? Number = default, string Name = default, int? Level = default, int? AccountChartId = default, int? BranchId = default, bool? IsParent = default, bool? IsDebit = default, bool? AllowCostCenter = default, bool? ShowInIncomeStatement = default, bool? ShowInBalanceSheet = default, bool? ShowInShortFinancialPosition = default, string Description = default, DateTime? CreatedOn_From = default, DateTime? CreatedOn_To = default, DateTime? ModifiedOn_From = default, DateTime? ModifiedOn_To = default, bool? IsActive = default, bool? IsHidden = default, bool? CanDelete = default)
        {
            // ExecuteScalar is called rather than ExecuteQuery because one value comes back. That
            // value is cast straight to int, with no null or type check in this method.
            return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_AccountChart_Count", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn_From", CreatedOn_From), new System.Data.SqlClient.SqlParameter("@CreatedOn_To", CreatedOn_To), new System.Data.SqlClient.SqlParameter("@ModifiedOn_From", ModifiedOn_From), new System.Data.SqlClient.SqlParameter("@ModifiedOn_To", ModifiedOn_To), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Takes the same twenty filters as the other Count and passes the caller's connection and
        /// transaction to DbClass.ExecuteScalar ahead of the procedure name.
        /// </summary>
        public static int SP_AccountChart_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = default, int? Number = default, string Name = default, int? Level = default, int? AccountChartId = default, int? BranchId = default, bool? IsParent = default, bool? IsDebit = default, bool? AllowCostCenter = default, bool? ShowInIncomeStatement = default, bool? ShowInBalanceSheet = default, bool? ShowInShortFinancialPosition = default, string Description = default, DateTime? CreatedOn_From = default, DateTime? CreatedOn_To = default, DateTime? ModifiedOn_From = default, DateTime? ModifiedOn_To = default, bool? IsActive = default, bool? IsHidden = default, bool? CanDelete = default)
        {
            // Uses the same direct int cast as the non-transactional Count, so both overloads
            // return the scalar in the same way.
            return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_AccountChart_Count", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn_From", CreatedOn_From), new System.Data.SqlClient.SqlParameter("@CreatedOn_To", CreatedOn_To), new System.Data.SqlClient.SqlParameter("@ModifiedOn_From", ModifiedOn_From), new System.Data.SqlClient.SqlParameter("@ModifiedOn_To", ModifiedOn_To), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Here Id is a required non-nullable int, unlike the optional Id filter of Select, so a
        /// concrete value is always sent. The result is still a List, and the caller takes the row
        /// from it.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_Select_ByID(int Id)
        {
            // Id is a typed int variable, so C# chooses the SqlParameter(string, object)
            // constructor. A literal 0 written in its place would bind to the SqlParameter(string,
            // SqlDbType) overload and set the parameter's type instead of its value.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>("SP_AccountChart_Select_ByID", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Looks up by the required Id on the caller's connection and transaction. Otherwise it
        /// matches the overload above.
        /// </summary>
        public static List<Model.AccountChart> SP_AccountChart_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountChart>(con, transaction, "SP_AccountChart_Select_ByID", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Sends a new chart row's column values to SP_AccountChart_Insert. There is no Id
        /// argument; Update's list is exactly this one with Id in front. Among the value-type
        /// arguments, only AccountChartId, BranchId and ModifiedOn are nullable, and CreatedOn is
        /// supplied by the caller rather than read from a clock here.
        /// </summary>
        public static Model.AccountChart SP_AccountChart_Insert(int Number, string Name, int Level, int? AccountChartId, int? BranchId, bool IsParent, bool IsDebit, bool AllowCostCenter, bool ShowInIncomeStatement, bool ShowInBalanceSheet, bool ShowInShortFinancialPosition, string Description, DateTime CreatedOn, DateTime? ModifiedOn, bool IsActive, bool IsHidden, bool CanDelete)
        {
            // The AccountChart that DbClass.ExecuteNonQuery returns is passed back unchanged.
            // Unlike the filters, CreatedOn and ModifiedOn go in as single values rather than
            // From/To ranges.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.AccountChart>("SP_AccountChart_Insert", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn", CreatedOn), new System.Data.SqlClient.SqlParameter("@ModifiedOn", ModifiedOn), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// After the connection and transaction come all seventeen column values, in the same order
        /// as the plain Insert and all required. Named arguments help keep the run of adjacent
        /// bools, from IsParent to CanDelete, from being swapped unnoticed.
        /// </summary>
        public static Model.AccountChart SP_AccountChart_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Number, string Name, int Level, int? AccountChartId, int? BranchId, bool IsParent, bool IsDebit, bool AllowCostCenter, bool ShowInIncomeStatement, bool ShowInBalanceSheet, bool ShowInShortFinancialPosition, string Description, DateTime CreatedOn, DateTime? ModifiedOn, bool IsActive, bool IsHidden, bool CanDelete)
        {
            // The parameter names and order must stay in step with the non-transactional Insert so
            // both send SP_AccountChart_Insert the same inputs.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.AccountChart>(con, transaction, "SP_AccountChart_Insert", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn", CreatedOn), new System.Data.SqlClient.SqlParameter("@ModifiedOn", ModifiedOn), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Sends Id together with all seventeen column values, and none of them is optional.
        /// Changing one field still means supplying every other one, for example from a row read
        /// first with SP_AccountChart_Select_ByID, including its original CreatedOn.
        /// </summary>
        public static Model.AccountChart SP_AccountChart_Update(int Id, int Number, string Name, int Level, int? AccountChartId, int? BranchId, bool IsParent, bool IsDebit, bool AllowCostCenter, bool ShowInIncomeStatement, bool ShowInBalanceSheet, bool ShowInShortFinancialPosition, string Description, DateTime CreatedOn, DateTime? ModifiedOn, bool IsActive, bool IsHidden, bool CanDelete)
        {
            // @Id is built first, followed by the same seventeen parameters as Insert in the same
            // order. Binding is by name, so the order here only aids reading, but every name must
            // match SP_AccountChart_Update.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.AccountChart>("SP_AccountChart_Update", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn", CreatedOn), new System.Data.SqlClient.SqlParameter("@ModifiedOn", ModifiedOn), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Same update on the caller's connection and transaction, with Id and the seventeen column
        /// values following the two connection arguments.
        /// </summary>
        public static Model.AccountChart SP_AccountChart_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id, int Number, string Name, int Level, int? AccountChartId, int? BranchId, bool IsParent, bool IsDebit, bool AllowCostCenter, bool ShowInIncomeStatement, bool ShowInBalanceSheet, bool ShowInShortFinancialPosition, string Description, DateTime CreatedOn, DateTime? ModifiedOn, bool IsActive, bool IsHidden, bool CanDelete)
        {
            // Apart from the leading con and transaction arguments, this call must list the same
            // parameters as the non-transactional Update.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.AccountChart>(con, transaction, "SP_AccountChart_Update", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@Number", Number), new System.Data.SqlClient.SqlParameter("@Name", Name), new System.Data.SqlClient.SqlParameter("@Level", Level), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId), new System.Data.SqlClient.SqlParameter("@BranchId", BranchId), new System.Data.SqlClient.SqlParameter("@IsParent", IsParent), new System.Data.SqlClient.SqlParameter("@IsDebit", IsDebit), new System.Data.SqlClient.SqlParameter("@AllowCostCenter", AllowCostCenter), new System.Data.SqlClient.SqlParameter("@ShowInIncomeStatement", ShowInIncomeStatement), new System.Data.SqlClient.SqlParameter("@ShowInBalanceSheet", ShowInBalanceSheet), new System.Data.SqlClient.SqlParameter("@ShowInShortFinancialPosition", ShowInShortFinancialPosition), new System.Data.SqlClient.SqlParameter("@Description", Description), new System.Data.SqlClient.SqlParameter("@CreatedOn", CreatedOn), new System.Data.SqlClient.SqlParameter("@ModifiedOn", ModifiedOn), new System.Data.SqlClient.SqlParameter("@IsActive", IsActive), new System.Data.SqlClient.SqlParameter("@IsHidden", IsHidden), new System.Data.SqlClient.SqlParameter("@CanDelete", CanDelete));
        }

        /// <summary>
        /// Takes only the Id. No CanDelete or other check is made here before the procedure runs.
        /// </summary>
        public static Model.AccountChart SP_AccountChart_Delete(int Id)
        {
            // Like Insert and Update, this goes through ExecuteNonQuery<Model.AccountChart> and
            // returns its AccountChart result directly.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.AccountChart>("SP_AccountChart_Delete", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }

        /// <summary>
        /// Deletes by Id on the caller's connection and transaction, passed to DbClass ahead of the
        /// procedure name.
        /// </summary>
        public static Model.AccountChart SP_AccountChart_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            // Sends only @Id, the same single parameter as the non-transactional Delete.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Model.AccountChart>(con, transaction, "SP_AccountChart_Delete", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id));
        }



        /// <summary>
        /// Starts the account integration wrappers. This one has no filters, so the contents of the
        /// result are set entirely by SP_AccountIntegration_SelectAll.
        /// </summary>
        public static List<Model.AccountIntegration> SP_AccountIntegration_SelectAll()
        {
            // Passes null in place of a parameter list, as the chart SelectAll does, because the
            // procedure takes no arguments.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountIntegration>("SP_AccountIntegration_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }

        public static List<Model.AccountIntegration> SP_AccountIntegration_Select(int? Id = default, string AccountName = default, int? AccountChartId = default)
        {
            // Parameter names must match SP_AccountIntegration_Select's declaration, since binding
            // is by name. Adding a filter means adding it both here and in the procedure.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountIntegration>("SP_AccountIntegration_Select", System.Data.CommandType.StoredProcedure, new System.Data.SqlClient.SqlParameter("@Id", Id), new System.Data.SqlClient.SqlParameter("@AccountName", AccountName), new System.Data.SqlClient.SqlParameter("@AccountChartId", AccountChartId));
        }

        /// <summary>
        /// The caller's connection and transaction are handed to DbClass ahead of the procedure
        /// name. Otherwise this is the same call as the parameterless SelectAll above.
        /// </summary>
        public static List<Model.AccountIntegration> SP_AccountIntegration_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // As in the other SelectAll overloads, null goes where the parameter list would be,
            // because the procedure takes no arguments.
            return Z.Core.Db.DbClass.ExecuteQuery<Model.AccountIntegration>(con, transaction, "SP_AccountIntegration_SelectAll", System.Data.CommandType.StoredProcedure, null);
        }
    }
}
