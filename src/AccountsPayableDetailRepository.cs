/*
 * Wraps the AccountsPayableDetail stored procedures, whose rows carry a vendor, a description,
 * debit and credit amounts, a date and a transaction id, keyed by a long Id. Reads filter on those
 * fields with a Date_From/Date_To pair, while inserts and updates send a single Date. Each call
 * comes with and without a caller's SqlConnection and SqlTransaction. In the transactional form, a
 * null result from Insert or Update rolls back that transaction and throws, so a null insert
 * partway through an InsertRange batch leaves the whole transaction rolled back.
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
    public static class AccountsPayableDetailRepository
    {



        public static List<AccountsPayableDetail> GetAll()
        {
            return Procedures.SP_AccountsPayableDetail_SelectAll();
        }


        public static List<AccountsPayableDetail> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountsPayableDetail_SelectAll(con, transaction);
        }

        /// <summary>
        /// Date is searched through a From/To pair, while Debit, Credit and the other fields go as
        /// single values. All of them are passed positionally in the procedure's order.
        /// </summary>
        public static List<Z.Data.Model.AccountsPayableDetail> Search(Z.Data.sAccountsPayableDetail entity)
        {
            return Procedures.SP_AccountsPayableDetail_Select(entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);
        }

        public static List<Z.Data.Model.AccountsPayableDetail> Search(Z.Data.sAccountsPayableDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountsPayableDetail_Select(con, transaction, entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);
        }
        /// <summary>
        /// Returns the first row, or null if the procedure returns none.
        /// </summary>
        public static AccountsPayableDetail FirstOrDefault(sAccountsPayableDetail entity)
        {
            return Procedures.SP_AccountsPayableDetail_FirstOrDefault(entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId).FirstOrDefault();
        }

        public static AccountsPayableDetail FirstOrDefault(sAccountsPayableDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountsPayableDetail_FirstOrDefault(con, transaction, entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId).FirstOrDefault();
        }

        /// <summary>
        /// Takes the same arguments in the same order as Search.
        /// </summary>
        public static int Count(sAccountsPayableDetail entity)
        {
            return Procedures.SP_AccountsPayableDetail_Count(entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);
        }

        public static int Count(sAccountsPayableDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountsPayableDetail_Count(con, transaction, entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date_From, entity.Date_To, entity.TransactionId);
        }



        /// <summary>
        /// The key is a long here, not an int. SingleOrDefault returns null for no match and throws
        /// if two or more rows come back.
        /// </summary>
        public static AccountsPayableDetail GetById(long id)
        {
            return Procedures.SP_AccountsPayableDetail_Select_ByID(id).SingleOrDefault();
        }

        public static AccountsPayableDetail GetById(long id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountsPayableDetail_Select_ByID(con, transaction, id).SingleOrDefault();
        }



        /// <summary>
        /// Id is not sent. The stored row comes back as the result and may be null, and this
        /// overload does not copy its Id into the argument.
        /// </summary>
        public static AccountsPayableDetail Insert(AccountsPayableDetail entity)
        {
            return Procedures.SP_AccountsPayableDetail_Insert(entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);

        }

    /// <summary>
    /// Copies the returned Id into the caller's entity only when a row comes back.
    /// </summary>
    public static AccountsPayableDetail Insert(ref AccountsPayableDetail entity)
        {
            AccountsPayableDetail result = Procedures.SP_AccountsPayableDetail_Insert(entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
            if (result != null)
                entity.Id = result.Id;
            return result;
        }

        /// <summary>
        /// A null result rolls back the caller's transaction and throws ArgumentNullException, so
        /// the caller receives a transaction that is already rolled back.
        /// </summary>
        public static AccountsPayableDetail Insert(AccountsPayableDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            AccountsPayableDetail result = Procedures.SP_AccountsPayableDetail_Insert(con, transaction, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
            if (result == null)
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }
        /// <summary>
        /// Writes the Id back on success, and rolls back and throws on a null result.
        /// </summary>
        public static AccountsPayableDetail Insert(ref AccountsPayableDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            AccountsPayableDetail result = Procedures.SP_AccountsPayableDetail_Insert(con, transaction, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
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
        /// Rows whose insert returned null are dropped, so three entries with one failure give a
        /// list of two whose positions no longer line up with the input.
        /// </summary>
        public static List<AccountsPayableDetail> InsertRange(List<AccountsPayableDetail> entities)
        {
            List<AccountsPayableDetail> _Results = new List<AccountsPayableDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountsPayableDetail result = Insert(entities[i]);
                if (result != null)
                    _Results.Add(result);
            }
            return _Results;
        }


        /// <summary>
        /// Sets entities[i].Id only for entries that were inserted. A failed entry keeps its old Id
        /// and is missing from the result.
        /// </summary>
        public static List<AccountsPayableDetail> InsertRange(ref List<AccountsPayableDetail> entities)
        {
            List<AccountsPayableDetail> _Results = new List<AccountsPayableDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountsPayableDetail result = Insert(entities[i]);
                if (result != null)
                {
                    entities[i].Id = result.Id;
                    _Results.Add(result);
                }
            }
            return _Results;
        }



        /// <summary>
        /// The transactional Insert throws on a null result, so no null check is needed. A failure
        /// stops the loop, and the rows inserted before it are undone with the rolled-back
        /// transaction.
        /// </summary>
        public static List<AccountsPayableDetail> InsertRange(List<AccountsPayableDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<AccountsPayableDetail> _Results = new List<AccountsPayableDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountsPayableDetail result = Insert(entities[i], con, transaction);
                _Results.Add(result);
            }
            return _Results;
        }

        /// <summary>
        /// Also writes each new Id into entities[i]. result is never null here because Insert
        /// throws first.
        /// </summary>
        public static List<AccountsPayableDetail> InsertRange(ref List<AccountsPayableDetail> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<AccountsPayableDetail> _Results = new List<AccountsPayableDetail>();
            for (int i = 0; i < entities.Count; i++)
            {
                AccountsPayableDetail result = Insert(entities[i], con, transaction);
                entities[i].Id = result.Id;
                _Results.Add(result);
            }
            return _Results;
        }



        /// <summary>
        /// Sends Id first, then the same fields as Insert. This form returns the procedure's result
        /// unchecked, which may be null.
        /// </summary>
        public static AccountsPayableDetail Update(AccountsPayableDetail entity)
        {
            return Procedures.SP_AccountsPayableDetail_Update(entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);

        }

        /// <summary>
        /// A null result rolls back the caller's transaction and throws.
        /// </summary>
        public static AccountsPayableDetail Update(AccountsPayableDetail entity, SqlConnection con, SqlTransaction transaction)
        {
            AccountsPayableDetail result = Procedures.SP_AccountsPayableDetail_Update(con, transaction, entity.Id, entity.VendorId, entity.Description, entity.Debit, entity.Credit, entity.Date, entity.TransactionId);
            if (result == null)
            {
                transaction.Rollback();
                
                throw new ArgumentNullException("data");
            }
            return result;
        }



        /// <summary>
        /// Returns true when the delete procedure returns null, and false otherwise.
        /// </summary>
        public static bool Delete(long Id)
        {
            return Procedures.SP_AccountsPayableDetail_Delete(Id) == null;
        }

        public static bool Delete(long Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_AccountsPayableDetail_Delete(con, transaction, Id) == null;
        }


    }
}
