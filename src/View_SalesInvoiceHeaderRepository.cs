/*
 * Read-only access to sales invoice header rows: each public method passes a search object's
 * fields to a matching call on Procedures and returns its result as a list, a single row or a
 * count. Each operation has two overloads. One takes no connection. The other takes an open
 * SqlConnection and SqlTransaction so the read runs inside the caller's unit of work. The
 * System.Linq import supplies the FirstOrDefault extension applied to the lookup results.
 */
using System.Linq;

namespace  Z.Data
{
  
    public static class View_SalesInvoiceHeaderRepository
    {
        
        #region SelectAll
        public static System.Collections.Generic.List<Z.Data.Model.View_SalesInvoiceHeader> GetAll()
        {
            return Procedures.SP_View_SalesInvoiceHeader_SelectAll();
        }
        public static System.Collections.Generic.List<Z.Data.Model.View_SalesInvoiceHeader> GetAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // Only the transaction is passed by name; the connection goes first as a positional
            // argument, ahead of the transaction.
            return Procedures.SP_View_SalesInvoiceHeader_SelectAll(con, transaction: transaction);
        }
        #endregion

        #region Search
        public static System.Collections.Generic.List<Z.Data.Model.View_SalesInvoiceHeader> Search(Z.Data.sView_SalesInvoiceHeader entity)
        {
            // The filter fields go in this fixed order, with Date_From and Date_To as the two ends
            // of a date range. A new field on sView_SalesInvoiceHeader has no effect until it is
            // added here and in the five other calls in this file.
            return Procedures.SP_View_SalesInvoiceHeader_Select(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName);
        }
        public static System.Collections.Generic.List<Z.Data.Model.View_SalesInvoiceHeader> Search(Z.Data.sView_SalesInvoiceHeader entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_View_SalesInvoiceHeader_Select(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName);
        }
        #endregion

        #region FirstOrDefault
        public static Z.Data.Model.View_SalesInvoiceHeader FirstOrDefault(Z.Data.sView_SalesInvoiceHeader entity)
        {
            // Procedures returns a sequence here, and LINQ's FirstOrDefault takes its first
            // element. When nothing matches it yields the type's default (null for a class), so
            // callers must check the result.
            return Procedures.SP_View_SalesInvoiceHeader_FirstOrDefault(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName).FirstOrDefault();
        }
        public static Z.Data.Model.View_SalesInvoiceHeader FirstOrDefault(Z.Data.sView_SalesInvoiceHeader entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            return Procedures.SP_View_SalesInvoiceHeader_FirstOrDefault(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName).FirstOrDefault();
        }
        #endregion

        #region Count
        public static int Count(Z.Data.sView_SalesInvoiceHeader entity)
        {
            // Uses the same filter arguments as Search, in the same order, and returns the int
            // from Procedures unchanged.
            return Procedures.SP_View_SalesInvoiceHeader_Count(entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName);
        }
        public static int Count(Z.Data.sView_SalesInvoiceHeader entity, System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // Because the count runs on the caller's connection and transaction, it sees rows that
            // transaction has written but not yet committed.
            return Procedures.SP_View_SalesInvoiceHeader_Count(con, transaction, entity.Id, entity.CompanyId, entity.BranchId, entity.CustomerId, entity.Number, entity.Date_From, entity.Date_To, entity.TotalBefore, entity.DiscountFixed, entity.DiscountPercent, entity.TotalDiscount, entity.TotalAfter, entity.Note, entity.Paid, entity.IsFullPaid, entity.CustomerName);
        }
        #endregion
    }
   
}
