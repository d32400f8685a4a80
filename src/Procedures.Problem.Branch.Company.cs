/*
 * Wraps the stored procedures for Problem, Branch and Company records so callers can run them with
 * typed C# arguments instead of building commands by hand. Each wrapper copies its arguments into
 * SqlParameter objects named after the procedure's parameters. It then passes them, with the
 * procedure name and CommandType.StoredProcedure, to DbClass.ExecuteQuery for row lists,
 * DbClass.ExecuteNonQuery for writes, or DbClass.ExecuteScalar for counts. Each operation has two
 * overloads: one leaves the connection to DbClass, and the other takes the caller's SqlConnection
 * and SqlTransaction so the call joins the caller's work. These wrappers touch no fields, so they
 * can be called in any order.
 */
using System;
using Z.Core.Db;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
namespace Z.Data
{
      public static partial class Procedures
      {
          public static Z.Data.Model.Problem SP_Problem_Update(string Name, long Id)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Problem>("SP_Problem_Update", CommandType.StoredProcedure,
                             new SqlParameter("@Name", Name),
                             new SqlParameter("@Id", Id)
                          );
                }
                /// <summary>
                /// Performs the same update on the caller's connection and transaction, so it
                /// commits or rolls back together with the caller's other statements. The caller
                /// opens, owns and finishes both objects; this method only uses them.
                /// </summary>
                public static Z.Data.Model.Problem SP_Problem_Update(SqlConnection con, SqlTransaction transaction,
                     string Name, long Id)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Problem>(con, transaction, "SP_Problem_Update", CommandType.StoredProcedure,
                             new SqlParameter("@Name", Name),
                             new SqlParameter("@Id", Id)
                          );
                }
          public static Z.Data.Model.Problem SP_Problem_Delete(string Name)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Problem>("SP_Problem_Delete", CommandType.StoredProcedure,
                             new SqlParameter("@Name", Name)
                          );
                }
                /// <summary>
                /// Performs the same name-based delete inside the caller's transaction, so nothing
                /// is removed for good until the caller commits, and a rollback restores the rows.
                /// </summary>
                public static Z.Data.Model.Problem SP_Problem_Delete(SqlConnection con, SqlTransaction transaction,
                     string Name)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Problem>(con, transaction, "SP_Problem_Delete", CommandType.StoredProcedure,
                             new SqlParameter("@Name", Name)
                          );
                }
          /// <summary>
          /// Takes no filters. The literal null binds to the params array itself, so DbClass
          /// receives a null array rather than an array holding one null entry, and it has to read
          /// that as "no parameters".
          /// </summary>
          public static List<Z.Data.Model.Branch> SP_Branch_SelectAll()
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>("SP_Branch_SelectAll", CommandType.StoredProcedure, null
                  );
              }
              public static List<Z.Data.Model.Branch> SP_Branch_Select(int? Id = null, string Number = null, string Name = null, string Telephone1 = null, string Telephone2 = null, string Telephone3 = null, string Address = null, bool? IsActive = null, int? CompanyId = null, DateTime? DateEntered_From = null, DateTime? DateEntered_To = null, int? ParentCash_AccountChartId = null, int? MainCash_AccountChartId = null)
              {
                  // Parameter names must match the procedure's declared names, because a
                  // stored-procedure call binds parameters by name. The order of this list does
                  // not affect the binding.
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>("SP_Branch_Select", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Number", Number),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Telephone3", Telephone3),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@IsActive", IsActive),
                      new SqlParameter("@CompanyId", CompanyId),
                      new SqlParameter("@DateEntered_From", DateEntered_From),
                      new SqlParameter("@DateEntered_To", DateEntered_To),
                      new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                      new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                  );
              }
              /// <summary>
              /// Uses the caller's connection and transaction; the null parameter array reaches
              /// DbClass just as in the connection-less overload.
              /// </summary>
              public static List<Z.Data.Model.Branch> SP_Branch_SelectAll(SqlConnection con, SqlTransaction transaction)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>(con, transaction, "SP_Branch_SelectAll", CommandType.StoredProcedure, null
                  );
              }
              /// <summary>
              /// Takes the same thirteen optional filters as the connection-less search. Because it
              /// runs inside the caller's transaction, it sees rows that transaction has written
              /// but not yet committed.
              /// </summary>
              public static List<Z.Data.Model.Branch> SP_Branch_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Number = null, string Name = null, string Telephone1 = null, string Telephone2 = null, string Telephone3 = null, string Address = null, bool? IsActive = null, int? CompanyId = null, DateTime? DateEntered_From = null, DateTime? DateEntered_To = null, int? ParentCash_AccountChartId = null, int? MainCash_AccountChartId = null)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>(con, transaction, "SP_Branch_Select", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Number", Number),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Telephone3", Telephone3),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@IsActive", IsActive),
                      new SqlParameter("@CompanyId", CompanyId),
                      new SqlParameter("@DateEntered_From", DateEntered_From),
                      new SqlParameter("@DateEntered_To", DateEntered_To),
                      new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                      new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                  );
              }
              /// <summary>
              /// Despite its name, this returns a List, exactly like SP_Branch_Select, and takes
              /// the same thirteen filters. SP_Branch_FirstOrDefault decides how many rows come
              /// back, so a caller that wants one Branch takes it from the list.
              /// </summary>
              public static List<Z.Data.Model.Branch> SP_Branch_FirstOrDefault(int? Id = null, string Number = null, string Name = null, string Telephone1 = null, string Telephone2 = null, string Telephone3 = null, string Address = null, bool? IsActive = null, int? CompanyId = null, DateTime? DateEntered_From = null, DateTime? DateEntered_To = null, int? ParentCash_AccountChartId = null, int? MainCash_AccountChartId = null)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>("SP_Branch_FirstOrDefault", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Number", Number),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Telephone3", Telephone3),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@IsActive", IsActive),
                      new SqlParameter("@CompanyId", CompanyId),
                      new SqlParameter("@DateEntered_From", DateEntered_From),
                      new SqlParameter("@DateEntered_To", DateEntered_To),
                      new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                      new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                  );
              }
              /// <summary>
              /// Runs the same list-returning lookup inside the caller's transaction, so it sees
              /// that transaction's uncommitted Branch rows as well.
              /// </summary>
              public static List<Z.Data.Model.Branch> SP_Branch_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Number = null, string Name = null, string Telephone1 = null, string Telephone2 = null, string Telephone3 = null, string Address = null, bool? IsActive = null, int? CompanyId = null, DateTime? DateEntered_From = null, DateTime? DateEntered_To = null, int? ParentCash_AccountChartId = null, int? MainCash_AccountChartId = null)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>(con, transaction, "SP_Branch_FirstOrDefault", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Number", Number),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Telephone3", Telephone3),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@IsActive", IsActive),
                      new SqlParameter("@CompanyId", CompanyId),
                      new SqlParameter("@DateEntered_From", DateEntered_From),
                      new SqlParameter("@DateEntered_To", DateEntered_To),
                      new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                      new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                  );
              }
              /// <summary>
              /// Counts Branch rows using the same thirteen filters as SP_Branch_Select, where a
              /// null filter again falls back to the procedure's default. The value from
              /// DbClass.ExecuteScalar is cast straight to int. If that value arrives boxed as an
              /// object, it must be a boxed int: an int result such as COUNT(*) works, but a boxed
              /// long, a decimal or a null reference makes the cast throw rather than convert.
              /// </summary>
              public static int SP_Branch_Count(int? Id = null, string Number = null, string Name = null, string Telephone1 = null, string Telephone2 = null, string Telephone3 = null, string Address = null, bool? IsActive = null, int? CompanyId = null, DateTime? DateEntered_From = null, DateTime? DateEntered_To = null, int? ParentCash_AccountChartId = null, int? MainCash_AccountChartId = null)
              {
                  return (int)DbClass.ExecuteScalar("SP_Branch_Count", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Number", Number),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Telephone3", Telephone3),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@IsActive", IsActive),
                      new SqlParameter("@CompanyId", CompanyId),
                      new SqlParameter("@DateEntered_From", DateEntered_From),
                      new SqlParameter("@DateEntered_To", DateEntered_To),
                      new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                      new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                  );
              }
              /// <summary>
              /// Performs the same count inside the caller's transaction. Rows that transaction has
              /// inserted or deleted but not committed are reflected in the number, and the same
              /// int-cast requirement applies.
              /// </summary>
              public static int SP_Branch_Count(SqlConnection con, SqlTransaction transaction, int? Id = null, string Number = null, string Name = null, string Telephone1 = null, string Telephone2 = null, string Telephone3 = null, string Address = null, bool? IsActive = null, int? CompanyId = null, DateTime? DateEntered_From = null, DateTime? DateEntered_To = null, int? ParentCash_AccountChartId = null, int? MainCash_AccountChartId = null)
              {
                  return (int)DbClass.ExecuteScalar(con, transaction, "SP_Branch_Count", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Number", Number),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Telephone3", Telephone3),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@IsActive", IsActive),
                      new SqlParameter("@CompanyId", CompanyId),
                      new SqlParameter("@DateEntered_From", DateEntered_From),
                      new SqlParameter("@DateEntered_To", DateEntered_To),
                      new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                      new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                  );
              }
          public static List<Z.Data.Model.Branch> SP_Branch_Select_ByID(int Id)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>("SP_Branch_Select_ByID", CommandType.StoredProcedure,
                           new SqlParameter("@Id", Id)
                       );
              }
              /// <summary>
              /// Performs the same by-Id lookup on the caller's connection and transaction.
              /// </summary>
              public static List<Z.Data.Model.Branch> SP_Branch_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Branch>(con, transaction, "SP_Branch_Select_ByID", CommandType.StoredProcedure,
                           new SqlParameter("@Id", Id)
                       );
              }
          public static Z.Data.Model.Branch SP_Branch_Insert(string Number, string Name, string Telephone1, string Telephone2, string Telephone3, string Address, bool IsActive, int CompanyId, DateTime DateEntered, int ParentCash_AccountChartId, int MainCash_AccountChartId)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Branch>("SP_Branch_Insert", CommandType.StoredProcedure,
                             new SqlParameter("@Number", Number),
                             new SqlParameter("@Name", Name),
                             new SqlParameter("@Telephone1", Telephone1),
                             new SqlParameter("@Telephone2", Telephone2),
                             new SqlParameter("@Telephone3", Telephone3),
                             new SqlParameter("@Address", Address),
                             new SqlParameter("@IsActive", IsActive),
                             new SqlParameter("@CompanyId", CompanyId),
                             new SqlParameter("@DateEntered", DateEntered),
                             new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                             new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                          );
                }
                /// <summary>
                /// Performs the same insert inside the caller's transaction, so a rollback by the
                /// caller removes the new Branch together with the caller's other changes.
                /// </summary>
                public static Z.Data.Model.Branch SP_Branch_Insert(SqlConnection con, SqlTransaction transaction,
                     string Number, string Name, string Telephone1, string Telephone2, string Telephone3, string Address, bool IsActive, int CompanyId, DateTime DateEntered, int ParentCash_AccountChartId, int MainCash_AccountChartId)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Branch>(con, transaction, "SP_Branch_Insert", CommandType.StoredProcedure,
                             new SqlParameter("@Number", Number),
                             new SqlParameter("@Name", Name),
                             new SqlParameter("@Telephone1", Telephone1),
                             new SqlParameter("@Telephone2", Telephone2),
                             new SqlParameter("@Telephone3", Telephone3),
                             new SqlParameter("@Address", Address),
                             new SqlParameter("@IsActive", IsActive),
                             new SqlParameter("@CompanyId", CompanyId),
                             new SqlParameter("@DateEntered", DateEntered),
                             new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                             new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                          );
                }
          public static Z.Data.Model.Branch SP_Branch_Update(int Id, string Number, string Name, string Telephone1, string Telephone2, string Telephone3, string Address, bool IsActive, int CompanyId, DateTime DateEntered, int ParentCash_AccountChartId, int MainCash_AccountChartId)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Branch>("SP_Branch_Update", CommandType.StoredProcedure,
                             new SqlParameter("@Id", Id),
                             new SqlParameter("@Number", Number),
                             new SqlParameter("@Name", Name),
                             new SqlParameter("@Telephone1", Telephone1),
                             new SqlParameter("@Telephone2", Telephone2),
                             new SqlParameter("@Telephone3", Telephone3),
                             new SqlParameter("@Address", Address),
                             new SqlParameter("@IsActive", IsActive),
                             new SqlParameter("@CompanyId", CompanyId),
                             new SqlParameter("@DateEntered", DateEntered),
                             new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                             new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                          );
                }
                /// <summary>
                /// Performs the same full-column update within the caller's transaction, so a
                /// reading followed by this write can be kept in one unit of work that the caller
                /// commits or rolls back.
                /// </summary>
                public static Z.Data.Model.Branch SP_Branch_Update(SqlConnection con, SqlTransaction transaction,
                     int Id, string Number, string Name, string Telephone1, string Telephone2, string Telephone3, string Address, bool IsActive, int CompanyId, DateTime DateEntered, int ParentCash_AccountChartId, int MainCash_AccountChartId)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Branch>(con, transaction, "SP_Branch_Update", CommandType.StoredProcedure,
                             new SqlParameter("@Id", Id),
                             new SqlParameter("@Number", Number),
                             new SqlParameter("@Name", Name),
                             new SqlParameter("@Telephone1", Telephone1),
                             new SqlParameter("@Telephone2", Telephone2),
                             new SqlParameter("@Telephone3", Telephone3),
                             new SqlParameter("@Address", Address),
                             new SqlParameter("@IsActive", IsActive),
                             new SqlParameter("@CompanyId", CompanyId),
                             new SqlParameter("@DateEntered", DateEntered),
                             new SqlParameter("@ParentCash_AccountChartId", ParentCash_AccountChartId),
                             new SqlParameter("@MainCash_AccountChartId", MainCash_AccountChartId)
                          );
                }
          /// <summary>
          /// Deletes one Branch by its required int Id and returns the Branch model that
          /// DbClass.ExecuteNonQuery produces.
          /// </summary>
          public static Z.Data.Model.Branch SP_Branch_Delete(int Id)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Branch>("SP_Branch_Delete", CommandType.StoredProcedure,
                             new SqlParameter("@Id", Id)
                          );
                }
                /// <summary>
                /// Performs the same delete on the caller's connection and transaction; the row
                /// stays until the caller commits.
                /// </summary>
                public static Z.Data.Model.Branch SP_Branch_Delete(SqlConnection con, SqlTransaction transaction,
                     int Id)
                {
                    return DbClass.ExecuteNonQuery<Z.Data.Model.Branch>(con, transaction, "SP_Branch_Delete", CommandType.StoredProcedure,
                             new SqlParameter("@Id", Id)
                          );
                }
          /// <summary>
          /// Takes no filters. As with SP_Branch_SelectAll, the literal null reaches DbClass as a
          /// null parameter array.
          /// </summary>
          public static List<Z.Data.Model.Company> SP_Company_SelectAll()
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Company>("SP_Company_SelectAll", CommandType.StoredProcedure, null
                  );
              }
              public static List<Z.Data.Model.Company> SP_Company_Select(int? Id = null, string Name = null, string Address = null, string Telephone1 = null, string Telephone2 = null, string Fax = null, string Mail = null, string FaceBook = null, string Twitter = null, string Field = null, string Licence = null, int? CurrencyId = null, string Country = null, DateTime? BeginDate_From = null, DateTime? BeginDate_To = null, string Website = null)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Company>("SP_Company_Select", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Fax", Fax),
                      new SqlParameter("@Mail", Mail),
                      new SqlParameter("@FaceBook", FaceBook),
                      new SqlParameter("@Twitter", Twitter),
                      new SqlParameter("@Field", Field),
                      new SqlParameter("@Licence", Licence),
                      new SqlParameter("@CurrencyId", CurrencyId),
                      new SqlParameter("@Country", Country),
                      new SqlParameter("@BeginDate_From", BeginDate_From),
                      new SqlParameter("@BeginDate_To", BeginDate_To),
                      new SqlParameter("@Website", Website)
                  );
              }
              /// <summary>
              /// Uses the caller's connection and transaction, with the same null parameter array
              /// as the connection-less overload.
              /// </summary>
              public static List<Z.Data.Model.Company> SP_Company_SelectAll(SqlConnection con, SqlTransaction transaction)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Company>(con, transaction, "SP_Company_SelectAll", CommandType.StoredProcedure, null
                  );
              }
              /// <summary>
              /// Takes the same sixteen optional Company filters, run in the caller's transaction
              /// so the search sees that transaction's uncommitted Company rows.
              /// </summary>
              public static List<Z.Data.Model.Company> SP_Company_Select(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Address = null, string Telephone1 = null, string Telephone2 = null, string Fax = null, string Mail = null, string FaceBook = null, string Twitter = null, string Field = null, string Licence = null, int? CurrencyId = null, string Country = null, DateTime? BeginDate_From = null, DateTime? BeginDate_To = null, string Website = null)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Company>(con, transaction, "SP_Company_Select", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Fax", Fax),
                      new SqlParameter("@Mail", Mail),
                      new SqlParameter("@FaceBook", FaceBook),
                      new SqlParameter("@Twitter", Twitter),
                      new SqlParameter("@Field", Field),
                      new SqlParameter("@Licence", Licence),
                      new SqlParameter("@CurrencyId", CurrencyId),
                      new SqlParameter("@Country", Country),
                      new SqlParameter("@BeginDate_From", BeginDate_From),
                      new SqlParameter("@BeginDate_To", BeginDate_To),
                      new SqlParameter("@Website", Website)
                  );
              }
              /// <summary>
              /// Returns a List, like SP_Company_Select, and takes the same sixteen filters.
              /// SP_Company_FirstOrDefault decides how many rows come back, so a caller wanting one
              /// Company takes it from the list.
              /// </summary>
              public static List<Z.Data.Model.Company> SP_Company_FirstOrDefault(int? Id = null, string Name = null, string Address = null, string Telephone1 = null, string Telephone2 = null, string Fax = null, string Mail = null, string FaceBook = null, string Twitter = null, string Field = null, string Licence = null, int? CurrencyId = null, string Country = null, DateTime? BeginDate_From = null, DateTime? BeginDate_To = null, string Website = null)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Company>("SP_Company_FirstOrDefault", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Fax", Fax),
                      new SqlParameter("@Mail", Mail),
                      new SqlParameter("@FaceBook", FaceBook),
                      new SqlParameter("@Twitter", Twitter),
                      new SqlParameter("@Field", Field),
                      new SqlParameter("@Licence", Licence),
                      new SqlParameter("@CurrencyId", CurrencyId),
                      new SqlParameter("@Country", Country),
                      new SqlParameter("@BeginDate_From", BeginDate_From),
                      new SqlParameter("@BeginDate_To", BeginDate_To),
                      new SqlParameter("@Website", Website)
                  );
              }
              /// <summary>
              /// Performs the same list-returning Company lookup on the caller's connection and
              /// transaction, with unsupplied filters again sent without values.
              /// </summary>
              public static List<Z.Data.Model.Company> SP_Company_FirstOrDefault(SqlConnection con, SqlTransaction transaction, int? Id = null, string Name = null, string Address = null, string Telephone1 = null, string Telephone2 = null, string Fax = null, string Mail = null, string FaceBook = null, string Twitter = null, string Field = null, string Licence = null, int? CurrencyId = null, string Country = null, DateTime? BeginDate_From = null, DateTime? BeginDate_To = null, string Website = null)
              {
                  return DbClass.ExecuteQuery<Z.Data.Model.Company>(con, transaction, "SP_Company_FirstOrDefault", CommandType.StoredProcedure,
                      new SqlParameter("@Id", Id),
                      new SqlParameter("@Name", Name),
                      new SqlParameter("@Address", Address),
                      new SqlParameter("@Telephone1", Telephone1),
                      new SqlParameter("@Telephone2", Telephone2),
                      new SqlParameter("@Fax", Fax),
                      new SqlParameter("@Mail", Mail),
                      new SqlParameter("@FaceBook", FaceBook),
                      new SqlParameter("@Twitter", Twitter),
                      new SqlParameter("@Field", Field),
                      new SqlParameter("@Licence", Licence),
                      new SqlParameter("@CurrencyId", CurrencyId),
                      new SqlParameter("@Country", Country),
                      new SqlParameter("@BeginDate_From", BeginDate_From),
                      new SqlParameter("@BeginDate_To", BeginDate_To),
                      new SqlParameter("@Website", Website)
                  );
              }
      }
}
