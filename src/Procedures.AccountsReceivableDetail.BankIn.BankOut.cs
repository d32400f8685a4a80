/*
 * Wraps stored procedures for three record sets: accounts-receivable detail rows, bank-in records
 * keyed by customer, and bank-out records keyed by vendor. Each method turns its C# arguments into
 * named SqlParameter objects and makes a single DbClass call. Most operations come in pairs. One
 * overload leaves the connection to DbClass; the other runs on a caller-supplied SqlConnection and
 * SqlTransaction, so several calls can form one unit of work. Reads return lists of the model
 * types, counts cast a scalar to int, and writes return whatever DbClass.ExecuteNonQuery<T> yields
 * for the model type. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Z.Data.Model;
using Z.Core.Db;

namespace Z.Data
{
    public static partial class Procedures
    {
    #region AccountsReceivableDetailProc
        // 1-  Count  
        public static int SP_AccountsReceivableDetail_Count(SqlConnection con,SqlTransaction transaction,
             long? Id =null, int? CustomerId =null, string Description =null, double? Debit =null,
            double? Credit =null, DateTime? Date_From =null, DateTime? Date_To =null,
            long? TransactionId =null)
        {
        // Filters left at null become parameters with a null Value, which SqlClient does not send,
        // so the procedure's own default decides how an unset filter behaves. There is no @Date
        // filter; dates are filtered only through the Date_From and Date_To pair. If ExecuteScalar
        // hands back an object, the (int) cast is an unboxing conversion: a bigint, decimal or
        // null scalar throws instead of converting.
        return (int)DbClass.ExecuteScalar(con,transaction, "SP_AccountsReceivableDetail_Count", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Description",Description),
        new SqlParameter("@Debit",Debit),
        new SqlParameter("@Credit",Credit),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@TransactionId",TransactionId));
        }
        
        // 2-  Select by id
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_Select_ByID(long Id)
        {
        // Id is a long for this table, while BankIn uses int ids. The result is a list even for
        // one id, so a caller wanting a single record reads the first element after checking the
        // list has one.
        return DbClass.ExecuteQuery<AccountsReceivableDetail>( "SP_AccountsReceivableDetail_Select_ByID", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }

        // 3-  Select by id ByConnection
        public static List<AccountsReceivableDetail> SP_AccountsReceivableDetail_Select_ByID(SqlConnection con,SqlTransaction transaction,long Id)
        {
        // The query is the same as above but runs on the caller's connection. Once a transaction
        // has been begun on con, SqlClient rejects commands on that connection that are not
        // enlisted in it. The transaction passed here should therefore be the one begun on con.
        return DbClass.ExecuteQuery<AccountsReceivableDetail>(con ,  transaction , "SP_AccountsReceivableDetail_Select_ByID", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }
        
        
        // 4- Insert
        public static AccountsReceivableDetail SP_AccountsReceivableDetail_Insert(int CustomerId,string Description,double Debit,double Credit,DateTime Date,long TransactionId)
        {
        // The signature requires every column, but Description can still arrive as null. A null
        // Value is left out of the call, so the procedure then needs a default for @Description or
        // the server rejects it. Debit and Credit are doubles, so an amount such as 10.10 travels
        // as the nearest binary double, not an exact decimal.
        return DbClass.ExecuteNonQuery<AccountsReceivableDetail>("SP_AccountsReceivableDetail_Insert", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Description",Description),
        new SqlParameter("@Debit",Debit),
        new SqlParameter("@Credit",Credit),
        new SqlParameter("@Date",Date),
        new SqlParameter("@TransactionId",TransactionId));
        }

         // 5- Insert ByConnection
        public static AccountsReceivableDetail SP_AccountsReceivableDetail_Insert(SqlConnection con,SqlTransaction transaction,int CustomerId,string Description,double Debit,double Credit,DateTime Date,long TransactionId)
        {
        // Running the insert on the caller's transaction lets the caller roll it back together
        // with related writes if a later step fails.
        return DbClass.ExecuteNonQuery<AccountsReceivableDetail>(con ,  transaction , "SP_AccountsReceivableDetail_Insert", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Description",Description),
        new SqlParameter("@Debit",Debit),
        new SqlParameter("@Credit",Credit),
        new SqlParameter("@Date",Date),
        new SqlParameter("@TransactionId",TransactionId));
        }
        
        
        // 6 - Update
        public static AccountsReceivableDetail SP_AccountsReceivableDetail_Update(long Id,int CustomerId,string Description,double Debit,double Credit,DateTime Date,long TransactionId)
        {
        // All six column values plus @Id are required arguments. Fields the caller means to keep
        // must be re-supplied, typically from a row read first with
        // SP_AccountsReceivableDetail_Select_ByID.
        return DbClass.ExecuteNonQuery<AccountsReceivableDetail>("SP_AccountsReceivableDetail_Update", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Description",Description),
        new SqlParameter("@Debit",Debit),
        new SqlParameter("@Credit",Credit),
        new SqlParameter("@Date",Date),
        new SqlParameter("@TransactionId",TransactionId));
        }

        // 7 - Update ByConnection
        public static AccountsReceivableDetail SP_AccountsReceivableDetail_Update(SqlConnection con,SqlTransaction transaction,long Id,int CustomerId,string Description,double Debit,double Credit,DateTime Date,long TransactionId)
        {
        // Reading the row with the ByConnection Select_ByID on the same transaction before this
        // update keeps the read and the write in one unit of work.
        return DbClass.ExecuteNonQuery<AccountsReceivableDetail>(con ,  transaction , "SP_AccountsReceivableDetail_Update", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Description",Description),
        new SqlParameter("@Debit",Debit),
        new SqlParameter("@Credit",Credit),
        new SqlParameter("@Date",Date),
        new SqlParameter("@TransactionId",TransactionId));
        }
        
        
        // 8- Delete
        public static AccountsReceivableDetail SP_AccountsReceivableDetail_Delete(long Id)
        {
        // Only @Id is sent. What the returned AccountsReceivableDetail holds after a delete is
        // decided by DbClass.ExecuteNonQuery<T>, not here.
        return DbClass.ExecuteNonQuery<AccountsReceivableDetail>("SP_AccountsReceivableDetail_Delete", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }

        // 9- Delete ByConnection
        public static AccountsReceivableDetail SP_AccountsReceivableDetail_Delete(SqlConnection con ,SqlTransaction transaction,long Id)
        {
        // Use this form when the delete must commit or roll back together with other writes made
        // on con.
        return DbClass.ExecuteNonQuery<AccountsReceivableDetail>(con ,  transaction , "SP_AccountsReceivableDetail_Delete", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }
        #endregion
    #region BankInProc
        // 1-  SelectAll  
        public static List<BankIn> SP_BankIn_SelectAll()
        {
        // The literal null is passed where the parameter list goes, so DbClass receives a null
        // array, not an empty one, for this argument-free call.
        return DbClass.ExecuteQuery<BankIn>( "SP_BankIn_SelectAll", System.Data.CommandType.StoredProcedure,
        null);
        }
        
        // 2-  Select  
        public static List<BankIn> SP_BankIn_Select(int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, int? CustomerId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null, string Note =null)
        {
        // All ten filters are optional and can be named. SP_BankIn_Select(CustomerId: 5) sends
        // @CustomerId = 5 plus nine null-valued parameters, which SqlClient omits, so the
        // procedure's defaults govern the unset ones. These typed arguments cannot carry
        // DBNull.Value, so a caller cannot ask for SQL NULL explicitly through them.
        return DbClass.ExecuteQuery<BankIn>( "SP_BankIn_Select", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }

        // 3- SelectAll  ByConnection
        public static List<BankIn> SP_BankIn_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
        // As with the parameterless SelectAll, a null array stands for "no parameters". Reading on
        // the caller's transaction shows rows that transaction has written but not yet committed.
        return DbClass.ExecuteQuery<BankIn>(con ,  transaction , "SP_BankIn_SelectAll", System.Data.CommandType.StoredProcedure,
        null);
        }
        
        // 4- Select  ByConnection
        public static List<BankIn> SP_BankIn_Select(SqlConnection con,SqlTransaction transaction,int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, int? CustomerId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null, string Note =null)
        {
        // The filters after con and transaction keep the same order as the parameterless Select. A
        // positional call can switch overloads just by prepending the connection and transaction.
        return DbClass.ExecuteQuery<BankIn>(con ,  transaction , "SP_BankIn_Select", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }
        
        // 5- FirstOrDefault  
        public static List<BankIn> SP_BankIn_FirstOrDefault(int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, int? CustomerId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null, string Note =null)
        {
        // Goes through the same ExecuteQuery path and ten filters as Select and returns a
        // List<BankIn>. How many rows come back is up to the procedure, so a caller wanting one
        // record takes the first element after checking Count.
        return DbClass.ExecuteQuery<BankIn>( "SP_BankIn_FirstOrDefault", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }

        // 6- FirstOrDefault  ByConnection
        public static List<BankIn> SP_BankIn_FirstOrDefault(SqlConnection con,SqlTransaction transaction,int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, int? CustomerId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null, string Note =null)
        {
        // Transactional form of the lookup above, with the same filter order and null handling.
        return DbClass.ExecuteQuery<BankIn>(con ,  transaction , "SP_BankIn_FirstOrDefault", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }
        
        // 7-  Count  
        public static int SP_BankIn_Count(int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, int? CustomerId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null, string Note =null)
        {
        // Takes exactly the filters Select takes, so a count and the matching rows can be fetched
        // with identical arguments. The unboxing caveat from the detail count applies: the scalar
        // must be an int.
        return (int)DbClass.ExecuteScalar( "SP_BankIn_Count", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }

         // 8-  Count  ByConnection
        public static int SP_BankIn_Count(SqlConnection con, SqlTransaction transaction,int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, int? CustomerId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null, string Note =null)
        {
        // Counting on the caller's transaction includes that transaction's own inserts. With three
        // committed rows matching and one more added by SP_BankIn_Insert on the same transaction,
        // this returns 3 + 1 = 4.
        return (int)DbClass.ExecuteScalar(con ,  transaction , "SP_BankIn_Count", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }
        
        
        // 9-  Select by id
        public static List<BankIn> SP_BankIn_Select_ByID(int Id)
        {
        // BankIn ids are int here, while the detail table uses long. A long id needs a narrowing
        // cast before it fits this signature.
        return DbClass.ExecuteQuery<BankIn>( "SP_BankIn_Select_ByID", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }

        // 10-  Select by id ByConnection
        public static List<BankIn> SP_BankIn_Select_ByID(SqlConnection con,SqlTransaction transaction,int Id)
        {
        // Same lookup on the caller's connection and transaction, so it can read a row inserted
        // earlier in that transaction.
        return DbClass.ExecuteQuery<BankIn>(con ,  transaction , "SP_BankIn_Select_ByID", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }
        
        
        // 11- Insert
        public static BankIn SP_BankIn_Insert(DateTime Date,string Number,int CustomerId,double Money,string BankAccontNumber,string CheckNumber,string BankName,string Note)
        {
        // The eight values go in a fixed C# order: Date, Number, CustomerId, Money, the three bank
        // fields, then Note. With CommandType.StoredProcedure, SqlClient binds by parameter name.
        // A name that does not match the procedure's, including the spelling BankAccontNumber,
        // fails at the server rather than shifting values into other columns.
        return DbClass.ExecuteNonQuery<BankIn>("SP_BankIn_Insert", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Date",Date),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }

         // 12- Insert ByConnection
        public static BankIn SP_BankIn_Insert(SqlConnection con,SqlTransaction transaction,DateTime Date,string Number,int CustomerId,double Money,string BankAccontNumber,string CheckNumber,string BankName,string Note)
        {
        // Connection form of the insert, for writing a bank-in record in the same unit of work as
        // other changes, such as detail rows.
        return DbClass.ExecuteNonQuery<BankIn>(con ,  transaction , "SP_BankIn_Insert", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Date",Date),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }
        
        
        // 13 - Update
        public static BankIn SP_BankIn_Update(int Id,DateTime Date,string Number,int CustomerId,double Money,string BankAccontNumber,string CheckNumber,string BankName,string Note)
        {
        // Id comes first, then the same eight values as Insert in the same order, so an update
        // call is an insert call with the id prepended. Every field must be passed, including
        // those that are unchanged.
        return DbClass.ExecuteNonQuery<BankIn>("SP_BankIn_Update", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date",Date),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }

        // 14 - Update ByConnection
        public static BankIn SP_BankIn_Update(SqlConnection con,SqlTransaction transaction,int Id,DateTime Date,string Number,int CustomerId,double Money,string BankAccontNumber,string CheckNumber,string BankName,string Note)
        {
        // Transactional update. Each argument is required, so values the caller keeps must be read
        // first, for example with the ByConnection Select_ByID on the same transaction.
        return DbClass.ExecuteNonQuery<BankIn>(con ,  transaction , "SP_BankIn_Update", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date",Date),
        new SqlParameter("@Number",Number),
        new SqlParameter("@CustomerId",CustomerId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName),
        new SqlParameter("@Note",Note));
        }
        
        
        // 15- Delete
        public static BankIn SP_BankIn_Delete(int Id)
        {
        // Sends only @Id. The returned BankIn is whatever DbClass.ExecuteNonQuery<T> builds from
        // the call.
        return DbClass.ExecuteNonQuery<BankIn>("SP_BankIn_Delete", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }

        // 16- Delete ByConnection
        public static BankIn SP_BankIn_Delete(SqlConnection con ,SqlTransaction transaction,int Id)
        {
        // Use this delete when it has to commit or roll back together with other writes on con.
        return DbClass.ExecuteNonQuery<BankIn>(con ,  transaction , "SP_BankIn_Delete", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id));
        }
        #endregion
    #region BankOutProc
        // 1-  SelectAll  
        public static List<BankOut> SP_BankOut_SelectAll()
        {
        // As with BankIn, the literal null reaches DbClass as a null parameter array.
        return DbClass.ExecuteQuery<BankOut>( "SP_BankOut_SelectAll", System.Data.CommandType.StoredProcedure,
        null);
        }
        
        // 2-  Select  
        public static List<BankOut> SP_BankOut_Select(int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, string Note =null, int? VendorId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null)
        {
        // The filter order differs from BankIn: Note is fifth, right after Number, and VendorId
        // replaces CustomerId. Named arguments avoid mix-ups. With positional ones, the differing
        // types usually stop the build, since an int id in fifth place does not convert to the
        // string Note.
        return DbClass.ExecuteQuery<BankOut>( "SP_BankOut_Select", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@Note",Note),
        new SqlParameter("@VendorId",VendorId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName));
        }

        // 3- SelectAll  ByConnection
        public static List<BankOut> SP_BankOut_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
        // Runs on the caller's transaction, so bank-out rows written but not yet committed there
        // are included.
        return DbClass.ExecuteQuery<BankOut>(con ,  transaction , "SP_BankOut_SelectAll", System.Data.CommandType.StoredProcedure,
        null);
        }
        
        // 4- Select  ByConnection
        public static List<BankOut> SP_BankOut_Select(SqlConnection con,SqlTransaction transaction,int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, string Note =null, int? VendorId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null)
        {
        // Same BankOut filter order as the parameterless Select, with con and transaction
        // prepended.
        return DbClass.ExecuteQuery<BankOut>(con ,  transaction , "SP_BankOut_Select", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@Note",Note),
        new SqlParameter("@VendorId",VendorId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName));
        }
        
        // 5- FirstOrDefault  
        public static List<BankOut> SP_BankOut_FirstOrDefault(int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, string Note =null, int? VendorId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null)
        {
        // Goes through the ExecuteQuery path with the BankOut filters and returns a List<BankOut>.
        // The procedure sets how many rows come back, so a caller wanting one record checks Count
        // before reading element 0.
        return DbClass.ExecuteQuery<BankOut>( "SP_BankOut_FirstOrDefault", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@Note",Note),
        new SqlParameter("@VendorId",VendorId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName));
        }

        // 6- FirstOrDefault  ByConnection
        public static List<BankOut> SP_BankOut_FirstOrDefault(SqlConnection con,SqlTransaction transaction,int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, string Note =null, int? VendorId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null)
        {
        // Transactional form of the lookup above, with identical filter order and null handling.
        return DbClass.ExecuteQuery<BankOut>(con ,  transaction , "SP_BankOut_FirstOrDefault", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@Note",Note),
        new SqlParameter("@VendorId",VendorId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName));
        }
        
        // 7-  Count  
        public static int SP_BankOut_Count(int? Id =null, DateTime? Date_From =null, DateTime? Date_To =null, string Number =null, string Note =null, int? VendorId =null, double? Money =null, string BankAccontNumber =null, string CheckNumber =null, string BankName =null)
        {
        // Takes the same ten filters in the BankOut order as Select, so a count lines up with a
        // select made with the same arguments. As elsewhere, the (int) cast requires the scalar to
        // be an int.
        return (int)DbClass.ExecuteScalar( "SP_BankOut_Count", System.Data.CommandType.StoredProcedure,
        new SqlParameter("@Id",Id),
        new SqlParameter("@Date_From",Date_From),
        new SqlParameter("@Date_To",Date_To),
        new SqlParameter("@Number",Number),
        new SqlParameter("@Note",Note),
        new SqlParameter("@VendorId",VendorId),
        new SqlParameter("@Money",Money),
        new SqlParameter("@BankAccontNumber",BankAccontNumber),
        new SqlParameter("@CheckNumber",CheckNumber),
        new SqlParameter("@BankName",BankName));
        }
    #endregion
    }

}
