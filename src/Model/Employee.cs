/*
 * Maps an employee row in the emp schema, combining personal and contact details, department, job
 * and manager links, working hours, salary options, insurance and leave allowances. The
 * constructor starts every collection empty, so attendance, rewards, deductions, capabilities,
 * experiences, warranties and subordinates can be added at once. Manager is a reference to this
 * same class, so the table refers to itself. Lookup rows such as Gender, Cycle, Department,
 * SocialState, Job and Work are reached through int id columns paired with navigation properties.
 */
namespace Z.Data.Model
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    [Table("Employee", Schema = "emp")]
    public class Employee
    {
        public Employee()
        {
            Employees = new HashSet<Employee>();
            EmployeeAttendances = new HashSet<EmployeeAttendance>();
            EmployeeRewards = new HashSet<EmployeeReward>();
            EmployeeCapabilities = new HashSet<EmployeeCapability>();
            EmployeeDeductions = new HashSet<EmployeeDeduction>();
            EmployeeExperiences = new HashSet<EmployeeExperience>();
            Warrenties = new HashSet<Warrenty>();
        }

        [Key]
        public int Id { get; set; }

        public int DefaultBranchId { get; set; }

        [Required]
        [StringLength(100)]
        public string Name { get; set; }

        public int Number { get; set; }

        /// <summary>
        /// Unlike the date-typed columns elsewhere, these DateTime properties declare no column
        /// type, so their time of day is kept.
        /// </summary>
        public DateTime JobDate { get; set; }

        public DateTime BirthDate { get; set; }

        [Required]
        [StringLength(50)]
        public string NationalNumber { get; set; }

        [Required]
        [StringLength(500)]
        public string EducationalQualification { get; set; }

        public int SocialStateId { get; set; }

        public int Dependants { get; set; }

        public int GenderId { get; set; }

        public int DepartmentId { get; set; }

        public int JobId { get; set; }

        /// <summary>
        /// A non-nullable int, so a manager id must be stored for every employee; the Manager
        /// reference below resolves it.
        /// </summary>
        public int ManagerId { get; set; }

        public double PercentSalary { get; set; }

        public int CountryId { get; set; }

        public int CityId { get; set; }

        [Required]
        [StringLength(50)]
        public string Region { get; set; }

        [Required]
        [StringLength(100)]
        public string Address { get; set; }

        [Required]
        [StringLength(20)]
        public string Mobile1 { get; set; }

        /// <summary>
        /// Mobile2, Telephone2, Mail2, Facebook and Twitter are all marked Required, so a record
        /// without them fails validation. Under the default RequiredAttribute rules an empty string
        /// is rejected too.
        /// </summary>
        [Required]
        [StringLength(20)]
        public string Mobile2 { get; set; }

        [Required]
        [StringLength(20)]
        public string Telephone1 { get; set; }

        [Required]
        [StringLength(50)]
        public string Telephone2 { get; set; }

        [Required]
        [StringLength(50)]
        public string Mail1 { get; set; }

        [Required]
        [StringLength(50)]
        public string Mail2 { get; set; }

        [Required]
        [StringLength(100)]
        public string Facebook { get; set; }

        [Required]
        [StringLength(100)]
        public string Twitter { get; set; }

        /// <summary>
        /// Not nullable, so a dismiss date is stored for every employee whatever IsActive holds.
        /// </summary>
        public DateTime DismissDate { get; set; }

        [Required]
        public string DismissCause { get; set; }

        public bool IsActive { get; set; }

        public int CycleId { get; set; }

        public DateTime WorkStartTime { get; set; }

        public DateTime WorkEndTime { get; set; }

        public double NoWorkHoursPerDays { get; set; }

        public int NoWorkDaysPerWeek { get; set; }

        public bool IsPartner { get; set; }

        public double BasicSalary { get; set; }

        public bool IsHasFixedSalary { get; set; }

        public double FixedSalary { get; set; }

        public bool IsHasPercentSalary { get; set; }

        /// <summary>
        /// The name is SalaryPercentWork plus Id, which lets the SalaryPercentWork navigation below
        /// pick it up as its foreign key by convention.
        /// </summary>
        public int SalaryPercentWorkId { get; set; }

        public double SalaryPercent { get; set; }

        public double MaxSolfa { get; set; }

        public bool IsHasInsurance { get; set; }

        public double InsuranceAmount { get; set; }

        public bool IsInsuranceCompanyClaimPercent { get; set; }

        public double InsuranceCompanyClaim { get; set; }

        public bool IsHasSickDays { get; set; }

        public int SickDaysCountInHours { get; set; }

        public int SickDaysMonths { get; set; }

        public int SickDaysMaxInHours { get; set; }

        public bool IsHasHolidays { get; set; }

        public int HolidaysCountInHours { get; set; }

        public int HolidaysMonths { get; set; }

        public int HolidaysMaxInHours { get; set; }

        /// <summary>
        /// Carries no Required attribute, so the picture may be null and maps to a nullable binary
        /// column.
        /// </summary>
        public byte[] PersonalPicture { get; set; }

        public DateTime HiringDate { get; set; }

        /// <summary>
        /// These references are not virtual, so they are filled only by eager or explicit loading
        /// or by relationship fix-up, never by lazy loading.
        /// </summary>
        public Gender Gender { get; set; }

        public Cycle Cycle { get; set; }

        public Department Department { get; set; }

        public Employee Manager { get; set; }

        public SocialState SocialState { get; set; }

        public Work SalaryPercentWork { get; set; }

        public Job Job { get; set; }

        public ICollection<Employee> Employees { get; set; }

        public ICollection<EmployeeAttendance> EmployeeAttendances { get; set; }

        public ICollection<EmployeeReward> EmployeeRewards { get; set; }

        public ICollection<EmployeeCapability> EmployeeCapabilities { get; set; }

        public ICollection<EmployeeDeduction> EmployeeDeductions { get; set; }

        public ICollection<EmployeeExperience> EmployeeExperiences { get; set; }

        public ICollection<Warrenty> Warrenties { get; set; }
    }
}
