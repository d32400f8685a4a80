/*
 * Maps calls onto SQL Server stored procedures for four record kinds (BankOut, Accessory,
 * DeviceType and DeviceModel). Each method builds a SqlParameter array from its arguments and
 * hands it, with the procedure name, to DbClass. Most operations come as a pair: one overload
 * takes no connection and leaves connection handling to DbClass, and the other takes a
 * SqlConnection and SqlTransaction so several calls can share one connection and commit or roll
 * back together. Reads go through ExecuteQuery and return typed lists, counts go through
 * ExecuteScalar cast to int, and writes go through ExecuteNonQuery typed to the record class. The
 * class holds no fields, so calls share no state here, and any required order comes only from the
 * caller's transaction.
 */
namespace Z.Data
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Data.SqlClient;
    using Z.Core.Db;
    using Z.Data.Model;

    public static partial class Procedures
    {
        #region Count            
        public static int SP_BankOut_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, string Number = null, string Note = null, int? VendorId = null, double? Money = null, string BankAccontNumber = null, string CheckNumber = null, string BankName = null)
        {
            // The (int) cast turns the procedure's single result value into the count. If DbClass
            // returns that value boxed, the cast succeeds only for an int, so a null or bigint
            // result throws instead of yielding zero. Each argument is passed as object so that
            // the (string, object) SqlParameter constructor is chosen, and a null nullable becomes
            // a null reference.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_BankOut_Count", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object)
                    , new SqlParameter("@Date_From", Date_From as object)
                    , new SqlParameter("@Date_To", Date_To as object)
                    , new SqlParameter("@Number", Number as object)
                    , new SqlParameter("@Note", Note as object)
                    , new SqlParameter("@VendorId", VendorId as object)
                    , new SqlParameter("@Money", Money as object)
                    , new SqlParameter("@BankAccontNumber", BankAccontNumber as object)
                    , new SqlParameter("@CheckNumber", CheckNumber as object)
                    , new SqlParameter("@BankName", BankName as object)
                });
        }
        #endregion Count

        #region Select_ByID        
        /// <summary>
        /// Looks up BankOut rows by the integer Id and returns them as a list rather than a single
        /// record. A caller that wants one record checks the list's count before taking the first
        /// element.
        /// </summary>
        public static List<BankOut> SP_BankOut_Select_ByID(int Id)
        {
            return DbClass.ExecuteQuery<BankOut>("SP_BankOut_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object)
                });
        }
        
        /// <summary>
        /// Runs the same lookup on the caller's connection inside the given transaction. This lets
        /// it see rows that the same transaction has written but not yet committed.
        /// </summary>
        public static List<BankOut> SP_BankOut_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteQuery<BankOut>(con, transaction, "SP_BankOut_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Select_ByID

        #region Insert        
        /// <summary>
        /// Inserts one BankOut row. Date is a non-nullable DateTime, and SqlParameter infers
        /// SqlDbType.DateTime for it. That type's range does not reach back to DateTime.MinValue,
        /// so passing default(DateTime) makes execution fail rather than store an empty date.
        /// </summary>
        public static BankOut SP_BankOut_Insert(DateTime Date, string Number, string Note, int VendorId, double Money, string BankAccontNumber, string CheckNumber, string BankName)
        {
            // SqlParameter infers SqlDbType.Float for the double Money value and NVarChar for the
            // strings. A null string sends no value, so the procedure's default is used rather
            // than a SQL NULL. If the procedure declares no default for that parameter, the call
            // fails with a missing-parameter error.
            return DbClass.ExecuteNonQuery<BankOut>("SP_BankOut_Insert", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Date", Date as object)
                    , new SqlParameter("@Number", Number as object)
                    , new SqlParameter("@Note", Note as object)
                    , new SqlParameter("@VendorId", VendorId as object)
                    , new SqlParameter("@Money", Money as object)
                    , new SqlParameter("@BankAccontNumber", BankAccontNumber as object)
                    , new SqlParameter("@CheckNumber", CheckNumber as object)                    
                    , new SqlParameter("@BankName", BankName as object)
                });
        }

        /// <summary>
        /// Transactional form of the insert. Pass the transaction that belongs to con, so the new
        /// row commits or rolls back together with the caller's other work. A later
        /// SP_BankOut_Count on the same transaction can count the row before it is committed.
        /// </summary>
        public static BankOut SP_BankOut_Insert(SqlConnection con, SqlTransaction transaction, DateTime Date, string Number, string Note, int VendorId, double Money, string BankAccontNumber, string CheckNumber, string BankName)
        {
            return DbClass.ExecuteNonQuery<BankOut>(con, transaction, "SP_BankOut_Insert", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Date", Date as object)
                    , new SqlParameter("@Number", Number as object)
                    , new SqlParameter("@Note", Note as object)
                    , new SqlParameter("@VendorId", VendorId as object)
                    , new SqlParameter("@Money", Money as object)
                    , new SqlParameter("@BankAccontNumber", BankAccontNumber as object)
                    , new SqlParameter("@CheckNumber", CheckNumber as object)                    
                    , new SqlParameter("@BankName", BankName as object)
                });
        }
        #endregion Insert

        #region Update        
        /// <summary>
        /// Takes Id plus the same values as the insert, in the same order, and sends every one of
        /// them to the update procedure. For a stored procedure call, SqlClient binds parameters by
        /// name, so the array order does not have to follow the procedure's declaration.
        /// </summary>
        public static BankOut SP_BankOut_Update(int Id, DateTime Date, string Number, string Note, int VendorId, double Money, string BankAccontNumber, string CheckNumber, string BankName)
        {
            return DbClass.ExecuteNonQuery<BankOut>("SP_BankOut_Update", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object)
                    , new SqlParameter("@Date", Date as object)
                    , new SqlParameter("@Number", Number as object)
                    , new SqlParameter("@Note", Note as object)
                    , new SqlParameter("@VendorId", VendorId as object)
                    , new SqlParameter("@Money", Money as object)
                    , new SqlParameter("@BankAccontNumber", BankAccontNumber as object)
                    , new SqlParameter("@CheckNumber", CheckNumber as object)                    
                    , new SqlParameter("@BankName", BankName as object)
                });
        }

        /// <summary>
        /// Use this form when the update must succeed or fail together with related writes on the
        /// same transaction. Nothing in this method commits or rolls back, so the caller still owns
        /// ending the transaction.
        /// </summary>
        public static BankOut SP_BankOut_Update(SqlConnection con, SqlTransaction transaction, int Id, DateTime Date, string Number, string Note, int VendorId, double Money, string BankAccontNumber, string CheckNumber, string BankName)
        {
            return DbClass.ExecuteNonQuery<BankOut>(con, transaction, "SP_BankOut_Update", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object)
                    , new SqlParameter("@Date", Date as object)
                    , new SqlParameter("@Number", Number as object)
                    , new SqlParameter("@Note", Note as object)
                    , new SqlParameter("@VendorId", VendorId as object)
                    , new SqlParameter("@Money", Money as object)
                    , new SqlParameter("@BankAccontNumber", BankAccontNumber as object)
                    , new SqlParameter("@CheckNumber", CheckNumber as object)                    
                    , new SqlParameter("@BankName", BankName as object)
                });
        }
        #endregion Update

        #region Delete        
        /// <summary>
        /// Sends only the Id to the delete procedure. This method adds no check of its own, so
        /// whether an Id that matches nothing is reported is left to the procedure and DbClass.
        /// </summary>
        public static BankOut SP_BankOut_Delete(int Id)
        {
            return DbClass.ExecuteNonQuery<BankOut>("SP_BankOut_Delete", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object) 
                });
        }

        /// <summary>
        /// Transactional delete. Run it on the same transaction as any dependent writes, so that a
        /// rollback undoes the delete together with them.
        /// </summary>
        public static BankOut SP_BankOut_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            return DbClass.ExecuteNonQuery<BankOut>(con, transaction, "SP_BankOut_Delete", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object) 
                });
        }
        #endregion Delete

        #region Select_All
        /// <summary>
        /// Reads every Accessory row. A null parameter array is handed to DbClass because no
        /// arguments are sent to this procedure.
        /// </summary>
        public static List<Accessory> SP_Accessory_SelectAll()
        {
            return DbClass.ExecuteQuery<Accessory>("SP_Accessory_SelectAll", CommandType.StoredProcedure, null);
        }
        #endregion Select_All

        #region Select        
        public static List<Accessory> SP_Accessory_Select(string Name = null, int? CategoryId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<Accessory>("SP_Accessory_Select", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// SelectAll on the caller's connection and transaction. Use it when the list must include
        /// rows inserted earlier in the same uncommitted transaction.
        /// </summary>
        public static List<Accessory> SP_Accessory_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<Accessory>(con, transaction, "SP_Accessory_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional Select with the same optional filters and defaults as the overload above.
        /// Named arguments let a caller skip Name and pass only CategoryId or Id.
        /// </summary>
        public static List<Accessory> SP_Accessory_Select(SqlConnection con, SqlTransaction transaction, string Name = null, int? CategoryId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<Accessory>(con, transaction, "SP_Accessory_Select", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Select

        #region FirstOrDefault        
        /// <summary>
        /// Takes the same filters as SP_Accessory_Select but calls the FirstOrDefault procedure.
        /// The result is still a List&lt;Accessory&gt;, so callers take the first element
        /// themselves after checking that the list has any.
        /// </summary>
        public static List<Accessory> SP_Accessory_FirstOrDefault(string Name = null, int? CategoryId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<Accessory>("SP_Accessory_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional form of FirstOrDefault. Unsent filters fall back to the procedure defaults
        /// exactly as in the connection-less overload.
        /// </summary>
        public static List<Accessory> SP_Accessory_FirstOrDefault(SqlConnection con, SqlTransaction transaction, string Name = null, int? CategoryId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<Accessory>(con, transaction, "SP_Accessory_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion FirstOrDefault

        #region Count            
        /// <summary>
        /// Counts Accessory rows for the same three filters as Select. Passing identical arguments
        /// to both gives a count and a list built from the same filter values. The same (int) cast
        /// rules as the BankOut count apply to the scalar result.
        /// </summary>
        public static int SP_Accessory_Count(string Name = null, int? CategoryId = null, long? Id = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Accessory_Count", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional count. Running it on the transaction that inserted or deleted rows lets
        /// the count reflect those uncommitted changes.
        /// </summary>
        public static int SP_Accessory_Count(SqlConnection con, SqlTransaction transaction, string Name = null, int? CategoryId = null, long? Id = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Accessory_Count", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Count

        #region Select_ByID        
        public static List<Accessory> SP_Accessory_Select_ByID(string Name)
        {
            return DbClass.ExecuteQuery<Accessory>("SP_Accessory_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                });
        }
        
        /// <summary>
        /// Same Name-keyed lookup, run on the caller's connection and transaction.
        /// </summary>
        public static List<Accessory> SP_Accessory_Select_ByID(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteQuery<Accessory>(con, transaction, "SP_Accessory_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                });
        }
        #endregion Select_ByID

        #region Insert        
        public static Accessory SP_Accessory_Insert(int CategoryId, long Id)
        {
            return DbClass.ExecuteNonQuery<Accessory>("SP_Accessory_Insert", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional insert with the same two parameters. It lets the insert and a follow-up
        /// SP_Accessory_Select_ByID or Count share one transaction.
        /// </summary>
        public static Accessory SP_Accessory_Insert(SqlConnection con, SqlTransaction transaction, int CategoryId, long Id)
        {
            return DbClass.ExecuteNonQuery<Accessory>(con, transaction, "SP_Accessory_Insert", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Insert

        #region Update        
        /// <summary>
        /// Sends Name, CategoryId and Id as plain inputs. The procedure decides which of them
        /// identifies the row and which carry new values.
        /// </summary>
        public static Accessory SP_Accessory_Update(string Name, int CategoryId, long Id)
        {
            return DbClass.ExecuteNonQuery<Accessory>("SP_Accessory_Update", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional update taking the same Name, CategoryId and Id. Pass the transaction that
        /// belongs to con.
        /// </summary>
        public static Accessory SP_Accessory_Update(SqlConnection con, SqlTransaction transaction, string Name, int CategoryId, long Id)
        {
            return DbClass.ExecuteNonQuery<Accessory>(con, transaction, "SP_Accessory_Update", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@CategoryId", CategoryId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Update

        #region Delete        
        public static Accessory SP_Accessory_Delete(string Name)
        {
            return DbClass.ExecuteNonQuery<Accessory>("SP_Accessory_Delete", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object) 
                });
        }

        /// <summary>
        /// Transactional delete keyed on Name. Pair it with other writes on the same transaction so
        /// a rollback undoes all of them.
        /// </summary>
        public static Accessory SP_Accessory_Delete(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteNonQuery<Accessory>(con, transaction, "SP_Accessory_Delete", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object) 
                });
        }
        #endregion Delete

        #region Select_All
        /// <summary>
        /// Reads every DeviceType row with no parameters, following the same pattern as the
        /// Accessory reads.
        /// </summary>
        public static List<DeviceType> SP_DeviceType_SelectAll()
        {
            return DbClass.ExecuteQuery<DeviceType>("SP_DeviceType_SelectAll", CommandType.StoredProcedure, null);
        }
        #endregion Select_All

        #region Select        
        public static List<DeviceType> SP_DeviceType_Select(string Name = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceType>("SP_DeviceType_Select", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional SelectAll for DeviceType. It sees rows the caller's transaction has
        /// written and not yet committed.
        /// </summary>
        public static List<DeviceType> SP_DeviceType_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<DeviceType>(con, transaction, "SP_DeviceType_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional Select with the same two optional filters. An argument left at null is not
        /// sent.
        /// </summary>
        public static List<DeviceType> SP_DeviceType_Select(SqlConnection con, SqlTransaction transaction, string Name = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceType>(con, transaction, "SP_DeviceType_Select", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Select

        #region FirstOrDefault        
        /// <summary>
        /// Same filters as SP_DeviceType_Select but calls the FirstOrDefault procedure. The result
        /// is returned as a list, so the caller picks the element it needs.
        /// </summary>
        public static List<DeviceType> SP_DeviceType_FirstOrDefault(string Name = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceType>("SP_DeviceType_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional FirstOrDefault. It behaves like the overload above but runs on the
        /// caller's connection.
        /// </summary>
        public static List<DeviceType> SP_DeviceType_FirstOrDefault(SqlConnection con, SqlTransaction transaction, string Name = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceType>(con, transaction, "SP_DeviceType_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion FirstOrDefault

        #region Count            
        /// <summary>
        /// Counts DeviceType rows for the Name and Id filters. The same (int) cast applies, so a
        /// null or non-int scalar result makes the call throw.
        /// </summary>
        public static int SP_DeviceType_Count(string Name = null, long? Id = null)
        {
            return (int)DbClass.ExecuteScalar("SP_DeviceType_Count", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional count for DeviceType, suited to checking a Name before inserting within
        /// one transaction.
        /// </summary>
        public static int SP_DeviceType_Count(SqlConnection con, SqlTransaction transaction, string Name = null, long? Id = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_DeviceType_Count", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Count

        #region Select_ByID        
        /// <summary>
        /// Looks DeviceType rows up by the Name string, sent as the only parameter, and returns
        /// them as a list.
        /// </summary>
        public static List<DeviceType> SP_DeviceType_Select_ByID(string Name)
        {
            return DbClass.ExecuteQuery<DeviceType>("SP_DeviceType_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                });
        }
        
        /// <summary>
        /// Name-keyed lookup on the caller's connection and transaction.
        /// </summary>
        public static List<DeviceType> SP_DeviceType_Select_ByID(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteQuery<DeviceType>(con, transaction, "SP_DeviceType_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                });
        }
        #endregion Select_ByID

        #region Insert        
        public static DeviceType SP_DeviceType_Insert(long Id)
        {
            return DbClass.ExecuteNonQuery<DeviceType>("SP_DeviceType_Insert", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional insert that sends only the caller-chosen Id.
        /// </summary>
        public static DeviceType SP_DeviceType_Insert(SqlConnection con, SqlTransaction transaction, long Id)
        {
            return DbClass.ExecuteNonQuery<DeviceType>(con, transaction, "SP_DeviceType_Insert", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Insert

        #region Update        
        public static DeviceType SP_DeviceType_Update(string Name, long Id)
        {
            return DbClass.ExecuteNonQuery<DeviceType>("SP_DeviceType_Update", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional update with the same two parameters. The caller commits or rolls back
        /// afterwards.
        /// </summary>
        public static DeviceType SP_DeviceType_Update(SqlConnection con, SqlTransaction transaction, string Name, long Id)
        {
            return DbClass.ExecuteNonQuery<DeviceType>(con, transaction, "SP_DeviceType_Update", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Update

        #region Delete        
        public static DeviceType SP_DeviceType_Delete(string Name)
        {
            return DbClass.ExecuteNonQuery<DeviceType>("SP_DeviceType_Delete", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object) 
                });
        }

        /// <summary>
        /// Transactional delete keyed on Name. Run it on the same transaction as related
        /// DeviceModel writes so they succeed or fail together.
        /// </summary>
        public static DeviceType SP_DeviceType_Delete(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteNonQuery<DeviceType>(con, transaction, "SP_DeviceType_Delete", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object) 
                });
        }
        #endregion Delete

        #region Select_All
        /// <summary>
        /// Reads every DeviceModel row, sending no parameters.
        /// </summary>
        public static List<DeviceModel> SP_DeviceModel_SelectAll()
        {
            return DbClass.ExecuteQuery<DeviceModel>("SP_DeviceModel_SelectAll", CommandType.StoredProcedure, null);
        }
        #endregion Select_All

        #region Select        
        public static List<DeviceModel> SP_DeviceModel_Select(string Name = null, long? DeviceTypeId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceModel>("SP_DeviceModel_Select", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@DeviceTypeId", DeviceTypeId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional SelectAll for DeviceModel. It includes rows inserted earlier in the same
        /// uncommitted transaction.
        /// </summary>
        public static List<DeviceModel> SP_DeviceModel_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            return DbClass.ExecuteQuery<DeviceModel>(con, transaction, "SP_DeviceModel_SelectAll", CommandType.StoredProcedure, null);
        }

        /// <summary>
        /// Transactional Select with the same three optional filters. Named arguments allow any
        /// subset of them.
        /// </summary>
        public static List<DeviceModel> SP_DeviceModel_Select(SqlConnection con, SqlTransaction transaction, string Name = null, long? DeviceTypeId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceModel>(con, transaction, "SP_DeviceModel_Select", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@DeviceTypeId", DeviceTypeId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Select

        #region FirstOrDefault        
        /// <summary>
        /// Same three filters as SP_DeviceModel_Select but calls the FirstOrDefault procedure. A
        /// list comes back, and the caller checks it before reading the first element.
        /// </summary>
        public static List<DeviceModel> SP_DeviceModel_FirstOrDefault(string Name = null, long? DeviceTypeId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceModel>("SP_DeviceModel_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@DeviceTypeId", DeviceTypeId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional FirstOrDefault for DeviceModel, run on the caller's connection.
        /// </summary>
        public static List<DeviceModel> SP_DeviceModel_FirstOrDefault(SqlConnection con, SqlTransaction transaction, string Name = null, long? DeviceTypeId = null, long? Id = null)
        {
            return DbClass.ExecuteQuery<DeviceModel>(con, transaction, "SP_DeviceModel_FirstOrDefault", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@DeviceTypeId", DeviceTypeId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion FirstOrDefault

        #region Count            
        /// <summary>
        /// Counts DeviceModel rows for Name, DeviceTypeId and Id. With only DeviceTypeId set, it
        /// counts against that one filter while the others take their procedure defaults.
        /// </summary>
        public static int SP_DeviceModel_Count(string Name = null, long? DeviceTypeId = null, long? Id = null)
        {
            return (int)DbClass.ExecuteScalar("SP_DeviceModel_Count", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@DeviceTypeId", DeviceTypeId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }

        /// <summary>
        /// Transactional count. Its result reflects uncommitted inserts and deletes made on the
        /// same transaction.
        /// </summary>
        public static int SP_DeviceModel_Count(SqlConnection con, SqlTransaction transaction, string Name = null, long? DeviceTypeId = null, long? Id = null)
        {
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_DeviceModel_Count", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                    , new SqlParameter("@DeviceTypeId", DeviceTypeId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Count

        #region Select_ByID        
        /// <summary>
        /// Looks DeviceModel rows up by the Name string alone and returns a list.
        /// </summary>
        public static List<DeviceModel> SP_DeviceModel_Select_ByID(string Name)
        {
            return DbClass.ExecuteQuery<DeviceModel>("SP_DeviceModel_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                });
        }
        
        /// <summary>
        /// Name-keyed lookup on the caller's connection and transaction.
        /// </summary>
        public static List<DeviceModel> SP_DeviceModel_Select_ByID(SqlConnection con, SqlTransaction transaction, string Name)
        {
            return DbClass.ExecuteQuery<DeviceModel>(con, transaction, "SP_DeviceModel_Select_ByID", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@Name", Name as object)
                });
        }
        #endregion Select_ByID

        #region Insert        
        /// <summary>
        /// Inserts a DeviceModel from DeviceTypeId and Id. This form takes no connection or
        /// transaction, so it cannot join a transaction the caller has open.
        /// </summary>
        public static DeviceModel SP_DeviceModel_Insert(long DeviceTypeId, long Id)
        {
            // Both values are non-nullable longs, so each is always sent as BigInt and neither can
            // fall back to a procedure default.
            return DbClass.ExecuteNonQuery<DeviceModel>("SP_DeviceModel_Insert", CommandType.StoredProcedure
                , new SqlParameter[] 
                { 
                    new SqlParameter("@DeviceTypeId", DeviceTypeId as object)
                    , new SqlParameter("@Id", Id as object)
                });
        }
        #endregion Insert
    }
}
