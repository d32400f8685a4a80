/*
 * Wraps SQL Server stored procedures for employee, attendance and capability records in static
 * methods, each building one SqlParameter per argument and handing the procedure name,
 * CommandType.StoredProcedure and those parameters to Z.Core.Db.DbClass. Reads go through
 * ExecuteQuery and come back as lists of model objects, counts go through ExecuteScalar, and
 * updates, inserts and deletes go through ExecuteNonQuery typed to the model. Every method except
 * the capability query comes in two overloads: one that leaves the connection to DbClass, and one
 * that forwards a caller's SqlConnection and SqlTransaction so several calls can share them. The
 * methods keep no state and check no argument.
 */
namespace Z.Data
{
    public static partial class Procedures
    {
        /// <summary>
        /// Every argument is required and every one is sent, so the procedure receives the whole
        /// employee record on each call; nothing here reads the current row to fill in fields the
        /// caller leaves out. Value types such as int, double and bool are always sent as values,
        /// never as SQL NULL, so a 0 or false reaches SP_Employee_Update as a real value.
        /// </summary>
        public static Z.Data.Model.Employee SP_Employee_Update(int Id, int DefaultBranchId, string Name, int Number, System.DateTime JobDate, System.DateTime BirthDate, string NationalNumber, string EducationalQualification, int SocialStateId, int Dependants, int GenderId, int DepartmentId, int JobId, int ManagerId, double PercentSalary, int CountryId, int CityId, string Region, string Address, string Mobile1, string Mobile2, string Telephone1, string Telephone2, string Mail1, string Mail2, string Facebook, string Twitter, System.DateTime DismissDate, string DismissCause, bool IsActive, int CycleId, System.DateTime WorkStartTime, System.DateTime WorkEndTime, double NoWorkHoursPerDays, int NoWorkDaysPerWeek, bool IsPartner, double BasicSalary, bool IsHasFixedSalary, double FixedSalary, bool IsHasPercentSalary, int SalaryPercentWorkId, double SalaryPercent, double MaxSolfa, bool IsHasInsurance, double InsuranceAmount, bool IsInsuranceCompanyClaimPercent, double InsuranceCompanyClaim, bool IsHasSickDays, int SickDaysCountInHours, int SickDaysMonths, int SickDaysMaxInHours, bool IsHasHolidays, int HolidaysCountInHours, int HolidaysMonths, int HolidaysMaxInHours, byte[] PersonalPicture, System.DateTime HiringDate)
        {
            // Under CommandType.StoredProcedure, SqlClient binds parameters by name, so each "@"
            // name must match the procedure's declaration exactly, while their order in this list
            // does not affect binding. Types are inferred from the CLR values: DateTime becomes
            // SQL datetime, so default(DateTime) or any date before 1753 fails when the command
            // runs, and byte[] PersonalPicture becomes varbinary. A null string or null picture is
            // sent as an unsupplied parameter, not as SQL NULL, so the procedure's declared
            // default applies or SQL Server reports the parameter as missing.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.Employee>(
                    "SP_Employee_Update",
                    System.Data.CommandType.StoredProcedure,
                    new System.Data.SqlClient.SqlParameter("@Id", Id),
                    new System.Data.SqlClient.SqlParameter("@DefaultBranchId", DefaultBranchId),
                    new System.Data.SqlClient.SqlParameter("@Name", Name),
                    new System.Data.SqlClient.SqlParameter("@Number", Number),
                    new System.Data.SqlClient.SqlParameter("@JobDate", JobDate),
                    new System.Data.SqlClient.SqlParameter("@BirthDate", BirthDate),
                    new System.Data.SqlClient.SqlParameter("@NationalNumber", NationalNumber),
                    new System.Data.SqlClient.SqlParameter("@EducationalQualification", EducationalQualification),
                    new System.Data.SqlClient.SqlParameter("@SocialStateId", SocialStateId),
                    new System.Data.SqlClient.SqlParameter("@Dependants", Dependants),
                    new System.Data.SqlClient.SqlParameter("@GenderId", GenderId),
                    new System.Data.SqlClient.SqlParameter("@DepartmentId", DepartmentId),
                    new System.Data.SqlClient.SqlParameter("@JobId", JobId),
                    new System.Data.SqlClient.SqlParameter("@ManagerId", ManagerId),
                    new System.Data.SqlClient.SqlParameter("@PercentSalary", PercentSalary),
                    new System.Data.SqlClient.SqlParameter("@CountryId", CountryId),
                    new System.Data.SqlClient.SqlParameter("@CityId", CityId),
                    new System.Data.SqlClient.SqlParameter("@Region", Region),
                    new System.Data.SqlClient.SqlParameter("@Address", Address),
                    new System.Data.SqlClient.SqlParameter("@Mobile1", Mobile1),
                    new System.Data.SqlClient.SqlParameter("@Mobile2", Mobile2),
                    new System.Data.SqlClient.SqlParameter("@Telephone1", Telephone1),
                    new System.Data.SqlClient.SqlParameter("@Telephone2", Telephone2),
                    new System.Data.SqlClient.SqlParameter("@Mail1", Mail1),
                    new System.Data.SqlClient.SqlParameter("@Mail2", Mail2),
                    new System.Data.SqlClient.SqlParameter("@Facebook", Facebook),
                    new System.Data.SqlClient.SqlParameter("@Twitter", Twitter),
                    new System.Data.SqlClient.SqlParameter("@DismissDate", DismissDate),
                    new System.Data.SqlClient.SqlParameter("@DismissCause", DismissCause),
                    new System.Data.SqlClient.SqlParameter("@IsActive", IsActive),
                    new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                    new System.Data.SqlClient.SqlParameter("@WorkStartTime", WorkStartTime),
                    new System.Data.SqlClient.SqlParameter("@WorkEndTime", WorkEndTime),
                    new System.Data.SqlClient.SqlParameter("@NoWorkHoursPerDays", NoWorkHoursPerDays),
                    new System.Data.SqlClient.SqlParameter("@NoWorkDaysPerWeek", NoWorkDaysPerWeek),
                    new System.Data.SqlClient.SqlParameter("@IsPartner", IsPartner),
                    new System.Data.SqlClient.SqlParameter("@BasicSalary", BasicSalary),
                    new System.Data.SqlClient.SqlParameter("@IsHasFixedSalary", IsHasFixedSalary),
                    new System.Data.SqlClient.SqlParameter("@FixedSalary", FixedSalary),
                    new System.Data.SqlClient.SqlParameter("@IsHasPercentSalary", IsHasPercentSalary),
                    new System.Data.SqlClient.SqlParameter("@SalaryPercentWorkId", SalaryPercentWorkId),
                    new System.Data.SqlClient.SqlParameter("@SalaryPercent", SalaryPercent),
                    new System.Data.SqlClient.SqlParameter("@MaxSolfa", MaxSolfa),
                    new System.Data.SqlClient.SqlParameter("@IsHasInsurance", IsHasInsurance),
                    new System.Data.SqlClient.SqlParameter("@InsuranceAmount", InsuranceAmount),
                    new System.Data.SqlClient.SqlParameter("@IsInsuranceCompanyClaimPercent", IsInsuranceCompanyClaimPercent),
                    new System.Data.SqlClient.SqlParameter("@InsuranceCompanyClaim", InsuranceCompanyClaim),
                    new System.Data.SqlClient.SqlParameter("@IsHasSickDays", IsHasSickDays),
                    new System.Data.SqlClient.SqlParameter("@SickDaysCountInHours", SickDaysCountInHours),
                    new System.Data.SqlClient.SqlParameter("@SickDaysMonths", SickDaysMonths),
                    new System.Data.SqlClient.SqlParameter("@SickDaysMaxInHours", SickDaysMaxInHours),
                    new System.Data.SqlClient.SqlParameter("@IsHasHolidays", IsHasHolidays),
                    new System.Data.SqlClient.SqlParameter("@HolidaysCountInHours", HolidaysCountInHours),
                    new System.Data.SqlClient.SqlParameter("@HolidaysMonths", HolidaysMonths),
                    new System.Data.SqlClient.SqlParameter("@HolidaysMaxInHours", HolidaysMaxInHours),
                    new System.Data.SqlClient.SqlParameter("@PersonalPicture", PersonalPicture),
                    new System.Data.SqlClient.SqlParameter("@HiringDate", HiringDate)
            );
        }

