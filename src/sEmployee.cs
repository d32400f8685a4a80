/*
 * Holds the full employee profile in one flat object: personal and contact details, job placement,
 * working hours, pay, insurance, sick days and holidays. Each date is split into a From and To
 * pair, so the object holds two bounds per date rather than one value. Value fields are nullable
 * and text fields are strings, so all start null and an unset value stays distinct from zero or
 * false.
 */
using System;

namespace Z.Data
{
    public sealed class sEmployee
    {

        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> DefaultBranchId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Number is an int here, while several other records keep their Number as a string.
        /// </summary>
        public System.Nullable<int> Number { get; set; }
        public System.Nullable<System.DateTime> JobDate_From { get; set; }
        public System.Nullable<System.DateTime> JobDate_To { get; set; }
        public System.Nullable<System.DateTime> BirthDate_From { get; set; }
        public System.Nullable<System.DateTime> BirthDate_To { get; set; }
        public string NationalNumber { get; set; }
        public string EducationalQualification { get; set; }
        public System.Nullable<int> SocialStateId { get; set; }
        public System.Nullable<int> Dependants { get; set; }
        public System.Nullable<int> GenderId { get; set; }
        public System.Nullable<int> DepartmentId { get; set; }
        public System.Nullable<int> JobId { get; set; }
        public System.Nullable<int> ManagerId { get; set; }
        /// <summary>
        /// PercentSalary sits apart from the SalaryPercent fields further down; both are doubles
        /// and nothing here keeps them in step.
        /// </summary>
        public System.Nullable<double> PercentSalary { get; set; }
        public System.Nullable<int> CountryId { get; set; }
        public System.Nullable<int> CityId { get; set; }
        public string Region { get; set; }
        public string Address { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Mail1 { get; set; }
        public string Mail2 { get; set; }
        public string Facebook { get; set; }
        public string Twitter { get; set; }
        public System.Nullable<System.DateTime> DismissDate_From { get; set; }
        public System.Nullable<System.DateTime> DismissDate_To { get; set; }
        public string DismissCause { get; set; }
        public System.Nullable<bool> IsActive { get; set; }
        public System.Nullable<int> CycleId { get; set; }
        /// <summary>
        /// Work start and end times use DateTime From/To pairs, so a time of day is held inside a
        /// full DateTime value.
        /// </summary>
        public System.Nullable<System.DateTime> WorkStartTime_From { get; set; }
        public System.Nullable<System.DateTime> WorkStartTime_To { get; set; }
        public System.Nullable<System.DateTime> WorkEndTime_From { get; set; }
        public System.Nullable<System.DateTime> WorkEndTime_To { get; set; }
        public System.Nullable<double> NoWorkHoursPerDays { get; set; }
        public System.Nullable<int> NoWorkDaysPerWeek { get; set; }
        public System.Nullable<bool> IsPartner { get; set; }
        /// <summary>
        /// Each pay option pairs an IsHas flag with its amount; the flag and the value are separate
        /// properties, so an amount can be set while the flag is false or null.
        /// </summary>
        public System.Nullable<double> BasicSalary { get; set; }
        public System.Nullable<bool> IsHasFixedSalary { get; set; }
        public System.Nullable<double> FixedSalary { get; set; }
        public System.Nullable<bool> IsHasPercentSalary { get; set; }
        public System.Nullable<int> SalaryPercentWorkId { get; set; }
        public System.Nullable<double> SalaryPercent { get; set; }
        public System.Nullable<double> MaxSolfa { get; set; }
        public System.Nullable<bool> IsHasInsurance { get; set; }
        public System.Nullable<double> InsuranceAmount { get; set; }
        public System.Nullable<bool> IsInsuranceCompanyClaimPercent { get; set; }
        public System.Nullable<double> InsuranceCompanyClaim { get; set; }
        /// <summary>
        /// Sick days and holidays each get a flag, a count in hours, a number of months and a
        /// maximum in hours, all ints, with no relation between them checked here.
        /// </summary>
        public System.Nullable<bool> IsHasSickDays { get; set; }
        public System.Nullable<int> SickDaysCountInHours { get; set; }
        public System.Nullable<int> SickDaysMonths { get; set; }
        public System.Nullable<int> SickDaysMaxInHours { get; set; }
        public System.Nullable<bool> IsHasHolidays { get; set; }
        public System.Nullable<int> HolidaysCountInHours { get; set; }
        public System.Nullable<int> HolidaysMonths { get; set; }
        public System.Nullable<int> HolidaysMaxInHours { get; set; }
        public System.Nullable<System.DateTime> HiringDate_From { get; set; }
        public System.Nullable<System.DateTime> HiringDate_To { get; set; }
    }
}
