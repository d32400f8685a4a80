using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Z.Core.Db;
using Z.Data.Model;
using System.Data;

namespace Z.Data
{
    /// <summary>
    /// See on all stored procedure
    /// </summary>
    public static partial class Procedures
    {
        #region Employee

        /// <summary>
        /// This method calls a stored procedure Called SP_Employee_Count  in your Database and count all rows matching the other parameters
        /// </summary>
		/// <param name="Id">Can be null</param>
		/// <param name="DefaultBranchId">Can be null</param>
		/// <param name="Name">Can be null</param>
		/// <param name="Number">Can be null</param>
		/// <param name="JobDate_From">Can be null</param>
		/// <param name="JobDate_To">Can be null</param>
		/// <param name="BirthDate_From">Can be null</param>
		/// <param name="BirthDate_To">Can be null</param>
		/// <param name="NationalNumber">Can be null</param>
		/// <param name="EducationalQualification">Can be null</param>
		/// <param name="SocialStateId">Can be null</param>
		/// <param name="Dependants">Can be null</param>
		/// <param name="GenderId">Can be null</param>
		/// <param name="DepartmentId">Can be null</param>
		/// <param name="JobId">Can be null</param>
		/// <param name="ManagerId">Can be null</param>
		/// <param name="PercentSalary">Can be null</param>
		/// <param name="CountryId">Can be null</param>
		/// <param name="CityId">Can be null</param>
		/// <param name="Region">Can be null</param>
		/// <param name="Address">Can be null</param>
		/// <param name="Mobile1">Can be null</param>
		/// <param name="Mobile2">Can be null</param>
		/// <param name="Telephone1">Can be null</param>
		/// <param name="Telephone2">Can be null</param>
		/// <param name="Mail1">Can be null</param>
		/// <param name="Mail2">Can be null</param>
		/// <param name="Facebook">Can be null</param>
		/// <param name="Twitter">Can be null</param>
		/// <param name="DismissDate_From">Can be null</param>
		/// <param name="DismissDate_To">Can be null</param>
		/// <param name="DismissCause">Can be null</param>
		/// <param name="IsActive">Can be null</param>
		/// <param name="CycleId">Can be null</param>
		/// <param name="WorkStartTime_From">Can be null</param>
		/// <param name="WorkStartTime_To">Can be null</param>
		/// <param name="WorkEndTime_From">Can be null</param>
		/// <param name="WorkEndTime_To">Can be null</param>
		/// <param name="NoWorkHoursPerDays">Can be null</param>
		/// <param name="NoWorkDaysPerWeek">Can be null</param>
		/// <param name="IsPartner">Can be null</param>
		/// <param name="BasicSalary">Can be null</param>
		/// <param name="IsHasFixedSalary">Can be null</param>
		/// <param name="FixedSalary">Can be null</param>
		/// <param name="IsHasPercentSalary">Can be null</param>
		/// <param name="SalaryPercentWorkId">Can be null</param>
		/// <param name="SalaryPercent">Can be null</param>
		/// <param name="MaxSolfa">Can be null</param>
		/// <param name="IsHasInsurance">Can be null</param>
		/// <param name="InsuranceAmount">Can be null</param>
		/// <param name="IsInsuranceCompanyClaimPercent">Can be null</param>
		/// <param name="InsuranceCompanyClaim">Can be null</param>
		/// <param name="IsHasSickDays">Can be null</param>
		/// <param name="SickDaysCountInHours">Can be null</param>
		/// <param name="SickDaysMonths">Can be null</param>
		/// <param name="SickDaysMaxInHours">Can be null</param>
		/// <param name="IsHasHolidays">Can be null</param>
		/// <param name="HolidaysCountInHours">Can be null</param>
		/// <param name="HolidaysMonths">Can be null</param>
		/// <param name="HolidaysMaxInHours">Can be null</param>
		/// <param name="HiringDate_From">Can be null</param>
		/// <param name="HiringDate_To">Can be null</param>
        public static int SP_Employee_Count( int? Id = null, int? DefaultBranchId = null, string Name = null, int? Number = null, DateTime? JobDate_From = null, DateTime? JobDate_To = null, DateTime? BirthDate_From = null, DateTime? BirthDate_To = null, string NationalNumber = null, string EducationalQualification = null, int? SocialStateId = null, int? Dependants = null, int? GenderId = null, int? DepartmentId = null, int? JobId = null, int? ManagerId = null, double? PercentSalary = null, int? CountryId = null, int? CityId = null, string Region = null, string Address = null, string Mobile1 = null, string Mobile2 = null, string Telephone1 = null, string Telephone2 = null, string Mail1 = null, string Mail2 = null, string Facebook = null, string Twitter = null, DateTime? DismissDate_From = null, DateTime? DismissDate_To = null, string DismissCause = null, bool? IsActive = null, int? CycleId = null, DateTime? WorkStartTime_From = null, DateTime? WorkStartTime_To = null, DateTime? WorkEndTime_From = null, DateTime? WorkEndTime_To = null, double? NoWorkHoursPerDays = null, int? NoWorkDaysPerWeek = null, bool? IsPartner = null, double? BasicSalary = null, bool? IsHasFixedSalary = null, double? FixedSalary = null, bool? IsHasPercentSalary = null, int? SalaryPercentWorkId = null, double? SalaryPercent = null, double? MaxSolfa = null, bool? IsHasInsurance = null, double? InsuranceAmount = null, bool? IsInsuranceCompanyClaimPercent = null, double? InsuranceCompanyClaim = null, bool? IsHasSickDays = null, int? SickDaysCountInHours = null, int? SickDaysMonths = null, int? SickDaysMaxInHours = null, bool? IsHasHolidays = null, int? HolidaysCountInHours = null, int? HolidaysMonths = null, int? HolidaysMaxInHours = null, DateTime? HiringDate_From = null, DateTime? HiringDate_To = null)
        {
            return (int)DbClass.ExecuteScalar("SP_Employee_Count", CommandType.StoredProcedure, new SqlParameter[]{new SqlParameter("@Id", Id), new SqlParameter("@DefaultBranchId", DefaultBranchId), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@JobDate_From", JobDate_From), new SqlParameter("@JobDate_To", JobDate_To), new SqlParameter("@BirthDate_From", BirthDate_From), new SqlParameter("@BirthDate_To", BirthDate_To), new SqlParameter("@NationalNumber", NationalNumber), new SqlParameter("@EducationalQualification", EducationalQualification), new SqlParameter("@SocialStateId", SocialStateId), new SqlParameter("@Dependants", Dependants), new SqlParameter("@GenderId", GenderId), new SqlParameter("@DepartmentId", DepartmentId), new SqlParameter("@JobId", JobId), new SqlParameter("@ManagerId", ManagerId), new SqlParameter("@PercentSalary", PercentSalary), new SqlParameter("@CountryId", CountryId), new SqlParameter("@CityId", CityId), new SqlParameter("@Region", Region), new SqlParameter("@Address", Address), new SqlParameter("@Mobile1", Mobile1), new SqlParameter("@Mobile2", Mobile2), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Mail1", Mail1), new SqlParameter("@Mail2", Mail2), new SqlParameter("@Facebook", Facebook), new SqlParameter("@Twitter", Twitter), new SqlParameter("@DismissDate_From", DismissDate_From), new SqlParameter("@DismissDate_To", DismissDate_To), new SqlParameter("@DismissCause", DismissCause), new SqlParameter("@IsActive", IsActive), new SqlParameter("@CycleId", CycleId), new SqlParameter("@WorkStartTime_From", WorkStartTime_From), new SqlParameter("@WorkStartTime_To", WorkStartTime_To), new SqlParameter("@WorkEndTime_From", WorkEndTime_From), new SqlParameter("@WorkEndTime_To", WorkEndTime_To), new SqlParameter("@NoWorkHoursPerDays", NoWorkHoursPerDays), new SqlParameter("@NoWorkDaysPerWeek", NoWorkDaysPerWeek), new SqlParameter("@IsPartner", IsPartner), new SqlParameter("@BasicSalary", BasicSalary), new SqlParameter("@IsHasFixedSalary", IsHasFixedSalary), new SqlParameter("@FixedSalary", FixedSalary), new SqlParameter("@IsHasPercentSalary", IsHasPercentSalary), new SqlParameter("@SalaryPercentWorkId", SalaryPercentWorkId), new SqlParameter("@SalaryPercent", SalaryPercent), new SqlParameter("@MaxSolfa", MaxSolfa), new SqlParameter("@IsHasInsurance", IsHasInsurance), new SqlParameter("@InsuranceAmount", InsuranceAmount), new SqlParameter("@IsInsuranceCompanyClaimPercent", IsInsuranceCompanyClaimPercent), new SqlParameter("@InsuranceCompanyClaim", InsuranceCompanyClaim), new SqlParameter("@IsHasSickDays", IsHasSickDays), new SqlParameter("@SickDaysCountInHours", SickDaysCountInHours), new SqlParameter("@SickDaysMonths", SickDaysMonths), new SqlParameter("@SickDaysMaxInHours", SickDaysMaxInHours), new SqlParameter("@IsHasHolidays", IsHasHolidays), new SqlParameter("@HolidaysCountInHours", HolidaysCountInHours), new SqlParameter("@HolidaysMonths", HolidaysMonths), new SqlParameter("@HolidaysMaxInHours", HolidaysMaxInHours), new SqlParameter("@HiringDate_From", HiringDate_From), new SqlParameter("@HiringDate_To", HiringDate_To)});
        }

