/*
 * Reads journal entry view rows through the stored-procedure wrappers in Procedures and offers no
 * insert, update or delete. Every operation comes as a pair: one overload that takes no
 * connection, and one that takes an open SqlConnection and SqlTransaction from the caller so the
 * query runs inside that caller's unit of work. Search, FirstOrDefault and Count unpack the same
 * filter fields from an sView_JournalEntry in the same fixed order. The procedure wrapper turns
 * those fields into a result list, or into a number for Count.
 */
namespace Z.Data
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::Z.Data.Model;

    /// <summary>
    /// Static and stateless, so the only shared context between calls is whatever connection and
    /// transaction the caller passes to the transactional overloads.
    /// </summary>
    public static class View_JournalEntryRepository {
        /// <summary>
        /// && Get All Entity && القيود اليومية
        /// </summary>
        public static List<View_JournalEntry> GetAll() 
{
            // This overload passes no connection, so how the connection is obtained and released
            // is left entirely to Procedures.
            return Procedures.SP_View_JournalEntry_SelectAll();
        }

        /// <summary>
        /// && Get All Entity && القيود اليومية
        /// </summary>
        public static List<View_JournalEntry> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            // Passing the caller's connection and transaction lets this read see rows written
            // earlier in the same uncommitted transaction. Committing or rolling back remains the
            // caller's job.
            return Procedures.SP_View_JournalEntry_SelectAll(con, transaction);
        }


        /// <summary>
        /// && Method Search && القيود اليومية
        /// </summary>
       public static List<View_JournalEntry> Search(sView_JournalEntry entity) 
{
            // Arguments are positional, so their order must match the wrapper's parameter list
            // exactly. Date_From and Date_To bound a date range rather than naming a single
            // column. A null entity throws NullReferenceException here, because each property is
            // read before any call is made.
            return Procedures.SP_View_JournalEntry_Select(entity.JournalEntryDetailID, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId, entity.TransactionId, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.Number, entity.CategoryNumber, entity.FinancialYearId, entity.IsAutomatic, entity.JournalEntryCategoryId, entity.Date_From, entity.Date_To, entity.TransactionActionType, entity.TransactionActionID, entity.CurrencyName, entity.ChartOfAccountNumber, entity.ChartOfAccountName, entity.AccountChartParentAccountId, entity.ChartOfAccountIsParent, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.IsDebit);
        }

        /// <summary>
        /// && Method Search && القيود اليومية
        /// </summary>
        public static List<View_JournalEntry> Search(sView_JournalEntry entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            // Same argument list as the connectionless Search with con and transaction placed
            // first. Adding a filter field means updating this list and the other five in the same
            // order.
            return Procedures.SP_View_JournalEntry_Select(con, transaction, entity.JournalEntryDetailID, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId, entity.TransactionId, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.Number, entity.CategoryNumber, entity.FinancialYearId, entity.IsAutomatic, entity.JournalEntryCategoryId, entity.Date_From, entity.Date_To, entity.TransactionActionType, entity.TransactionActionID, entity.CurrencyName, entity.ChartOfAccountNumber, entity.ChartOfAccountName, entity.AccountChartParentAccountId, entity.ChartOfAccountIsParent, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.IsDebit);
        }


        /// <summary>
        /// && Method  FirstOrDefault && القيود اليومية
        /// </summary>
       public static View_JournalEntry FirstOrDefault(sView_JournalEntry entity) 
{
            // FirstOrDefault here is the LINQ method applied to the list the procedure returns. It
            // yields the first row in the order the procedure produced, or null when no row
            // matches.
            return Procedures.SP_View_JournalEntry_FirstOrDefault (entity.JournalEntryDetailID, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId, entity.TransactionId, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.Number, entity.CategoryNumber, entity.FinancialYearId, entity.IsAutomatic, entity.JournalEntryCategoryId, entity.Date_From, entity.Date_To, entity.TransactionActionType, entity.TransactionActionID, entity.CurrencyName, entity.ChartOfAccountNumber, entity.ChartOfAccountName, entity.AccountChartParentAccountId, entity.ChartOfAccountIsParent, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.IsDebit).FirstOrDefault();
        }

        /// <summary>
        /// && Method  FirstOrDefault && القيود اليومية
        /// </summary>
        public static View_JournalEntry FirstOrDefault(sView_JournalEntry entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction) 
{
            // Same first-row-or-null rule as the connectionless overload, but the read runs inside
            // the caller's transaction.
            return Procedures.SP_View_JournalEntry_FirstOrDefault (con, transaction, entity.JournalEntryDetailID, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId, entity.TransactionId, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.Number, entity.CategoryNumber, entity.FinancialYearId, entity.IsAutomatic, entity.JournalEntryCategoryId, entity.Date_From, entity.Date_To, entity.TransactionActionType, entity.TransactionActionID, entity.CurrencyName, entity.ChartOfAccountNumber, entity.ChartOfAccountName, entity.AccountChartParentAccountId, entity.ChartOfAccountIsParent, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.IsDebit).FirstOrDefault();
        }


        /// <summary>
        /// && Method Count && القيود اليومية
        /// </summary>
        public static int Count(sView_JournalEntry entity) 
{
            // Count takes the same filter set as Search, so for the same data it describes the
            // rows Search would return. Keep the two argument lists in step when filters change.
            return Procedures.SP_View_JournalEntry_Count(entity.JournalEntryDetailID, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId, entity.TransactionId, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.Number, entity.CategoryNumber, entity.FinancialYearId, entity.IsAutomatic, entity.JournalEntryCategoryId, entity.Date_From, entity.Date_To, entity.TransactionActionType, entity.TransactionActionID, entity.CurrencyName, entity.ChartOfAccountNumber, entity.ChartOfAccountName, entity.AccountChartParentAccountId, entity.ChartOfAccountIsParent, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.IsDebit);
        }

        /// <summary>
        /// && Method Count && القيود اليومية
        /// </summary>
        public static int Count(sView_JournalEntry entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // Counts under the caller's connection and transaction, so rows inserted earlier in
            // that transaction are included.
            return Procedures.SP_View_JournalEntry_Count(con, transaction, entity.JournalEntryDetailID, entity.AccountChartId, entity.CurrencyId, entity.Description, entity.Debit, entity.Credit, entity.CurrencyValue, entity.AccountedDebit, entity.AccountedCredit, entity.CostCenterId, entity.JournalEntryHeaderId, entity.TransactionId, entity.CompanyId, entity.BranchId, entity.WorkFieldId, entity.Number, entity.CategoryNumber, entity.FinancialYearId, entity.IsAutomatic, entity.JournalEntryCategoryId, entity.Date_From, entity.Date_To, entity.TransactionActionType, entity.TransactionActionID, entity.CurrencyName, entity.ChartOfAccountNumber, entity.ChartOfAccountName, entity.AccountChartParentAccountId, entity.ChartOfAccountIsParent, entity.ShowInIncomeStatement, entity.ShowInBalanceSheet, entity.ShowInShortFinancialPosition, entity.IsDebit);
        }


    }
}
