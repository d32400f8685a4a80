/*
 * Wraps the AccountChart stored procedures in static calls that unpack an entity's fields into
 * positional procedure arguments. Each operation comes in two forms: one without connection
 * arguments, and one that takes a caller's SqlConnection and SqlTransaction so several calls can
 * share one unit of work. Reads go through GetAll, Search, FirstOrDefault, Count and GetById.
 * Writes go through Insert, InsertRange, Update and Delete, and InsertRange loops over Insert one
 * entity at a time. Inserts stamp the entity with the current branch from WorkContext before
 * sending it, and the transactional writes roll back the caller's transaction and throw when the
 * procedure returns no row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Core.Db;
using Z.Data.Core;
using System.Linq.Expressions;
using Z.Data;
namespace Z.Data
{
    public static class AccountChartRepository
    {



        public static List<AccountChart> GetAll()
        {
            return Procedures.SP_AccountChart_SelectAll();
        }


        public static List<AccountChart> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountChart_SelectAll(con, transaction);
        }

        /// <summary>
        /// Passes every filter field of the search entity in the order the procedure takes them,
        /// including From/To pairs for CreatedOn and ModifiedOn. The arguments are positional, so a
        /// field added to sAccountChart has to be added to this call and to the procedure in the
        /// same position.
        /// </summary>
        public static List<Z.Data.Model.AccountChart> Search(Z.Data.sAccountChart entity)
        {
            return Procedures.SP_AccountChart_Select(entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn_From, entity.CreatedOn_To, entity.ModifiedOn_From, entity.ModifiedOn_To, entity.IsActive, entity.IsHidden, entity.CanDelete);
        }

        public static List<Z.Data.Model.AccountChart> Search(Z.Data.sAccountChart entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountChart_Select(con, transaction, entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn_From, entity.CreatedOn_To, entity.ModifiedOn_From, entity.ModifiedOn_To, entity.IsActive, entity.IsHidden, entity.CanDelete);
        }
        /// <summary>
        /// Keeps only the first row the procedure returns, so an empty result gives null rather
        /// than an exception.
        /// </summary>
        public static AccountChart FirstOrDefault(sAccountChart entity)
        {
            return Procedures.SP_AccountChart_FirstOrDefault(entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn_From, entity.CreatedOn_To, entity.ModifiedOn_From, entity.ModifiedOn_To, entity.IsActive, entity.IsHidden, entity.CanDelete).FirstOrDefault();
        }

        public static AccountChart FirstOrDefault(sAccountChart entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountChart_FirstOrDefault(con, transaction, entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn_From, entity.CreatedOn_To, entity.ModifiedOn_From, entity.ModifiedOn_To, entity.IsActive, entity.IsHidden, entity.CanDelete).FirstOrDefault();
        }

        /// <summary>
        /// Takes the same filter arguments in the same order as Search and returns the procedure's
        /// integer result unchanged.
        /// </summary>
        public static int Count(sAccountChart entity)
        {
            return Procedures.SP_AccountChart_Count(entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn_From, entity.CreatedOn_To, entity.ModifiedOn_From, entity.ModifiedOn_To, entity.IsActive, entity.IsHidden, entity.CanDelete);
        }

        public static int Count(sAccountChart entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountChart_Count(con, transaction, entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn_From, entity.CreatedOn_To, entity.ModifiedOn_From, entity.ModifiedOn_To, entity.IsActive, entity.IsHidden, entity.CanDelete);
        }



        /// <summary>
        /// SingleOrDefault gives null when no row comes back, but it throws
        /// InvalidOperationException if the procedure returns two or more rows for one id.
        /// </summary>
        public static AccountChart GetById(int id)
        {
            return Procedures.SP_AccountChart_Select_ByID(id).SingleOrDefault();
        }

        public static AccountChart GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountChart_Select_ByID(con, transaction, id).SingleOrDefault();
        }



        /// <summary>
        /// Overwrites BranchId on the caller's entity with the current branch before inserting. Any
        /// branch the caller set is ignored, and the entity stays changed even if the insert
        /// returns null. Id is not sent, and this overload does not copy the returned row's Id back
        /// into the argument.
        /// </summary>
        public static AccountChart Insert(AccountChart entity)
        {


            entity.BranchId = WorkContext.CurrentBranch.Id;
        
            return Procedures.SP_AccountChart_Insert(entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn, entity.ModifiedOn, entity.IsActive, entity.IsHidden, entity.CanDelete);

        }

    /// <summary>
    /// Copies the new Id from the returned row into the caller's entity. When the procedure returns
    /// null, the entity's Id keeps its old value and null is returned.
    /// </summary>
    public static AccountChart Insert(ref AccountChart entity)
        {


            entity.BranchId = WorkContext.CurrentBranch.Id;
        
            AccountChart result = Procedures.SP_AccountChart_Insert(entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn, entity.ModifiedOn, entity.IsActive, entity.IsHidden, entity.CanDelete);
            if (result != null)
                entity.Id = result.Id;
            return result;
        }

        /// <summary>
        /// On a null result this rolls back the caller's transaction before throwing. By the time
        /// the ArgumentNullException reaches the caller, the transaction is over and earlier work
        /// done in it has been undone.
        /// </summary>
        public static AccountChart Insert(AccountChart entity, SqlConnection con, SqlTransaction transaction)
        {


            entity.BranchId = WorkContext.CurrentBranch.Id;
        
            AccountChart result = Procedures.SP_AccountChart_Insert(con, transaction, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn, entity.ModifiedOn, entity.IsActive, entity.IsHidden, entity.CanDelete);
            if (result == null)
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Joins the two behaviours above: the Id is written back on success, and a null result
        /// rolls back the transaction and throws.
        /// </summary>
        public static AccountChart Insert(ref AccountChart entity, SqlConnection con, SqlTransaction transaction)
        {


            entity.BranchId = WorkContext.CurrentBranch.Id;
        
            AccountChart result = Procedures.SP_AccountChart_Insert(con, transaction, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn, entity.ModifiedOn, entity.IsActive, entity.IsHidden, entity.CanDelete);
            if (result != null)
                entity.Id = result.Id;

            else
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }



        /// <summary>
        /// Inserts one entity at a time and keeps only non-null results, so the returned list can
        /// be shorter than the input and its positions need not match it. For example, with three
        /// entities where the second insert returns null, the result holds only the first and third
        /// rows.
        /// </summary>
        public static List<AccountChart> InsertRange(List<AccountChart> entities)
        {
            List<AccountChart> _Results = new List<AccountChart>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountChart result = Insert(entities[i]);
                if (result != null)
                    _Results.Add(result);
            }
            return _Results;
        }


        /// <summary>
        /// Writes each new Id back into entities[i] at the same index. For an entity whose insert
        /// returned null, the Id keeps its old value and nothing is added to the result.
        /// </summary>
        public static List<AccountChart> InsertRange(ref List<AccountChart> entities)
        {
            List<AccountChart> _Results = new List<AccountChart>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountChart result = Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Id = result.Id;
                    _Results.Add(result);
                }
            }
            return _Results;
        }



        /// <summary>
        /// No null check is needed, because Insert with a transaction throws on a null result. The
        /// first such failure ends the loop, rolls back the rows already inserted in this
        /// transaction, and returns no list.
        /// </summary>
        public static List<AccountChart> InsertRange(List<AccountChart> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<AccountChart> _Results = new List<AccountChart>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountChart result = Insert(entities[i], con, transaction);
                _Results.Add(result);
            }
            return _Results;
        }

        /// <summary>
        /// Like the overload above, but it also writes each new Id into entities[i]. result cannot
        /// be null here because Insert throws first.
        /// </summary>
        public static List<AccountChart> InsertRange(ref List<AccountChart> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<AccountChart> _Results = new List<AccountChart>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountChart result = Insert(entities[i], con, transaction);
                entities[i].Id = result.Id;
                _Results.Add(result);
            }
            return _Results;
        }



        /// <summary>
        /// Sends BranchId as it stands on the entity rather than restamping it from WorkContext as
        /// Insert does. A null result is returned to the caller as is.
        /// </summary>
        public static AccountChart Update(AccountChart entity)
        {
            return Procedures.SP_AccountChart_Update(entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn, entity.ModifiedOn, entity.IsActive, entity.IsHidden, entity.CanDelete);

        }

        /// <summary>
        /// A null result rolls back the caller's transaction and throws, so any later calls on that
        /// transaction come after a rollback.
        /// </summary>
        public static AccountChart Update(AccountChart entity, SqlConnection con, SqlTransaction transaction)
        {
            AccountChart result = Procedures.SP_AccountChart_Update(con, transaction, entity.Id, entity.Number, entity.Name, entity.Level, entity.AccountChartId, entity.BranchId, entity.IsParent, entity.IsDebit, entity.AllowCostCenter, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.Description, entity.CreatedOn, entity.ModifiedOn, entity.IsActive, entity.IsHidden, entity.CanDelete);
            if (result == null)
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }



        /// <summary>
        /// Returns true when the delete procedure returns null and false when it returns anything
        /// else.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_AccountChart_Delete(Id) == null;
        }

        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountChart_Delete(con, transaction, Id) == null;
        }


    }
}
