/*
 * Wraps stored procedures behind static methods of the partial Procedures class, grouped by table.
 * DepositswithdrawalsOwner and DepositswithdrawalsOwnerType get count, select, insert, update and
 * delete calls, and Employee gets SelectAll and a filtered Select. Each method packs its arguments
 * into SqlParameter objects named after the procedure's parameters. It hands them, with the
 * procedure name and CommandType.StoredProcedure, to Z.Core.Db.DbClass, whose ExecuteScalar,
 * ExecuteQuery<T> or ExecuteNonQuery<T> runs the call and builds the result. Most calls come in
 * pairs: one form without a connection, and one that takes the caller's SqlConnection and
 * SqlTransaction so the same pair can be handed to several calls. No fields or shared state exist
 * here, so the methods need no set calling order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Z.Core.Db;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>
    /// Generic class of procedures for the tables generated from Code Generator
    /// </summary>
    public static partial class Procedures
    {
        #region DepositswithdrawalsOwner
        #region public static methods
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Count
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Date_From"></param>
        /// <param name="Date_To"></param>
        /// <param name="Amount"></param>
        /// <param name="DepositswithdrawalsOwnerTypeId"></param>
        /// <param name="Description"></param>
        /// <param name="Number"></param>
        public static int SP_DepositswithdrawalsOwner_Count(int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, int? DepositswithdrawalsOwnerTypeId = null, string Description = null, string Number = null)
        {
            // Every filter defaults to null, so a caller names only the ones it wants, e.g.
            // SP_DepositswithdrawalsOwner_Count(Amount: 50.0). All seven parameters are still
            // built, the unnamed ones carrying null values. The date is filtered through a
            // Date_From/Date_To pair, unlike Insert and Update, which take a single Date. The
            // scalar is cast straight to int with no check here, so the count depends on the
            // procedure returning a value that converts to int.
            return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_DepositswithdrawalsOwner_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@DepositswithdrawalsOwnerTypeId", DepositswithdrawalsOwnerTypeId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@Number", Number)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Count
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Date_From"></param>
        /// <param name="Date_To"></param>
        /// <param name="Amount"></param>
        /// <param name="DepositswithdrawalsOwnerTypeId"></param>
        /// <param name="Description"></param>
        /// <param name="Number"></param>
        public static int SP_DepositswithdrawalsOwner_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, DateTime? Date_From = null, DateTime? Date_To = null, double? Amount = null, int? DepositswithdrawalsOwnerTypeId = null, string Description = null, string Number = null)
        {
            // Same call as the overload above, run with the caller's con and transaction, which
            // this method only passes along. Opening, committing and disposing them stay with the
            // caller. SqlClient requires the transaction to belong to con whenever a command runs
            // on a connection with a pending local transaction. Parameter names match the
            // connectionless form, so a change to the procedure's signature has to be made in both
            // overloads.
            return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_DepositswithdrawalsOwner_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date_From", Date_From),
                new SqlParameter("@Date_To", Date_To),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@DepositswithdrawalsOwnerTypeId", DepositswithdrawalsOwnerTypeId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@Number", Number)
            );
        }

        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Select_ByID
        /// </summary>
        /// <param name="Id"></param>
        public static List<DepositswithdrawalsOwner> SP_DepositswithdrawalsOwner_Select_ByID(int Id)
        {
            // Id is a plain int variable, so new SqlParameter("@Id", Id) binds to the (string,
            // object) constructor and sends the value. Only a constant 0 literal would convert to
            // SqlDbType and pick the other constructor, leaving the parameter without a value. The
            // method returns the whole list from ExecuteQuery<DepositswithdrawalsOwner>, so a
            // caller wanting one row takes the first element itself and checks for no rows.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwner>("SP_DepositswithdrawalsOwner_Select_ByID", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Select_ByID
        /// </summary>
        /// <param name="Id"></param>
        public static List<DepositswithdrawalsOwner> SP_DepositswithdrawalsOwner_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Transactional twin of the lookup above, with the same single @Id parameter. A caller
            // can pass the same con and transaction it used for an earlier insert or update in its
            // own unit of work. Nothing here checks that con is open or that transaction is set;
            // those conditions are left to DbClass and SqlClient.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwner>(con, transaction, "SP_DepositswithdrawalsOwner_Select_ByID", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Insert
        /// </summary>
        /// <param name="Date"></param>
        /// <param name="Amount"></param>
        /// <param name="DepositswithdrawalsOwnerTypeId"></param>
        /// <param name="Description"></param>
        /// <param name="Number"></param>
        public static DepositswithdrawalsOwner SP_DepositswithdrawalsOwner_Insert(DateTime Date, double Amount, int DepositswithdrawalsOwnerTypeId, string Description, string Number)
        {
            // Takes every column but Id, which is absent from the parameter list, so the key is
            // assigned by the procedure or the table. Date is one DateTime here, while Count
            // filters on a Date_From/Date_To range. Values go as given: the method does not check
            // Amount's sign or Description's length, and a null Description or Number is passed as
            // a parameter with a null value. The returned DepositswithdrawalsOwner is whatever
            // ExecuteNonQuery<T> builds.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwner>("SP_DepositswithdrawalsOwner_Insert",
                CommandType.StoredProcedure,
                new SqlParameter("@Date", Date),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@DepositswithdrawalsOwnerTypeId", DepositswithdrawalsOwnerTypeId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@Number", Number)
            );
        }
		/// <summary>
		/// Execute procedure SP_DepositswithdrawalsOwner_Insert
		/// </summary>
		/// <param name="Date"></param>
		/// <param name="Amount"></param>
		/// <param name="DepositswithdrawalsOwnerTypeId"></param>
		/// <param name="Description"></param>
		/// <param name="Number"></param>
		public static DepositswithdrawalsOwner SP_DepositswithdrawalsOwner_Insert(SqlConnection con, SqlTransaction transaction, DateTime Date, double Amount, int DepositswithdrawalsOwnerTypeId, string Description, string Number)
        {
            // Same parameters as the connectionless Insert, with con and transaction first.
            // SqlParameter infers each SQL type from the value's runtime type: Amount goes as
            // Float, Date as DateTime and DepositswithdrawalsOwnerTypeId as Int. Changing a C#
            // parameter type here therefore changes the type sent to the procedure.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwner>(con, transaction, "SP_DepositswithdrawalsOwner_Insert", 
                CommandType.StoredProcedure,
                new SqlParameter("@Date", Date),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@DepositswithdrawalsOwnerTypeId", DepositswithdrawalsOwnerTypeId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@Number", Number)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Update
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Date"></param>
        /// <param name="Amount"></param>
        /// <param name="DepositswithdrawalsOwnerTypeId"></param>
        /// <param name="Description"></param>
        /// <param name="Number"></param>
        public static DepositswithdrawalsOwner SP_DepositswithdrawalsOwner_Update(int Id, DateTime Date, double Amount, int DepositswithdrawalsOwnerTypeId, string Description, string Number)
        {
            // Every column value is required and sent along with @Id, and no argument can be left
            // out. To change one field, a caller first reads the row, for example with
            // SP_DepositswithdrawalsOwner_Select_ByID, and passes the other values back unchanged.
            // The same SqlParameter type inference applies as for Insert.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwner>("SP_DepositswithdrawalsOwner_Update",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@DepositswithdrawalsOwnerTypeId", DepositswithdrawalsOwnerTypeId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@Number", Number)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Update
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Date"></param>
        /// <param name="Amount"></param>
        /// <param name="DepositswithdrawalsOwnerTypeId"></param>
        /// <param name="Description"></param>
        /// <param name="Number"></param>
        public static DepositswithdrawalsOwner SP_DepositswithdrawalsOwner_Update(SqlConnection con, SqlTransaction transaction, int Id, DateTime Date, double Amount, int DepositswithdrawalsOwnerTypeId, string Description, string Number)
        {
            // Takes con and transaction ahead of the row values. A caller pairing a read by
            // Select_ByID with this update can give both calls the same con and transaction.
            // Parameter names must stay in step with the connectionless Update and with the
            // procedure's own parameter names.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwner>(con, transaction, "SP_DepositswithdrawalsOwner_Update", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Date", Date),
                new SqlParameter("@Amount", Amount),
                new SqlParameter("@DepositswithdrawalsOwnerTypeId", DepositswithdrawalsOwnerTypeId),
                new SqlParameter("@Description", Description),
                new SqlParameter("@Number", Number)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Delete
        /// </summary>
        /// <param name="Id"></param>
        public static DepositswithdrawalsOwner SP_DepositswithdrawalsOwner_Delete(int Id)
        {
            // Only @Id is sent. The return type mirrors Insert and Update, a
            // DepositswithdrawalsOwner from ExecuteNonQuery<T>, even though the only input is a
            // key. What that object holds is decided by DbClass, not by this method.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwner>("SP_DepositswithdrawalsOwner_Delete",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwner_Delete
        /// </summary>
        /// <param name="Id"></param>
        public static DepositswithdrawalsOwner SP_DepositswithdrawalsOwner_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // con and transaction are only forwarded. Id, being a variable, binds to the (string,
            // object) SqlParameter constructor here just as in the lookups.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwner>(con, transaction, "SP_DepositswithdrawalsOwner_Delete", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        #endregion
        #endregion

        #region DepositswithdrawalsOwnerType
        #region public static methods
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_SelectAll
        /// </summary>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_SelectAll()
        {
            // The literal null takes the place of the parameter list, so DbClass receives no
            // SqlParameter objects and the procedure gets no arguments. The rows that come back
            // are mapped to DepositswithdrawalsOwnerType by ExecuteQuery<T>.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>("SP_DepositswithdrawalsOwnerType_SelectAll",
                CommandType.StoredProcedure,
                null
            );
        }

        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Select
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_Select(int? Id = null, string Name = null)
        {
            // Both filters are optional, and Select() with no arguments still builds @Id and @Name
            // with null values. SelectAll, by contrast, builds no parameters at all. Which rows a
            // null filter matches is decided by the procedure.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>("SP_DepositswithdrawalsOwnerType_Select",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_SelectAll
        /// </summary>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Connection-bound SelectAll, where null again replaces the parameter list. This
            // overload takes two arguments and the other takes none, so SelectAll() and
            // SelectAll(con, transaction) cannot resolve to each other.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>(con, transaction, "SP_DepositswithdrawalsOwnerType_SelectAll", 
                CommandType.StoredProcedure,
                null
            );
        }

        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Select
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            // Filtered Select on the caller's connection and transaction. The optional Id and Name
            // follow con and transaction, so they can be named. For example,
            // SP_DepositswithdrawalsOwnerType_Select(con, tx, Name: "X") builds @Id with a null
            // value and @Name with "X".
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>(con, transaction, "SP_DepositswithdrawalsOwnerType_Select", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_FirstOrDefault
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_FirstOrDefault(int? Id = null, string Name = null)
        {
            // The method returns the full List from ExecuteQuery<T>; it does not cut it to one
            // element or supply a default. Any narrowing to a single row happens in the procedure
            // or in the caller, e.g. with LINQ's FirstOrDefault on the result.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>("SP_DepositswithdrawalsOwnerType_FirstOrDefault",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_FirstOrDefault
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            // Transaction-bound form of FirstOrDefault with the same two optional filters. Like
            // its twin it hands back a List, so a caller inside a transaction still takes the
            // first element itself.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>(con, transaction, "SP_DepositswithdrawalsOwnerType_FirstOrDefault", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Count
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static int SP_DepositswithdrawalsOwnerType_Count(int? Id = null, string Name = null)
        {
            // Takes the same optional @Id and @Name filters as Select, built the same way, with
            // null values for filters left out. The scalar is cast straight to int with no check
            // of its own, so the result relies on the procedure returning a value that converts to
            // int.
            return (int)Z.Core.Db.DbClass.ExecuteScalar("SP_DepositswithdrawalsOwnerType_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Count
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static int SP_DepositswithdrawalsOwnerType_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null)
        {
            // Same filters and int cast as the connectionless Count. con and transaction come
            // first and the optional filters follow, so a caller can give just one filter by name,
            // e.g. Name: "X".
            return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction, "SP_DepositswithdrawalsOwnerType_Count",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }

        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Select_ByID
        /// </summary>
        /// <param name="Id"></param>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_Select_ByID(int Id)
        {
            // Id is a required int here rather than the int? used by Select, so a null key cannot
            // reach this procedure. The result is still a List, so the caller picks the row out.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>("SP_DepositswithdrawalsOwnerType_Select_ByID", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Select_ByID
        /// </summary>
        /// <param name="Id"></param>
        public static List<DepositswithdrawalsOwnerType> SP_DepositswithdrawalsOwnerType_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Transactional lookup by key. The single @Id parameter is built exactly as in the
            // connectionless form, with con and transaction only forwarded.
            return Z.Core.Db.DbClass.ExecuteQuery<DepositswithdrawalsOwnerType>(con, transaction, "SP_DepositswithdrawalsOwnerType_Select_ByID", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Insert
        /// </summary>
        /// <param name="Name"></param>
        public static DepositswithdrawalsOwnerType SP_DepositswithdrawalsOwnerType_Insert(string Name)
        {
            // Only @Name is sent and no Id is passed, so the key comes from the procedure or the
            // table. The method makes no checks, so a null Name goes through as a parameter with a
            // null value.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwnerType>("SP_DepositswithdrawalsOwnerType_Insert",
                CommandType.StoredProcedure,
                new SqlParameter("@Name", Name)
            );
        }
		/// <summary>
		/// Execute procedure SP_DepositswithdrawalsOwnerType_Insert
		/// </summary>
		/// <param name="Name"></param>
		public static DepositswithdrawalsOwnerType SP_DepositswithdrawalsOwnerType_Insert(SqlConnection con, SqlTransaction transaction, string Name)
        {
            // Same single @Name parameter as the connectionless Insert, run with the caller's con
            // and transaction. The method forwards them without opening, committing or closing
            // anything.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwnerType>(con, transaction, "SP_DepositswithdrawalsOwnerType_Insert", 
                CommandType.StoredProcedure,
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Update
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static DepositswithdrawalsOwnerType SP_DepositswithdrawalsOwnerType_Update(int Id, string Name)
        {
            // Both the key and the new Name are required, so @Id always carries a value. Unlike
            // Select, this method has no optional arguments.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwnerType>("SP_DepositswithdrawalsOwnerType_Update",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Update
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="Name"></param>
        public static DepositswithdrawalsOwnerType SP_DepositswithdrawalsOwnerType_Update(SqlConnection con, SqlTransaction transaction, int Id, string Name)
        {
            // Transaction-bound Update with the same two parameters. The caller can give it the
            // same con and transaction used for a preceding read of the row.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwnerType>(con, transaction, "SP_DepositswithdrawalsOwnerType_Update", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@Name", Name)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Delete
        /// </summary>
        /// <param name="Id"></param>
        public static DepositswithdrawalsOwnerType SP_DepositswithdrawalsOwnerType_Delete(int Id)
        {
            // Only @Id is sent. Whether a type still referenced by DepositswithdrawalsOwner rows
            // through DepositswithdrawalsOwnerTypeId can be removed is decided by the procedure or
            // the schema.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwnerType>("SP_DepositswithdrawalsOwnerType_Delete",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        /// <summary>
        /// Execute procedure SP_DepositswithdrawalsOwnerType_Delete
        /// </summary>
        /// <param name="Id"></param>
        public static DepositswithdrawalsOwnerType SP_DepositswithdrawalsOwnerType_Delete(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // Transactional delete by key, with con and transaction only passed through to
            // DbClass, as in every other connection-taking overload here.
            return Z.Core.Db.DbClass.ExecuteNonQuery<DepositswithdrawalsOwnerType>(con, transaction, "SP_DepositswithdrawalsOwnerType_Delete", 
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id)
            );
        }
        #endregion
        #endregion

        #region Employee
        #region public static methods
        /// <summary>
        /// Execute procedure SP_Employee_SelectAll
        /// </summary>
        public static List<Employee> SP_Employee_SelectAll()
        {
            // Passes null for the parameter list, so no filters reach the procedure. Callers who
            // want to narrow by IsActive, DepartmentId or any other field use SP_Employee_Select
            // instead.
            return Z.Core.Db.DbClass.ExecuteQuery<Employee>("SP_Employee_SelectAll",
                CommandType.StoredProcedure,
                null
            );
        }

        /// <summary>
        /// Execute procedure SP_Employee_Select
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="DefaultBranchId"></param>
        /// <param name="Name"></param>
        /// <param name="Number"></param>
        /// <param name="JobDate_From"></param>
        /// <param name="JobDate_To"></param>
        /// <param name="BirthDate_From"></param>
        /// <param name="BirthDate_To"></param>
        /// <param name="NationalNumber"></param>
        /// <param name="EducationalQualification"></param>
        /// <param name="SocialStateId"></param>
        /// <param name="Dependants"></param>
        /// <param name="GenderId"></param>
        /// <param name="DepartmentId"></param>
        /// <param name="JobId"></param>
        /// <param name="ManagerId"></param>
        /// <param name="PercentSalary"></param>
        /// <param name="CountryId"></param>
        /// <param name="CityId"></param>
        /// <param name="Region"></param>
        /// <param name="Address"></param>
        /// <param name="Mobile1"></param>
        /// <param name="Mobile2"></param>
        /// <param name="Telephone1"></param>
        /// <param name="Telephone2"></param>
        /// <param name="Mail1"></param>
        /// <param name="Mail2"></param>
        /// <param name="Facebook"></param>
        /// <param name="Twitter"></param>
        /// <param name="DismissDate_From"></param>
        /// <param name="DismissDate_To"></param>
        /// <param name="DismissCause"></param>
        /// <param name="IsActive"></param>
        /// <param name="CycleId"></param>
        /// <param name="WorkStartTime_From"></param>
        /// <param name="WorkStartTime_To"></param>
        /// <param name="WorkEndTime_From"></param>
        /// <param name="WorkEndTime_To"></param>
        /// <param name="NoWorkHoursPerDays"></param>
        /// <param name="NoWorkDaysPerWeek"></param>
        /// <param name="IsPartner"></param>
        /// <param name="BasicSalary"></param>
        /// <param name="IsHasFixedSalary"></param>
        /// <param name="FixedSalary"></param>
        /// <param name="IsHasPercentSalary"></param>
        /// <param name="SalaryPercentWorkId"></param>
        /// <param name="SalaryPercent"></param>
        /// <param name="MaxSolfa"></param>
        /// <param name="IsHasInsurance"></param>
        /// <param name="InsuranceAmount"></param>
        /// <param name="IsInsuranceCompanyClaimPercent"></param>
        /// <param name="InsuranceCompanyClaim"></param>
        /// <param name="IsHasSickDays"></param>
        /// <param name="SickDaysCountInHours"></param>
        /// <param name="SickDaysMonths"></param>
        /// <param name="SickDaysMaxInHours"></param>
        /// <param name="IsHasHolidays"></param>
        /// <param name="HolidaysCountInHours"></param>
        /// <param name="HolidaysMonths"></param>
        /// <param name="HolidaysMaxInHours"></param>
        /// <param name="HiringDate_From"></param>
        /// <param name="HiringDate_To"></param>
        public static List<Employee> SP_Employee_Select(int? Id = null, int? DefaultBranchId = null, string Name = null, int? Number = null, DateTime? JobDate_From = null, DateTime? JobDate_To = null, DateTime? BirthDate_From = null, DateTime? BirthDate_To = null, string NationalNumber = null, string EducationalQualification = null, int? SocialStateId = null, int? Dependants = null, int? GenderId = null, int? DepartmentId = null, int? JobId = null, int? ManagerId = null, double? PercentSalary = null, int? CountryId = null, int? CityId = null, string Region = null, string Address = null, string Mobile1 = null, string Mobile2 = null, string Telephone1 = null, string Telephone2 = null, string Mail1 = null, string Mail2 = null, string Facebook = null, string Twitter = null, DateTime? DismissDate_From = null, DateTime? DismissDate_To = null, string DismissCause = null, bool? IsActive = null, int? CycleId = null, DateTime? WorkStartTime_From = null, DateTime? WorkStartTime_To = null, DateTime? WorkEndTime_From = null, DateTime? WorkEndTime_To = null, double? NoWorkHoursPerDays = null, int? NoWorkDaysPerWeek = null, bool? IsPartner = null, double? BasicSalary = null, bool? IsHasFixedSalary = null, double? FixedSalary = null, bool? IsHasPercentSalary = null, int? SalaryPercentWorkId = null, double? SalaryPercent = null, double? MaxSolfa = null, bool? IsHasInsurance = null, double? InsuranceAmount = null, bool? IsInsuranceCompanyClaimPercent = null, double? InsuranceCompanyClaim = null, bool? IsHasSickDays = null, int? SickDaysCountInHours = null, int? SickDaysMonths = null, int? SickDaysMaxInHours = null, bool? IsHasHolidays = null, int? HolidaysCountInHours = null, int? HolidaysMonths = null, int? HolidaysMaxInHours = null, DateTime? HiringDate_From = null, DateTime? HiringDate_To = null)
        {
            // Every filter defaults to null. A call like SP_Employee_Select(DepartmentId: 3,
            // IsActive: true) builds @DepartmentId with 3 and @IsActive with true, and every other
            // parameter with a null value. Date and time fields come as _From/_To pairs, while
            // ids, flags, amounts and strings take one value each. SqlClient matches stored
            // procedure parameters by name, so each "@..." string must match the procedure
            // exactly. A new filter needs both an optional argument and a SqlParameter here.
            return Z.Core.Db.DbClass.ExecuteQuery<Employee>("SP_Employee_Select",
                CommandType.StoredProcedure,
                new SqlParameter("@Id", Id),
                new SqlParameter("@DefaultBranchId", DefaultBranchId),
                new SqlParameter("@Name", Name),
                new SqlParameter("@Number", Number),
                new SqlParameter("@JobDate_From", JobDate_From),
                new SqlParameter("@JobDate_To", JobDate_To),
                new SqlParameter("@BirthDate_From", BirthDate_From),
                new SqlParameter("@BirthDate_To", BirthDate_To),
                new SqlParameter("@NationalNumber", NationalNumber),
                new SqlParameter("@EducationalQualification", EducationalQualification),
                new SqlParameter("@SocialStateId", SocialStateId),
                new SqlParameter("@Dependants", Dependants),
                new SqlParameter("@GenderId", GenderId),
                new SqlParameter("@DepartmentId", DepartmentId),
                new SqlParameter("@JobId", JobId),
                new SqlParameter("@ManagerId", ManagerId),
                new SqlParameter("@PercentSalary", PercentSalary),
                new SqlParameter("@CountryId", CountryId),
                new SqlParameter("@CityId", CityId),
                new SqlParameter("@Region", Region),
                new SqlParameter("@Address", Address),
                new SqlParameter("@Mobile1", Mobile1),
                new SqlParameter("@Mobile2", Mobile2),
                new SqlParameter("@Telephone1", Telephone1),
                new SqlParameter("@Telephone2", Telephone2),
                new SqlParameter("@Mail1", Mail1),
                new SqlParameter("@Mail2", Mail2),
                new SqlParameter("@Facebook", Facebook),
                new SqlParameter("@Twitter", Twitter),
                new SqlParameter("@DismissDate_From", DismissDate_From),
                new SqlParameter("@DismissDate_To", DismissDate_To),
                new SqlParameter("@DismissCause", DismissCause),
                new SqlParameter("@IsActive", IsActive),
                new SqlParameter("@CycleId", CycleId),
                new SqlParameter("@WorkStartTime_From", WorkStartTime_From),
                new SqlParameter("@WorkStartTime_To", WorkStartTime_To),
                new SqlParameter("@WorkEndTime_From", WorkEndTime_From),
                new SqlParameter("@WorkEndTime_To", WorkEndTime_To),
                new SqlParameter("@NoWorkHoursPerDays", NoWorkHoursPerDays),
                new SqlParameter("@NoWorkDaysPerWeek", NoWorkDaysPerWeek),
                new SqlParameter("@IsPartner", IsPartner),
                new SqlParameter("@BasicSalary", BasicSalary),
                new SqlParameter("@IsHasFixedSalary", IsHasFixedSalary),
                new SqlParameter("@FixedSalary", FixedSalary),
                new SqlParameter("@IsHasPercentSalary", IsHasPercentSalary),
                new SqlParameter("@SalaryPercentWorkId", SalaryPercentWorkId),
                new SqlParameter("@SalaryPercent", SalaryPercent),
                new SqlParameter("@MaxSolfa", MaxSolfa),
                new SqlParameter("@IsHasInsurance", IsHasInsurance),
                new SqlParameter("@InsuranceAmount", InsuranceAmount),
                new SqlParameter("@IsInsuranceCompanyClaimPercent", IsInsuranceCompanyClaimPercent),
                new SqlParameter("@InsuranceCompanyClaim", InsuranceCompanyClaim),
                new SqlParameter("@IsHasSickDays", IsHasSickDays),
                new SqlParameter("@SickDaysCountInHours", SickDaysCountInHours),
                new SqlParameter("@SickDaysMonths", SickDaysMonths),
                new SqlParameter("@SickDaysMaxInHours", SickDaysMaxInHours),
                new SqlParameter("@IsHasHolidays", IsHasHolidays),
                new SqlParameter("@HolidaysCountInHours", HolidaysCountInHours),
                new SqlParameter("@HolidaysMonths", HolidaysMonths),
                new SqlParameter("@HolidaysMaxInHours", HolidaysMaxInHours),
                new SqlParameter("@HiringDate_From", HiringDate_From),
                new SqlParameter("@HiringDate_To", HiringDate_To)
            );
        }
        /// <summary>
        /// Execute procedure SP_Employee_SelectAll
        /// </summary>
        public static List<Employee> SP_Employee_SelectAll(SqlConnection con, SqlTransaction transaction)
        {
            // Connection-bound SelectAll for employees. Like the other SelectAll calls, it passes
            // null for the parameter list and only forwards con and transaction to DbClass.
            return Z.Core.Db.DbClass.ExecuteQuery<Employee>(con, transaction, "SP_Employee_SelectAll", 
                CommandType.StoredProcedure,
                null
            );
        }
        #endregion
        #endregion
    }
}