        /// <summary>
        /// This method calls a stored procedure Called SP_Employee_Count  in your Database and count all rows matching the other parameters
        /// </summary>
		/// <param name="Id">Can be null</param>
		/// <param name="DefaultBranchId">Can be null</param>
		/// <param name="Name">Can be null</param>
		/// <param name="Number">Can be null</param>
		/// <param name="JobDate_From">Can be null</param>
		/// <param name="JobDate_To">Can be null</param>
		/// <param name="BirthDate_From">Can be null</param>
		/// <param name="BirthDate_To">Can be null</param>
		/// <param name="NationalNumber">Can be null</param>
		/// <param name="EducationalQualification">Can be null</param>
		/// <param name="SocialStateId">Can be null</param>
		/// <param name="Dependants">Can be null</param>
		/// <param name="GenderId">Can be null</param>
		/// <param name="DepartmentId">Can be null</param>
		/// <param name="JobId">Can be null</param>
		/// <param name="ManagerId">Can be null</param>
		/// <param name="PercentSalary">Can be null</param>
		/// <param name="CountryId">Can be null</param>
		/// <param name="CityId">Can be null</param>
		/// <param name="Region">Can be null</param>
		/// <param name="Address">Can be null</param>
		/// <param name="Mobile1">Can be null</param>
		/// <param name="Mobile2">Can be null</param>
		/// <param name="Telephone1">Can be null</param>
		/// <param name="Telephone2">Can be null</param>
		/// <param name="Mail1">Can be null</param>
		/// <param name="Mail2">Can be null</param>
		/// <param name="Facebook">Can be null</param>
		/// <param name="Twitter">Can be null</param>
		/// <param name="DismissDate_From">Can be null</param>
		/// <param name="DismissDate_To">Can be null</param>
		/// <param name="DismissCause">Can be null</param>
		/// <param name="IsActive">Can be null</param>
		/// <param name="CycleId">Can be null</param>
		/// <param name="WorkStartTime_From">Can be null</param>
		/// <param name="WorkStartTime_To">Can be null</param>
		/// <param name="WorkEndTime_From">Can be null</param>
		/// <param name="WorkEndTime_To">Can be null</param>
		/// <param name="NoWorkHoursPerDays">Can be null</param>
		/// <param name="NoWorkDaysPerWeek">Can be null</param>
		/// <param name="IsPartner">Can be null</param>
		/// <param name="BasicSalary">Can be null</param>
		/// <param name="IsHasFixedSalary">Can be null</param>
		/// <param name="FixedSalary">Can be null</param>
		/// <param name="IsHasPercentSalary">Can be null</param>
		/// <param name="SalaryPercentWorkId">Can be null</param>
		/// <param name="SalaryPercent">Can be null</param>
		/// <param name="MaxSolfa">Can be null</param>
		/// <param name="IsHasInsurance">Can be null</param>
		/// <param name="InsuranceAmount">Can be null</param>
		/// <param name="IsInsuranceCompanyClaimPercent">Can be null</param>
		/// <param name="InsuranceCompanyClaim">Can be null</param>
		/// <param name="IsHasSickDays">Can be null</param>
		/// <param name="SickDaysCountInHours">Can be null</param>
		/// <param name="SickDaysMonths">Can be null</param>
		/// <param name="SickDaysMaxInHours">Can be null</param>
		/// <param name="IsHasHolidays">Can be null</param>
		/// <param name="HolidaysCountInHours">Can be null</param>
		/// <param name="HolidaysMonths">Can be null</param>
		/// <param name="HolidaysMaxInHours">Can be null</param>
		/// <param name="HiringDate_From">Can be null</param>
		/// <param name="HiringDate_To">Can be null</param>
        public static int SP_Employee_Count(SqlConnection con, SqlTransaction transaction,  int? Id = null, int? DefaultBranchId = null, string Name = null, int? Number = null, DateTime? JobDate_From = null, DateTime? JobDate_To = null, DateTime? BirthDate_From = null, DateTime? BirthDate_To = null, string NationalNumber = null, string EducationalQualification = null, int? SocialStateId = null, int? Dependants = null, int? GenderId = null, int? DepartmentId = null, int? JobId = null, int? ManagerId = null, double? PercentSalary = null, int? CountryId = null, int? CityId = null, string Region = null, string Address = null, string Mobile1 = null, string Mobile2 = null, string Telephone1 = null, string Telephone2 = null, string Mail1 = null, string Mail2 = null, string Facebook = null, string Twitter = null, DateTime? DismissDate_From = null, DateTime? DismissDate_To = null, string DismissCause = null, bool? IsActive = null, int? CycleId = null, DateTime? WorkStartTime_From = null, DateTime? WorkStartTime_To = null, DateTime? WorkEndTime_From = null, DateTime? WorkEndTime_To = null, double? NoWorkHoursPerDays = null, int? NoWorkDaysPerWeek = null, bool? IsPartner = null, double? BasicSalary = null, bool? IsHasFixedSalary = null, double? FixedSalary = null, bool? IsHasPercentSalary = null, int? SalaryPercentWorkId = null, double? SalaryPercent = null, double? MaxSolfa = null, bool? IsHasInsurance = null, double? InsuranceAmount = null, bool? IsInsuranceCompanyClaimPercent = null, double? InsuranceCompanyClaim = null, bool? IsHasSickDays = null, int? SickDaysCountInHours = null, int? SickDaysMonths = null, int? SickDaysMaxInHours = null, bool? IsHasHolidays = null, int? HolidaysCountInHours = null, int? HolidaysMonths = null, int? HolidaysMaxInHours = null, DateTime? HiringDate_From = null, DateTime? HiringDate_To = null)
        {
            // This overload sends the same parameters by name to the same procedure as the one
            // without a connection, and the same rules apply. The result must be an int scalar,
            // not bigint and not an empty or NULL result, or the unboxing cast throws. Null
            // filters are omitted rather than sent as NULL, so the procedure needs defaults for
            // them. DateTime bounds before 1753-01-01 overflow the inferred datetime type. The
            // connection and transaction are handed through so the count can run inside a caller's
            // unit of work and see rows that the same transaction has written but not yet
            // committed. When the connection has a pending local transaction, SqlClient rejects
            // any command on it that does not carry that transaction. So the transaction passed
            // here must be the one open on this connection. A transaction from another connection
            // also throws. The caller owns both objects: it opens the connection before this call
            // and commits or rolls back afterwards.
            return (int)DbClass.ExecuteScalar(con, transaction, "SP_Employee_Count", CommandType.StoredProcedure, new SqlParameter[]{new SqlParameter("@Id", Id), new SqlParameter("@DefaultBranchId", DefaultBranchId), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@JobDate_From", JobDate_From), new SqlParameter("@JobDate_To", JobDate_To), new SqlParameter("@BirthDate_From", BirthDate_From), new SqlParameter("@BirthDate_To", BirthDate_To), new SqlParameter("@NationalNumber", NationalNumber), new SqlParameter("@EducationalQualification", EducationalQualification), new SqlParameter("@SocialStateId", SocialStateId), new SqlParameter("@Dependants", Dependants), new SqlParameter("@GenderId", GenderId), new SqlParameter("@DepartmentId", DepartmentId), new SqlParameter("@JobId", JobId), new SqlParameter("@ManagerId", ManagerId), new SqlParameter("@PercentSalary", PercentSalary), new SqlParameter("@CountryId", CountryId), new SqlParameter("@CityId", CityId), new SqlParameter("@Region", Region), new SqlParameter("@Address", Address), new SqlParameter("@Mobile1", Mobile1), new SqlParameter("@Mobile2", Mobile2), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Mail1", Mail1), new SqlParameter("@Mail2", Mail2), new SqlParameter("@Facebook", Facebook), new SqlParameter("@Twitter", Twitter), new SqlParameter("@DismissDate_From", DismissDate_From), new SqlParameter("@DismissDate_To", DismissDate_To), new SqlParameter("@DismissCause", DismissCause), new SqlParameter("@IsActive", IsActive), new SqlParameter("@CycleId", CycleId), new SqlParameter("@WorkStartTime_From", WorkStartTime_From), new SqlParameter("@WorkStartTime_To", WorkStartTime_To), new SqlParameter("@WorkEndTime_From", WorkEndTime_From), new SqlParameter("@WorkEndTime_To", WorkEndTime_To), new SqlParameter("@NoWorkHoursPerDays", NoWorkHoursPerDays), new SqlParameter("@NoWorkDaysPerWeek", NoWorkDaysPerWeek), new SqlParameter("@IsPartner", IsPartner), new SqlParameter("@BasicSalary", BasicSalary), new SqlParameter("@IsHasFixedSalary", IsHasFixedSalary), new SqlParameter("@FixedSalary", FixedSalary), new SqlParameter("@IsHasPercentSalary", IsHasPercentSalary), new SqlParameter("@SalaryPercentWorkId", SalaryPercentWorkId), new SqlParameter("@SalaryPercent", SalaryPercent), new SqlParameter("@MaxSolfa", MaxSolfa), new SqlParameter("@IsHasInsurance", IsHasInsurance), new SqlParameter("@InsuranceAmount", InsuranceAmount), new SqlParameter("@IsInsuranceCompanyClaimPercent", IsInsuranceCompanyClaimPercent), new SqlParameter("@InsuranceCompanyClaim", InsuranceCompanyClaim), new SqlParameter("@IsHasSickDays", IsHasSickDays), new SqlParameter("@SickDaysCountInHours", SickDaysCountInHours), new SqlParameter("@SickDaysMonths", SickDaysMonths), new SqlParameter("@SickDaysMaxInHours", SickDaysMaxInHours), new SqlParameter("@IsHasHolidays", IsHasHolidays), new SqlParameter("@HolidaysCountInHours", HolidaysCountInHours), new SqlParameter("@HolidaysMonths", HolidaysMonths), new SqlParameter("@HolidaysMaxInHours", HolidaysMaxInHours), new SqlParameter("@HiringDate_From", HiringDate_From), new SqlParameter("@HiringDate_To", HiringDate_To)});
        }

        /// <summary>
        /// This method calls a stored procedure Called SP_Employee_Select_ByID  in your Database and select all rows based on your parameters
        /// </summary>
		/// <param name="Id">use Int as Input Parameter in our database</param>
        public static List<Employee> SP_Employee_Select_ByID(int Id)
        {
            // The result is a list rather than a single Employee, so callers must handle every
            // count the procedure can return. An empty list is how a missing or unknown Id can
            // show up, and nothing here stops more than one row from coming back. Id is a
            // non-nullable int, so it is always sent. A value of zero or a negative number still
            // reaches the procedure as an ordinary Id and is not filtered out here. The parameter
            // name must stay "@Id" to match the procedure's declaration, because stored procedure
            // arguments bind by name.
            return DbClass.ExecuteQuery<Employee>("SP_Employee_Select_ByID", CommandType.StoredProcedure, new SqlParameter[]{new SqlParameter("@Id", Id)});
        }

        /// <summary>
        /// This method calls a stored procedure Called SP_Employee_Select_ByID  in your Database and select all rows based on your parameters
        /// </summary>
		/// <param name="Id">use Int as Input Parameter in our database</param>
        public static List<Employee> SP_Employee_Select_ByID(SqlConnection con, SqlTransaction transaction, int Id)
        {
            // This overload does the same lookup as the one above, but on the caller's connection
            // inside the caller's transaction. That lets it read an employee inserted earlier in
            // the same unit of work before the insert is committed. The transaction must be the
            // one open on this connection, or SqlClient rejects the command. An empty list still
            // means no match, and more than one row is not ruled out.
            return DbClass.ExecuteQuery<Employee>(con, transaction, "SP_Employee_Select_ByID", CommandType.StoredProcedure, new SqlParameter[]{new SqlParameter("@Id", Id)});
        }

        /// <summary>
        /// This method calls a stored procedure Called SP_Employee_Insert
        /// </summary>
		/// <param name="DefaultBranchId">use Int as Input Parameter in our database</param>
		/// <param name="Name">use NVarChar as Input Parameter in our database</param>
		/// <param name="Number">use Int as Input Parameter in our database</param>
		/// <param name="JobDate">use Date as Input Parameter in our database</param>
		/// <param name="BirthDate">use Date as Input Parameter in our database</param>
		/// <param name="NationalNumber">use NVarChar as Input Parameter in our database</param>
		/// <param name="EducationalQualification">use NVarChar as Input Parameter in our database</param>
		/// <param name="SocialStateId">use Int as Input Parameter in our database</param>
		/// <param name="Dependants">use Int as Input Parameter in our database</param>
		/// <param name="GenderId">use Int as Input Parameter in our database</param>
		/// <param name="DepartmentId">use Int as Input Parameter in our database</param>
		/// <param name="JobId">use Int as Input Parameter in our database</param>
		/// <param name="ManagerId">use Int as Input Parameter in our database</param>
		/// <param name="PercentSalary">use Float as Input Parameter in our database</param>
		/// <param name="CountryId">use Int as Input Parameter in our database</param>
		/// <param name="CityId">use Int as Input Parameter in our database</param>
		/// <param name="Region">use NVarChar as Input Parameter in our database</param>
		/// <param name="Address">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mobile1">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mobile2">use NVarChar as Input Parameter in our database</param>
		/// <param name="Telephone1">use NVarChar as Input Parameter in our database</param>
		/// <param name="Telephone2">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mail1">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mail2">use NVarChar as Input Parameter in our database</param>
		/// <param name="Facebook">use NVarChar as Input Parameter in our database</param>
		/// <param name="Twitter">use NVarChar as Input Parameter in our database</param>
		/// <param name="DismissDate">use Date as Input Parameter in our database</param>
		/// <param name="DismissCause">use NVarChar as Input Parameter in our database</param>
		/// <param name="IsActive">use Bit as Input Parameter in our database</param>
		/// <param name="CycleId">use Int as Input Parameter in our database</param>
		/// <param name="WorkStartTime">use DateTime as Input Parameter in our database</param>
		/// <param name="WorkEndTime">use DateTime as Input Parameter in our database</param>
		/// <param name="NoWorkHoursPerDays">use Float as Input Parameter in our database</param>
		/// <param name="NoWorkDaysPerWeek">use Int as Input Parameter in our database</param>
		/// <param name="IsPartner">use Bit as Input Parameter in our database</param>
		/// <param name="BasicSalary">use Float as Input Parameter in our database</param>
		/// <param name="IsHasFixedSalary">use Bit as Input Parameter in our database</param>
		/// <param name="FixedSalary">use Float as Input Parameter in our database</param>
		/// <param name="IsHasPercentSalary">use Bit as Input Parameter in our database</param>
		/// <param name="SalaryPercentWorkId">use Int as Input Parameter in our database</param>
		/// <param name="SalaryPercent">use Float as Input Parameter in our database</param>
		/// <param name="MaxSolfa">use Float as Input Parameter in our database</param>
		/// <param name="IsHasInsurance">use Bit as Input Parameter in our database</param>
		/// <param name="InsuranceAmount">use Float as Input Parameter in our database</param>
		/// <param name="IsInsuranceCompanyClaimPercent">use Bit as Input Parameter in our database</param>
		/// <param name="InsuranceCompanyClaim">use Float as Input Parameter in our database</param>
		/// <param name="IsHasSickDays">use Bit as Input Parameter in our database</param>
		/// <param name="SickDaysCountInHours">use Int as Input Parameter in our database</param>
		/// <param name="SickDaysMonths">use Int as Input Parameter in our database</param>
		/// <param name="SickDaysMaxInHours">use Int as Input Parameter in our database</param>
		/// <param name="IsHasHolidays">use Bit as Input Parameter in our database</param>
		/// <param name="HolidaysCountInHours">use Int as Input Parameter in our database</param>
		/// <param name="HolidaysMonths">use Int as Input Parameter in our database</param>
		/// <param name="HolidaysMaxInHours">use Int as Input Parameter in our database</param>
		/// <param name="PersonalPicture">use VarBinary as Input Parameter in our database</param>
		/// <param name="HiringDate">use Date as Input Parameter in our database</param>
        public static Employee SP_Employee_Insert( int DefaultBranchId, string Name, int Number, DateTime JobDate, DateTime BirthDate, string NationalNumber, string EducationalQualification, int SocialStateId, int Dependants, int GenderId, int DepartmentId, int JobId, int ManagerId, double PercentSalary, int CountryId, int CityId, string Region, string Address, string Mobile1, string Mobile2, string Telephone1, string Telephone2, string Mail1, string Mail2, string Facebook, string Twitter, DateTime DismissDate, string DismissCause, bool IsActive, int CycleId, DateTime WorkStartTime, DateTime WorkEndTime, double NoWorkHoursPerDays, int NoWorkDaysPerWeek, bool IsPartner, double BasicSalary, bool IsHasFixedSalary, double FixedSalary, bool IsHasPercentSalary, int SalaryPercentWorkId, double SalaryPercent, double MaxSolfa, bool IsHasInsurance, double InsuranceAmount, bool IsInsuranceCompanyClaimPercent, double InsuranceCompanyClaim, bool IsHasSickDays, int SickDaysCountInHours, int SickDaysMonths, int SickDaysMaxInHours, bool IsHasHolidays, int HolidaysCountInHours, int HolidaysMonths, int HolidaysMaxInHours, byte[] PersonalPicture, DateTime HiringDate)
        {
            return DbClass.ExecuteNonQuery<Employee>("SP_Employee_Insert", CommandType.StoredProcedure, new SqlParameter[]{new SqlParameter("@DefaultBranchId", DefaultBranchId), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@JobDate", JobDate), new SqlParameter("@BirthDate", BirthDate), new SqlParameter("@NationalNumber", NationalNumber), new SqlParameter("@EducationalQualification", EducationalQualification), new SqlParameter("@SocialStateId", SocialStateId), new SqlParameter("@Dependants", Dependants), new SqlParameter("@GenderId", GenderId), new SqlParameter("@DepartmentId", DepartmentId), new SqlParameter("@JobId", JobId), new SqlParameter("@ManagerId", ManagerId), new SqlParameter("@PercentSalary", PercentSalary), new SqlParameter("@CountryId", CountryId), new SqlParameter("@CityId", CityId), new SqlParameter("@Region", Region), new SqlParameter("@Address", Address), new SqlParameter("@Mobile1", Mobile1), new SqlParameter("@Mobile2", Mobile2), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Mail1", Mail1), new SqlParameter("@Mail2", Mail2), new SqlParameter("@Facebook", Facebook), new SqlParameter("@Twitter", Twitter), new SqlParameter("@DismissDate", DismissDate), new SqlParameter("@DismissCause", DismissCause), new SqlParameter("@IsActive", IsActive), new SqlParameter("@CycleId", CycleId), new SqlParameter("@WorkStartTime", WorkStartTime), new SqlParameter("@WorkEndTime", WorkEndTime), new SqlParameter("@NoWorkHoursPerDays", NoWorkHoursPerDays), new SqlParameter("@NoWorkDaysPerWeek", NoWorkDaysPerWeek), new SqlParameter("@IsPartner", IsPartner), new SqlParameter("@BasicSalary", BasicSalary), new SqlParameter("@IsHasFixedSalary", IsHasFixedSalary), new SqlParameter("@FixedSalary", FixedSalary), new SqlParameter("@IsHasPercentSalary", IsHasPercentSalary), new SqlParameter("@SalaryPercentWorkId", SalaryPercentWorkId), new SqlParameter("@SalaryPercent", SalaryPercent), new SqlParameter("@MaxSolfa", MaxSolfa), new SqlParameter("@IsHasInsurance", IsHasInsurance), new SqlParameter("@InsuranceAmount", InsuranceAmount), new SqlParameter("@IsInsuranceCompanyClaimPercent", IsInsuranceCompanyClaimPercent), new SqlParameter("@InsuranceCompanyClaim", InsuranceCompanyClaim), new SqlParameter("@IsHasSickDays", IsHasSickDays), new SqlParameter("@SickDaysCountInHours", SickDaysCountInHours), new SqlParameter("@SickDaysMonths", SickDaysMonths), new SqlParameter("@SickDaysMaxInHours", SickDaysMaxInHours), new SqlParameter("@IsHasHolidays", IsHasHolidays), new SqlParameter("@HolidaysCountInHours", HolidaysCountInHours), new SqlParameter("@HolidaysMonths", HolidaysMonths), new SqlParameter("@HolidaysMaxInHours", HolidaysMaxInHours), new SqlParameter("@PersonalPicture", PersonalPicture), new SqlParameter("@HiringDate", HiringDate)});
        }

        /// <summary>
        /// This method calls a stored procedure Called SP_Employee_Insert
        /// </summary>
		/// <param name="DefaultBranchId">use Int as Input Parameter in our database</param>
		/// <param name="Name">use NVarChar as Input Parameter in our database</param>
		/// <param name="Number">use Int as Input Parameter in our database</param>
		/// <param name="JobDate">use Date as Input Parameter in our database</param>
		/// <param name="BirthDate">use Date as Input Parameter in our database</param>
		/// <param name="NationalNumber">use NVarChar as Input Parameter in our database</param>
		/// <param name="EducationalQualification">use NVarChar as Input Parameter in our database</param>
		/// <param name="SocialStateId">use Int as Input Parameter in our database</param>
		/// <param name="Dependants">use Int as Input Parameter in our database</param>
		/// <param name="GenderId">use Int as Input Parameter in our database</param>
		/// <param name="DepartmentId">use Int as Input Parameter in our database</param>
		/// <param name="JobId">use Int as Input Parameter in our database</param>
		/// <param name="ManagerId">use Int as Input Parameter in our database</param>
		/// <param name="PercentSalary">use Float as Input Parameter in our database</param>
		/// <param name="CountryId">use Int as Input Parameter in our database</param>
		/// <param name="CityId">use Int as Input Parameter in our database</param>
		/// <param name="Region">use NVarChar as Input Parameter in our database</param>
		/// <param name="Address">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mobile1">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mobile2">use NVarChar as Input Parameter in our database</param>
		/// <param name="Telephone1">use NVarChar as Input Parameter in our database</param>
		/// <param name="Telephone2">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mail1">use NVarChar as Input Parameter in our database</param>
		/// <param name="Mail2">use NVarChar as Input Parameter in our database</param>
		/// <param name="Facebook">use NVarChar as Input Parameter in our database</param>
		/// <param name="Twitter">use NVarChar as Input Parameter in our database</param>
		/// <param name="DismissDate">use Date as Input Parameter in our database</param>
		/// <param name="DismissCause">use NVarChar as Input Parameter in our database</param>
		/// <param name="IsActive">use Bit as Input Parameter in our database</param>
		/// <param name="CycleId">use Int as Input Parameter in our database</param>
		/// <param name="WorkStartTime">use DateTime as Input Parameter in our database</param>
		/// <param name="WorkEndTime">use DateTime as Input Parameter in our database</param>
		/// <param name="NoWorkHoursPerDays">use Float as Input Parameter in our database</param>
		/// <param name="NoWorkDaysPerWeek">use Int as Input Parameter in our database</param>
		/// <param name="IsPartner">use Bit as Input Parameter in our database</param>
		/// <param name="BasicSalary">use Float as Input Parameter in our database</param>
		/// <param name="IsHasFixedSalary">use Bit as Input Parameter in our database</param>
		/// <param name="FixedSalary">use Float as Input Parameter in our database</param>
		/// <param name="IsHasPercentSalary">use Bit as Input Parameter in our database</param>
		/// <param name="SalaryPercentWorkId">use Int as Input Parameter in our database</param>
		/// <param name="SalaryPercent">use Float as Input Parameter in our database</param>
		/// <param name="MaxSolfa">use Float as Input Parameter in our database</param>
		/// <param name="IsHasInsurance">use Bit as Input Parameter in our database</param>
		/// <param name="InsuranceAmount">use Float as Input Parameter in our database</param>
		/// <param name="IsInsuranceCompanyClaimPercent">use Bit as Input Parameter in our database</param>
		/// <param name="InsuranceCompanyClaim">use Float as Input Parameter in our database</param>
		/// <param name="IsHasSickDays">use Bit as Input Parameter in our database</param>
		/// <param name="SickDaysCountInHours">use Int as Input Parameter in our database</param>
		/// <param name="SickDaysMonths">use Int as Input Parameter in our database</param>
		/// <param name="SickDaysMaxInHours">use Int as Input Parameter in our database</param>
		/// <param name="IsHasHolidays">use Bit as Input Parameter in our database</param>
		/// <param name="HolidaysCountInHours">use Int as Input Parameter in our database</param>
		/// <param name="HolidaysMonths">use Int as Input Parameter in our database</param>
		/// <param name="HolidaysMaxInHours">use Int as Input Parameter in our database</param>
		/// <param name="PersonalPicture">use VarBinary as Input Parameter in our database</param>
		/// <param name="HiringDate">use Date as Input Parameter in our database</param>
        public static Employee SP_Employee_Insert(SqlConnection con, SqlTransaction transaction,  int DefaultBranchId, string Name, int Number, DateTime JobDate, DateTime BirthDate, string NationalNumber, string EducationalQualification, int SocialStateId, int Dependants, int GenderId, int DepartmentId, int JobId, int ManagerId, double PercentSalary, int CountryId, int CityId, string Region, string Address, string Mobile1, string Mobile2, string Telephone1, string Telephone2, string Mail1, string Mail2, string Facebook, string Twitter, DateTime DismissDate, string DismissCause, bool IsActive, int CycleId, DateTime WorkStartTime, DateTime WorkEndTime, double NoWorkHoursPerDays, int NoWorkDaysPerWeek, bool IsPartner, double BasicSalary, bool IsHasFixedSalary, double FixedSalary, bool IsHasPercentSalary, int SalaryPercentWorkId, double SalaryPercent, double MaxSolfa, bool IsHasInsurance, double InsuranceAmount, bool IsInsuranceCompanyClaimPercent, double InsuranceCompanyClaim, bool IsHasSickDays, int SickDaysCountInHours, int SickDaysMonths, int SickDaysMaxInHours, bool IsHasHolidays, int HolidaysCountInHours, int HolidaysMonths, int HolidaysMaxInHours, byte[] PersonalPicture, DateTime HiringDate)
        {
            // This overload runs the same insert on the caller's connection and transaction, and
            // the same rules apply. A null string or a null picture leaves that parameter out of
            // the call rather than sending NULL. Any DateTime before 1753-01-01, including
            // default(DateTime), overflows the inferred datetime type. Both the flag and the
            // amount of each pair are always sent. Running inside the caller's transaction means
            // the new row becomes permanent only when the caller commits. If the caller rolls
            // back, the insert is undone together with any other work in the same transaction. The
            // transaction must be the one open on this connection, or SqlClient rejects the
            // command.
            return DbClass.ExecuteNonQuery<Employee>(con, transaction, "SP_Employee_Insert", CommandType.StoredProcedure, new SqlParameter[]{new SqlParameter("@DefaultBranchId", DefaultBranchId), new SqlParameter("@Name", Name), new SqlParameter("@Number", Number), new SqlParameter("@JobDate", JobDate), new SqlParameter("@BirthDate", BirthDate), new SqlParameter("@NationalNumber", NationalNumber), new SqlParameter("@EducationalQualification", EducationalQualification), new SqlParameter("@SocialStateId", SocialStateId), new SqlParameter("@Dependants", Dependants), new SqlParameter("@GenderId", GenderId), new SqlParameter("@DepartmentId", DepartmentId), new SqlParameter("@JobId", JobId), new SqlParameter("@ManagerId", ManagerId), new SqlParameter("@PercentSalary", PercentSalary), new SqlParameter("@CountryId", CountryId), new SqlParameter("@CityId", CityId), new SqlParameter("@Region", Region), new SqlParameter("@Address", Address), new SqlParameter("@Mobile1", Mobile1), new SqlParameter("@Mobile2", Mobile2), new SqlParameter("@Telephone1", Telephone1), new SqlParameter("@Telephone2", Telephone2), new SqlParameter("@Mail1", Mail1), new SqlParameter("@Mail2", Mail2), new SqlParameter("@Facebook", Facebook), new SqlParameter("@Twitter", Twitter), new SqlParameter("@DismissDate", DismissDate), new SqlParameter("@DismissCause", DismissCause), new SqlParameter("@IsActive", IsActive), new SqlParameter("@CycleId", CycleId), new SqlParameter("@WorkStartTime", WorkStartTime), new SqlParameter("@WorkEndTime", WorkEndTime), new SqlParameter("@NoWorkHoursPerDays", NoWorkHoursPerDays), new SqlParameter("@NoWorkDaysPerWeek", NoWorkDaysPerWeek), new SqlParameter("@IsPartner", IsPartner), new SqlParameter("@BasicSalary", BasicSalary), new SqlParameter("@IsHasFixedSalary", IsHasFixedSalary), new SqlParameter("@FixedSalary", FixedSalary), new SqlParameter("@IsHasPercentSalary", IsHasPercentSalary), new SqlParameter("@SalaryPercentWorkId", SalaryPercentWorkId), new SqlParameter("@SalaryPercent", SalaryPercent), new SqlParameter("@MaxSolfa", MaxSolfa), new SqlParameter("@IsHasInsurance", IsHasInsurance), new SqlParameter("@InsuranceAmount", InsuranceAmount), new SqlParameter("@IsInsuranceCompanyClaimPercent", IsInsuranceCompanyClaimPercent), new SqlParameter("@InsuranceCompanyClaim", InsuranceCompanyClaim), new SqlParameter("@IsHasSickDays", IsHasSickDays), new SqlParameter("@SickDaysCountInHours", SickDaysCountInHours), new SqlParameter("@SickDaysMonths", SickDaysMonths), new SqlParameter("@SickDaysMaxInHours", SickDaysMaxInHours), new SqlParameter("@IsHasHolidays", IsHasHolidays), new SqlParameter("@HolidaysCountInHours", HolidaysCountInHours), new SqlParameter("@HolidaysMonths", HolidaysMonths), new SqlParameter("@HolidaysMaxInHours", HolidaysMaxInHours), new SqlParameter("@PersonalPicture", PersonalPicture), new SqlParameter("@HiringDate", HiringDate)});
        }
        #endregion 
	}
}
