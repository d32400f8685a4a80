/*
 * Provides employee data access by forwarding each operation to a matching Procedures method and
 * reshaping the reply with a LINQ call, an Id copy or a null check. Every operation has a form
 * that takes a caller-owned SqlConnection and SqlTransaction and passes them through unchanged, so
 * several calls can run inside one transaction the caller opens, commits or rolls back. Search,
 * FirstOrDefault and Count unpack an sEmployee filter whose dates and times arrive as _From/_To
 * pairs, while Insert and Update unpack an Employee's single values. The transactional Insert and
 * Update roll back the caller's transaction and throw when the procedure returns null, and
 * InsertRange is a loop over Insert.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;

using Z.Data.Model;

namespace Z.Data
{
    /// <summary>
    /// Holds no fields, so calls share no state apart from the connection and transaction a caller
    /// hands in.
    /// </summary>
    public static class EmployeeRepository
    {
        #region SelectAll
        /// <summary>
        /// Returns the procedure's list as it comes, with no filtering or sorting added here.
        /// </summary>
        public static List<Employee> GetAll()
        {
            return Procedures.SP_Employee_SelectAll();
        }

        /// <summary>
        /// Same read run on the caller's connection and transaction, so it can take part in work
        /// the caller has not yet committed.
        /// </summary>
        public static List<Employee> GetAll(SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Employee_SelectAll(con, transaction);
        }
        #endregion

        #region Select
        /// <summary>
        /// Each filter field is passed by position, so the order here must match the procedure's
        /// parameter order; many neighbours share a type, so a swapped pair would still build and
        /// silently filter on the wrong column. Range filters go in as From/To pairs (JobDate_From,
        /// JobDate_To and so on), and PersonalPicture is not among the arguments, so it cannot be
        /// filtered on.
        /// </summary>
        public static List<Employee> Search(sEmployee entity)
        {
            return Procedures.SP_Employee_Select(entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate_From, entity.JobDate_To, entity.BirthDate_From, entity.BirthDate_To, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate_From, entity.DismissDate_To, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime_From, entity.WorkStartTime_To, entity.WorkEndTime_From, entity.WorkEndTime_To, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.HiringDate_From, entity.HiringDate_To);
        }

        /// <summary>
        /// The argument list after con and transaction is the same as in the overload above; when a
        /// filter field is added, both lists, and those in FirstOrDefault and Count, need the same
        /// change in the same place.
        /// </summary>
        public static List<Employee> Search(sEmployee entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Employee_Select(con, transaction, entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate_From, entity.JobDate_To, entity.BirthDate_From, entity.BirthDate_To, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate_From, entity.DismissDate_To, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime_From, entity.WorkStartTime_To, entity.WorkEndTime_From, entity.WorkEndTime_To, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.HiringDate_From, entity.HiringDate_To);
        }

        /// <summary>
        /// SP_Employee_FirstOrDefault returns a sequence, and LINQ FirstOrDefault then takes its
        /// first element, or null when no row matches. With three matching rows, the one returned
        /// is whichever the procedure lists first, so any ordering comes from the procedure, not
        /// from this method.
        /// </summary>
        public static Employee FirstOrDefault(sEmployee entity)
        {
            return Procedures.SP_Employee_FirstOrDefault(entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate_From, entity.JobDate_To, entity.BirthDate_From, entity.BirthDate_To, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate_From, entity.DismissDate_To, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime_From, entity.WorkStartTime_To, entity.WorkEndTime_From, entity.WorkEndTime_To, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.HiringDate_From, entity.HiringDate_To).FirstOrDefault();
        }

        /// <summary>
        /// Same first-or-null pick, run inside the caller's transaction; no rows gives null rather
        /// than an exception, and the transaction is left untouched either way.
        /// </summary>
        public static Employee FirstOrDefault(sEmployee entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Employee_FirstOrDefault(con, transaction, entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate_From, entity.JobDate_To, entity.BirthDate_From, entity.BirthDate_To, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate_From, entity.DismissDate_To, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime_From, entity.WorkStartTime_To, entity.WorkEndTime_From, entity.WorkEndTime_To, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.HiringDate_From, entity.HiringDate_To).FirstOrDefault();

        }
        #endregion

        #region Count
        /// <summary>
        /// Uses the same filter list as Search and returns the procedure's int unchanged, so no
        /// rows are loaded into memory to count them.
        /// </summary>
        public static int Count(sEmployee entity)
        {
            return Procedures.SP_Employee_Count(entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate_From, entity.JobDate_To, entity.BirthDate_From, entity.BirthDate_To, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate_From, entity.DismissDate_To, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime_From, entity.WorkStartTime_To, entity.WorkEndTime_From, entity.WorkEndTime_To, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.HiringDate_From, entity.HiringDate_To);
        }

        /// <summary>
        /// Transactional form of Count; the number is read within the caller's transaction.
        /// </summary>
        public static int Count(sEmployee entity, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Employee_Count(con, transaction, entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate_From, entity.JobDate_To, entity.BirthDate_From, entity.BirthDate_To, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate_From, entity.DismissDate_To, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime_From, entity.WorkStartTime_To, entity.WorkEndTime_From, entity.WorkEndTime_To, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.HiringDate_From, entity.HiringDate_To);
        }
        #endregion

        #region Select By Key

        /// <summary>
        /// SingleOrDefault gives null when no row comes back and the row when exactly one does, but
        /// throws InvalidOperationException if the procedure returns two or more, so a repeated Id
        /// shows up as an exception instead of one row being picked.
        /// </summary>
        public static Employee GetById(int id)
        {
            return Procedures.SP_Employee_Select_ByID(id).SingleOrDefault();
        }

        /// <summary>
        /// Same single-row rule inside a transaction; unlike Insert and Update, nothing here rolls
        /// the transaction back, including when SingleOrDefault throws.
        /// </summary>
        public static Employee GetById(int id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Employee_Select_ByID(con, transaction, id).SingleOrDefault();
        }
        #endregion

        #region Insert

        /// <summary>
        /// Passes every field except Id, which the store assigns, and returns the procedure's
        /// Employee, which can be null; the caller's entity keeps its old Id, so the new key is
        /// only on the returned object.
        /// </summary>
        public static Employee Insert(Employee entity)
        {
            return Procedures.SP_Employee_Insert(entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate, entity.BirthDate, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime, entity.WorkEndTime, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.PersonalPicture, entity.HiringDate);
        }

        /// <summary>
        /// Same insert, but on success the new Id is written into the caller's entity so the object
        /// it holds matches the stored row.
        /// </summary>
        public static Employee Insert(ref Employee entity)
        {
            Employee result = Procedures.SP_Employee_Insert(entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate, entity.BirthDate, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime, entity.WorkEndTime, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.PersonalPicture, entity.HiringDate);
            // A null result raises no error here; the entity's Id stays as it was and null is
            // returned.
            if (result != null)
            {
                // Only Id is copied back; no other field of result is merged into entity.
                entity.Id = result.Id;
            }
            return result;
        }

        /// <summary>
        /// Runs the insert inside the caller's transaction and, unlike the ref form, leaves the
        /// passed entity's Id unchanged; the new key is only on the returned object.
        /// </summary>
        public static Employee Insert(Employee entity, SqlConnection con, SqlTransaction transaction)
        {
            Employee result = Procedures.SP_Employee_Insert(con, transaction, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate, entity.BirthDate, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime, entity.WorkEndTime, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.PersonalPicture, entity.HiringDate);
            // Rollback comes before the throw, so when the exception reaches the caller the
            // transaction is already finished; a later Commit or second Rollback on a finished
            // SqlTransaction throws InvalidOperationException. Callers that catch by type must
            // expect ArgumentNullException named "data".
            if (result == null)
            {
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;

        }

        /// <summary>
        /// Combines the two rules above: on success the new Id is written into the caller's entity,
        /// and on a null result the transaction is rolled back and ArgumentNullException is thrown
        /// with the entity's Id unchanged.
        /// </summary>
        public static Employee Insert(ref Employee entity, SqlConnection con, SqlTransaction transaction)
        {
            Employee result = Procedures.SP_Employee_Insert(con, transaction, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate, entity.BirthDate, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime, entity.WorkEndTime, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.PersonalPicture, entity.HiringDate);
            if (result != null)
            {
                entity.Id = result.Id;
            }
            else
            {
                // As in the non-ref form, the rollback happens here, not in the caller, so the
                // caller must not try to commit the same transaction afterwards.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        #endregion

        #region Insert Range
        /// <summary>
        /// Inserts in list order through the non-transactional Insert, and no transaction ties the
        /// rows together here. Null results are dropped, so the output can be shorter than the
        /// input and its positions need not match: with three entities where the second returns
        /// null, the result holds two items and result[1] belongs to entities[2]. An empty list
        /// gives an empty result.
        /// </summary>
        public static List<Employee> InsertRange(List<Employee> entities)
        {
            List<Employee> result = new List<Employee>();
            for (int i = 0; i < entities.Count; i++)
            {
                // No ref keyword, so this calls the overload that does not write Id back; the
                // caller's entities keep their old Ids.
                Employee _Employee = Insert(entities[i]);
                if (_Employee != null) result.Add(_Employee);
            }
            return result;
        }

        /// <summary>
        /// Same loop and null dropping as above, but each successful insert also writes its new Id
        /// into the caller's list element. With three entities where the second fails, entities[0]
        /// and entities[2] get new Ids, entities[1] keeps its old one, and the result holds two
        /// items.
        /// </summary>
        public static List<Employee> InsertRange(ref List<Employee> entities)
        {
            List<Employee> result = new List<Employee>();
            for (int i = 0; i < entities.Count; i++)
            {
                Employee _Employee = Insert(entities[i]);
                if (_Employee != null)
                {
                    // The element in the caller's list is updated in place before the returned
                    // copy is added, so both the input list and the result carry the new key.
                    entities[i].Id = _Employee.Id;
                    result.Add(_Employee);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs every insert in the caller's transaction. The first null result makes Insert roll
        /// back and throw, which leaves the loop at once, so a list is only returned when every
        /// insert succeeded and the result then lines up with the input index for index.
        /// </summary>
        public static List<Employee> InsertRange(List<Employee> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Employee> result = new List<Employee>();
            for (int i = 0; i < entities.Count; i++)
            {
                Employee _Employee = Insert(entities[i], con, transaction);
                // No null check is needed, because the transactional Insert throws instead of
                // returning null.
                result.Add(_Employee);
            }
            return result;
        }

        /// <summary>
        /// Transactional loop that also copies each new Id into the caller's list. If item i fails,
        /// items before it already hold Ids written in earlier passes, and those Ids no longer
        /// match stored rows once Insert has rolled the transaction back.
        /// </summary>
        public static List<Employee> InsertRange(ref List<Employee> entities, SqlConnection con, SqlTransaction transaction)
        {
            List<Employee> result = new List<Employee>();
            for (int i = 0; i < entities.Count; i++)
            {
                Employee _Employee = Insert(entities[i], con, transaction);
                // Insert has either returned a non-null Employee or thrown, so reading
                // _Employee.Id here cannot meet a null.
                entities[i].Id = _Employee.Id;
                result.Add(_Employee);
            }
            return result;
        }
        #endregion

        #region Update
        /// <summary>
        /// Passes Id first to pick the row, followed by the same field list as Insert, and returns
        /// the procedure's result, which can be null; nothing from the result is copied back into
        /// entity.
        /// </summary>
        public static Employee Update(Employee entity)
        {
            return Procedures.SP_Employee_Update(entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate, entity.BirthDate, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime, entity.WorkEndTime, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.PersonalPicture, entity.HiringDate);
        }

        /// <summary>
        /// Same update inside the caller's transaction; a null result rolls the transaction back
        /// and throws, following the rule of the transactional Insert.
        /// </summary>
        public static Employee Update(Employee entity, SqlConnection con, SqlTransaction transaction)
        {
            Employee result = Procedures.SP_Employee_Update(con, transaction, entity.Id, entity.DefaultBranchId, entity.Name, entity.Number, entity.JobDate, entity.BirthDate, entity.NationalNumber, entity.EducationalQualification, entity.SocialStateId, entity.Dependants, entity.GenderId, entity.DepartmentId, entity.JobId, entity.ManagerId, entity.PercentSalary, entity.CountryId, entity.CityId, entity.Region, entity.Address, entity.Mobile1, entity.Mobile2, entity.Telephone1, entity.Telephone2, entity.Mail1, entity.Mail2, entity.Facebook, entity.Twitter, entity.DismissDate, entity.DismissCause, entity.IsActive, entity.CycleId, entity.WorkStartTime, entity.WorkEndTime, entity.NoWorkHoursPerDays, entity.NoWorkDaysPerWeek, entity.IsPartner, entity.BasicSalary, entity.IsHasFixedSalary, entity.FixedSalary, entity.IsHasPercentSalary, entity.SalaryPercentWorkId, entity.SalaryPercent, entity.MaxSolfa, entity.IsHasInsurance, entity.InsuranceAmount, entity.IsInsuranceCompanyClaimPercent, entity.InsuranceCompanyClaim, entity.IsHasSickDays, entity.SickDaysCountInHours, entity.SickDaysMonths, entity.SickDaysMaxInHours, entity.IsHasHolidays, entity.HolidaysCountInHours, entity.HolidaysMonths, entity.HolidaysMaxInHours, entity.PersonalPicture, entity.HiringDate);
            if (result == null)
            {
                // After this rollback, any earlier work the caller did in the same transaction is
                // undone too, not only this update.
                transaction.Rollback();
                throw new ArgumentNullException("data");
            }
            return result;
        }
        #endregion

        #region Delete

        /// <summary>
        /// Returns true exactly when the procedure returns null; any non-null return is reported as
        /// false, so the result shows whether the procedure returned a value, not a count of
        /// deleted rows.
        /// </summary>
        public static bool Delete(int Id)
        {
            return Procedures.SP_Employee_Delete(Id) == null;
        }

        /// <summary>
        /// Same null-means-true rule inside the caller's transaction; a false result rolls nothing
        /// back and throws nothing, so the caller decides whether to continue or roll back.
        /// </summary>
        public static bool Delete(int Id, SqlConnection con, SqlTransaction transaction)
        {
            return Procedures.SP_Employee_Delete(con, transaction, Id) == null;
        }
        #endregion
    }
}