        /// <summary>
        /// Runs the same update as the overload above but forwards con and transaction to DbClass,
        /// so the change can commit or roll back together with other statements the caller runs on
        /// that connection; this method itself neither opens, commits nor disposes them.
        /// </summary>
        public static Z.Data.Model.Employee SP_Employee_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id, int DefaultBranchId, string Name, int Number, System.DateTime JobDate, System.DateTime BirthDate, string NationalNumber, string EducationalQualification, int SocialStateId, int Dependants, int GenderId, int DepartmentId, int JobId, int ManagerId, double PercentSalary, int CountryId, int CityId, string Region, string Address, string Mobile1, string Mobile2, string Telephone1, string Telephone2, string Mail1, string Mail2, string Facebook, string Twitter, System.DateTime DismissDate, string DismissCause, bool IsActive, int CycleId, System.DateTime WorkStartTime, System.DateTime WorkEndTime, double NoWorkHoursPerDays, int NoWorkDaysPerWeek, bool IsPartner, double BasicSalary, bool IsHasFixedSalary, double FixedSalary, bool IsHasPercentSalary, int SalaryPercentWorkId, double SalaryPercent, double MaxSolfa, bool IsHasInsurance, double InsuranceAmount, bool IsInsuranceCompanyClaimPercent, double InsuranceCompanyClaim, bool IsHasSickDays, int SickDaysCountInHours, int SickDaysMonths, int SickDaysMaxInHours, bool IsHasHolidays, int HolidaysCountInHours, int HolidaysMonths, int HolidaysMaxInHours, byte[] PersonalPicture, System.DateTime HiringDate)
        {
            // This parameter list has to stay identical to the one in the overload without a
            // connection: neither overload calls the other, so adding or renaming a column means
            // editing both lists, or the two paths will send different records.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.Employee>(con, transaction,
                    "SP_Employee_Update",
                    System.Data.CommandType.StoredProcedure,
                    new System.Data.SqlClient.SqlParameter("@Id", Id),
                    new System.Data.SqlClient.SqlParameter("@DefaultBranchId", DefaultBranchId),
                    new System.Data.SqlClient.SqlParameter("@Name", Name),
                    new System.Data.SqlClient.SqlParameter("@Number", Number),
                    new System.Data.SqlClient.SqlParameter("@JobDate", JobDate),
                    new System.Data.SqlClient.SqlParameter("@BirthDate", BirthDate),
                    new System.Data.SqlClient.SqlParameter("@NationalNumber", NationalNumber),
                    new System.Data.SqlClient.SqlParameter("@EducationalQualification", EducationalQualification),
                    new System.Data.SqlClient.SqlParameter("@SocialStateId", SocialStateId),
                    new System.Data.SqlClient.SqlParameter("@Dependants", Dependants),
                    new System.Data.SqlClient.SqlParameter("@GenderId", GenderId),
                    new System.Data.SqlClient.SqlParameter("@DepartmentId", DepartmentId),
                    new System.Data.SqlClient.SqlParameter("@JobId", JobId),
                    new System.Data.SqlClient.SqlParameter("@ManagerId", ManagerId),
                    new System.Data.SqlClient.SqlParameter("@PercentSalary", PercentSalary),
                    new System.Data.SqlClient.SqlParameter("@CountryId", CountryId),
                    new System.Data.SqlClient.SqlParameter("@CityId", CityId),
                    new System.Data.SqlClient.SqlParameter("@Region", Region),
                    new System.Data.SqlClient.SqlParameter("@Address", Address),
                    new System.Data.SqlClient.SqlParameter("@Mobile1", Mobile1),
                    new System.Data.SqlClient.SqlParameter("@Mobile2", Mobile2),
                    new System.Data.SqlClient.SqlParameter("@Telephone1", Telephone1),
                    new System.Data.SqlClient.SqlParameter("@Telephone2", Telephone2),
                    new System.Data.SqlClient.SqlParameter("@Mail1", Mail1),
                    new System.Data.SqlClient.SqlParameter("@Mail2", Mail2),
                    new System.Data.SqlClient.SqlParameter("@Facebook", Facebook),
                    new System.Data.SqlClient.SqlParameter("@Twitter", Twitter),
                    new System.Data.SqlClient.SqlParameter("@DismissDate", DismissDate),
                    new System.Data.SqlClient.SqlParameter("@DismissCause", DismissCause),
                    new System.Data.SqlClient.SqlParameter("@IsActive", IsActive),
                    new System.Data.SqlClient.SqlParameter("@CycleId", CycleId),
                    new System.Data.SqlClient.SqlParameter("@WorkStartTime", WorkStartTime),
                    new System.Data.SqlClient.SqlParameter("@WorkEndTime", WorkEndTime),
                    new System.Data.SqlClient.SqlParameter("@NoWorkHoursPerDays", NoWorkHoursPerDays),
                    new System.Data.SqlClient.SqlParameter("@NoWorkDaysPerWeek", NoWorkDaysPerWeek),
                    new System.Data.SqlClient.SqlParameter("@IsPartner", IsPartner),
                    new System.Data.SqlClient.SqlParameter("@BasicSalary", BasicSalary),
                    new System.Data.SqlClient.SqlParameter("@IsHasFixedSalary", IsHasFixedSalary),
                    new System.Data.SqlClient.SqlParameter("@FixedSalary", FixedSalary),
                    new System.Data.SqlClient.SqlParameter("@IsHasPercentSalary", IsHasPercentSalary),
                    new System.Data.SqlClient.SqlParameter("@SalaryPercentWorkId", SalaryPercentWorkId),
                    new System.Data.SqlClient.SqlParameter("@SalaryPercent", SalaryPercent),
                    new System.Data.SqlClient.SqlParameter("@MaxSolfa", MaxSolfa),
                    new System.Data.SqlClient.SqlParameter("@IsHasInsurance", IsHasInsurance),
                    new System.Data.SqlClient.SqlParameter("@InsuranceAmount", InsuranceAmount),
                    new System.Data.SqlClient.SqlParameter("@IsInsuranceCompanyClaimPercent", IsInsuranceCompanyClaimPercent),
                    new System.Data.SqlClient.SqlParameter("@InsuranceCompanyClaim", InsuranceCompanyClaim),
                    new System.Data.SqlClient.SqlParameter("@IsHasSickDays", IsHasSickDays),
                    new System.Data.SqlClient.SqlParameter("@SickDaysCountInHours", SickDaysCountInHours),
                    new System.Data.SqlClient.SqlParameter("@SickDaysMonths", SickDaysMonths),
                    new System.Data.SqlClient.SqlParameter("@SickDaysMaxInHours", SickDaysMaxInHours),
                    new System.Data.SqlClient.SqlParameter("@IsHasHolidays", IsHasHolidays),
                    new System.Data.SqlClient.SqlParameter("@HolidaysCountInHours", HolidaysCountInHours),
                    new System.Data.SqlClient.SqlParameter("@HolidaysMonths", HolidaysMonths),
                    new System.Data.SqlClient.SqlParameter("@HolidaysMaxInHours", HolidaysMaxInHours),
                    new System.Data.SqlClient.SqlParameter("@PersonalPicture", PersonalPicture),
                    new System.Data.SqlClient.SqlParameter("@HiringDate", HiringDate)
            );
        }

        /// <summary>
        /// Runs SP_Employee_Delete for the employee whose key is Id; the Id is the only input, so
        /// any handling of that employee's attendance or capability rows is not done in this
        /// wrapper.
        /// </summary>
        public static Z.Data.Model.Employee SP_Employee_Delete(int Id)
        {
            // Id is an int variable, so the SqlParameter(string, object) constructor is chosen;
            // writing a literal 0 in its place would instead bind to the SqlDbType overload, since
            // constant 0 converts to an enum, and create a parameter with no value.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.Employee>(
                    "SP_Employee_Delete",
                    System.Data.CommandType.StoredProcedure,
                    new System.Data.SqlClient.SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Transaction-bound form of the employee delete, for when removing the employee must
        /// succeed or fail together with other statements run on the same connection and
        /// transaction.
        /// </summary>
        public static Z.Data.Model.Employee SP_Employee_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            // Returns whatever DbClass.ExecuteNonQuery yields for the Employee type; this wrapper
            // does not build the object itself or look at the deleted row.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.Employee>(con, transaction,
                    "SP_Employee_Delete",
                    System.Data.CommandType.StoredProcedure,
                    new System.Data.SqlClient.SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Fetches every attendance row through SP_EmployeeAttendance_SelectAll with no filtering
        /// on this side, so the list grows with the whole table; use the filtered Select when only
        /// some rows are needed.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_SelectAll()
        {
            // If DbClass takes its parameters as a params array, this lone null arrives as a null
            // array rather than as an array holding one null element, which is how C# binds a
            // single null argument to a params parameter.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(
                    "SP_EmployeeAttendance_SelectAll"
                    , System.Data.CommandType.StoredProcedure
                    , null
            );
        }

        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_Select(int? Id = null, System.DateTime? DayDate_From = null, System.DateTime? DayDate_To = null, int? EmployeeId = null, bool? IsAttended = null, string AttendanceTime = null, string DepartureTime = null, string Duration = null, string WantedDuration = null)
        {
            // Boxing an empty int?, DateTime? or bool? yields a null reference, which is why unset
            // filters end up unsupplied rather than as SQL NULL; matching rows whose column is
            // NULL would need DBNull.Value, which none of these parameter types can carry.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(
                    "SP_EmployeeAttendance_Select"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_From", DayDate_From)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_To", DayDate_To)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Same full-table read as the parameterless SelectAll, but run with the caller's
        /// connection and transaction, so when used inside that transaction it reads alongside rows
        /// the caller has already written there.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_SelectAll(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction)
        {
            // The argument order here, connection and transaction first and then procedure name,
            // command type and parameters, is what selects the DbClass overload that uses the
            // caller's connection.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(con, transaction,
                    "SP_EmployeeAttendance_SelectAll"
                    , System.Data.CommandType.StoredProcedure
                    , null
            );
        }

        /// <summary>
        /// Filtered attendance read within a caller-supplied transaction; the nine filters behave
        /// exactly as in the overload without a connection, with null meaning the parameter is not
        /// supplied.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_Select(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, System.DateTime? DayDate_From = null, System.DateTime? DayDate_To = null, int? EmployeeId = null, bool? IsAttended = null, string AttendanceTime = null, string DepartureTime = null, string Duration = null, string WantedDuration = null)
        {
            // The attendance time, departure time and both duration filters are strings, inferred
            // as nvarchar, so how they match stored values is up to the procedure; no parsing or
            // formatting is applied here.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(con, transaction,
                    "SP_EmployeeAttendance_Select"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_From", DayDate_From)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_To", DayDate_To)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Returns a list, as Select does: everything SP_EmployeeAttendance_FirstOrDefault produces
        /// is handed back, so a caller wanting one row takes the first element and has to handle a
        /// result with no element when nothing matches.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_FirstOrDefault(int? Id = null, System.DateTime? DayDate_From = null, System.DateTime? DayDate_To = null, int? EmployeeId = null, bool? IsAttended = null, string AttendanceTime = null, string DepartureTime = null, string Duration = null, string WantedDuration = null)
        {
            // Sends the same nine parameter names as SP_EmployeeAttendance_Select, so one set of
            // filter values can be passed to either method; the two differ only in which procedure
            // runs.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(
                    "SP_EmployeeAttendance_FirstOrDefault"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_From", DayDate_From)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_To", DayDate_To)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Transaction-bound form of the FirstOrDefault lookup, with the same optional filters and
        /// the same list result.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_FirstOrDefault(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, System.DateTime? DayDate_From = null, System.DateTime? DayDate_To = null, int? EmployeeId = null, bool? IsAttended = null, string AttendanceTime = null, string DepartureTime = null, string Duration = null, string WantedDuration = null)
        {
            // As in the other nullable-filter calls, a filter the caller leaves out is still added
            // to the command, only with a null value, so the procedure must declare a default for
            // every one of these nine names.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(con, transaction,
                    "SP_EmployeeAttendance_FirstOrDefault"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_From", DayDate_From)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_To", DayDate_To)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Counts attendance rows with the same nine optional filters as Select, so a caller can
        /// size or page a result without fetching rows; for example, Count(EmployeeId: 5,
        /// IsAttended: false) sends values for only those two parameters and leaves the other seven
        /// unsupplied.
        /// </summary>
        public static int SP_EmployeeAttendance_Count(int? Id = null, System.DateTime? DayDate_From = null, System.DateTime? DayDate_To = null, int? EmployeeId = null, bool? IsAttended = null, string AttendanceTime = null, string DepartureTime = null, string Duration = null, string WantedDuration = null)
        {
            // If ExecuteScalar returns object, this cast is an unbox, so the procedure's result
            // must arrive as a SQL int: a bigint, a decimal or a null result makes the cast throw
            // instead of converting.
            return (int)Z.Core.Db.DbClass.ExecuteScalar(
                    "SP_EmployeeAttendance_Count"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_From", DayDate_From)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_To", DayDate_To)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Transaction-bound count, handy for counting rows inside the same transaction that later
        /// inserts or reads them.
        /// </summary>
        public static int SP_EmployeeAttendance_Count(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int? Id = null, System.DateTime? DayDate_From = null, System.DateTime? DayDate_To = null, int? EmployeeId = null, bool? IsAttended = null, string AttendanceTime = null, string DepartureTime = null, string Duration = null, string WantedDuration = null)
        {
            // The unbox to int applies here exactly as in the overload without a connection, so
            // the procedure's result type governs both paths.
            return (int)Z.Core.Db.DbClass.ExecuteScalar(con, transaction,
                    "SP_EmployeeAttendance_Count"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_From", DayDate_From)
                    , new System.Data.SqlClient.SqlParameter("@DayDate_To", DayDate_To)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Looks up attendance by its key; Id is a plain int here, so unlike the Select filters it
        /// is always sent as a value and never falls back to a procedure default. The result still
        /// comes back as a list, so callers take the first element themselves.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_Select_ByID(int Id)
        {
            // Only @Id is sent, so SP_EmployeeAttendance_Select_ByID must need no other parameter
            // or must declare defaults for any others it has.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(
                    "SP_EmployeeAttendance_Select_ByID"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Key lookup run on the caller's connection and transaction, for example to re-read a row
        /// just inserted or updated in that transaction.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeAttendance> SP_EmployeeAttendance_Select_ByID(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            // Same single @Id parameter as the overload without a connection; keep the two in step
            // if the procedure's signature changes.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeAttendance>(con, transaction,
                    "SP_EmployeeAttendance_Select_ByID"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Creates an attendance row from seven values; no Id is passed, so the new row's key is
        /// not chosen by the caller. The time and duration arguments are strings sent as nvarchar,
        /// and nothing here checks that Duration agrees with the attendance and departure times.
        /// </summary>
        public static Z.Data.Model.EmployeeAttendance SP_EmployeeAttendance_Insert(System.DateTime DayDate, int EmployeeId, bool IsAttended, string AttendanceTime, string DepartureTime, string Duration, string WantedDuration)
        {
            // DayDate is a non-nullable DateTime inferred as SQL datetime, so a default(DateTime)
            // argument fails when the command runs instead of storing an empty date; a null string
            // among the other arguments is sent as unsupplied.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.EmployeeAttendance>(
                    "SP_EmployeeAttendance_Insert"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@DayDate", DayDate)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Transaction-bound insert, for recording attendance together with other writes that must
        /// commit or roll back as one.
        /// </summary>
        public static Z.Data.Model.EmployeeAttendance SP_EmployeeAttendance_Insert(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, System.DateTime DayDate, int EmployeeId, bool IsAttended, string AttendanceTime, string DepartureTime, string Duration, string WantedDuration)
        {
            // Parameter names and order match the overload without a connection; since binding is
            // by name, a renamed procedure parameter must be changed in both lists.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.EmployeeAttendance>(con, transaction,
                    "SP_EmployeeAttendance_Insert"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@DayDate", DayDate)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Sends all seven attendance values for the row chosen by Id; every argument is required,
        /// so changing one field means reading the row first, for example through
        /// SP_EmployeeAttendance_Select_ByID, and passing its other values back unchanged.
        /// </summary>
        public static Z.Data.Model.EmployeeAttendance SP_EmployeeAttendance_Update(int Id, System.DateTime DayDate, int EmployeeId, bool IsAttended, string AttendanceTime, string DepartureTime, string Duration, string WantedDuration)
        {
            // @Id comes first in this list, but stored-procedure parameters bind by name, so its
            // position here has no effect on which row is addressed.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.EmployeeAttendance>(
                    "SP_EmployeeAttendance_Update"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate", DayDate)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Transaction-bound update, taking the same eight values after the connection and
        /// transaction.
        /// </summary>
        public static Z.Data.Model.EmployeeAttendance SP_EmployeeAttendance_Update(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id, System.DateTime DayDate, int EmployeeId, bool IsAttended, string AttendanceTime, string DepartureTime, string Duration, string WantedDuration)
        {
            // Returns whatever DbClass.ExecuteNonQuery yields for the EmployeeAttendance type, the
            // same as the overload without a connection.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.EmployeeAttendance>(con, transaction,
                    "SP_EmployeeAttendance_Update"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
                    , new System.Data.SqlClient.SqlParameter("@DayDate", DayDate)
                    , new System.Data.SqlClient.SqlParameter("@EmployeeId", EmployeeId)
                    , new System.Data.SqlClient.SqlParameter("@IsAttended", IsAttended)
                    , new System.Data.SqlClient.SqlParameter("@AttendanceTime", AttendanceTime)
                    , new System.Data.SqlClient.SqlParameter("@DepartureTime", DepartureTime)
                    , new System.Data.SqlClient.SqlParameter("@Duration", Duration)
                    , new System.Data.SqlClient.SqlParameter("@WantedDuration", WantedDuration)
            );
        }

        /// <summary>
        /// Runs SP_EmployeeAttendance_Delete for one attendance row; Id is a plain int, so it is
        /// always sent as a value.
        /// </summary>
        public static Z.Data.Model.EmployeeAttendance SP_EmployeeAttendance_Delete(int Id)
        {
            // As with the employee delete, passing a variable keeps the SqlParameter(string,
            // object) constructor in use; a literal 0 here would bind to the SqlDbType overload.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.EmployeeAttendance>(
                    "SP_EmployeeAttendance_Delete"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Transaction-bound delete of one attendance row, so removing it can be rolled back with
        /// the rest of the caller's work.
        /// </summary>
        public static Z.Data.Model.EmployeeAttendance SP_EmployeeAttendance_Delete(System.Data.SqlClient.SqlConnection con, System.Data.SqlClient.SqlTransaction transaction, int Id)
        {
            // Only @Id is sent; the call otherwise mirrors the overload without a connection.
            return Z.Core.Db.DbClass.ExecuteNonQuery<Z.Data.Model.EmployeeAttendance>(con, transaction,
                    "SP_EmployeeAttendance_Delete"
                    , System.Data.CommandType.StoredProcedure
                    , new System.Data.SqlClient.SqlParameter("@Id", Id)
            );
        }

        /// <summary>
        /// Returns every capability row through SP_EmployeeCapability_SelectAll with no filter;
        /// since it takes no connection or transaction, it always runs on whatever connection
        /// DbClass chooses.
        /// </summary>
        public static System.Collections.Generic.List<Z.Data.Model.EmployeeCapability> SP_EmployeeCapability_SelectAll()
        {
            // As in the attendance SelectAll, the null argument stands for an empty parameter
            // list.
            return Z.Core.Db.DbClass.ExecuteQuery<Z.Data.Model.EmployeeCapability>(
                    "SP_EmployeeCapability_SelectAll"
                    , System.Data.CommandType.StoredProcedure
                    , null
            );
        }

    }
}
