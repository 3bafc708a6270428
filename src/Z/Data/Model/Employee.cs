/*
 * Maps an employee row in dbo.Employee: personal data, contact details, working hours, salary,
 * insurance, sick days and holidays. It owns three child collections, for capabilities,
 * experiences and deductions. References such as job, department, manager, city and cycle are
 * nullable ints with no navigation property, so nothing here checks them against any table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Employee", Schema = "dbo")]
    public class Employee
    {
        /// <summary>
        /// Creates empty child sets, so a new employee can take capabilities, experiences and
        /// deductions before it is saved.
        /// </summary>
        public Employee()
        {
            EmployeeCapabilities = new HashSet<EmployeeCapability>();
            EmployeeExperiences = new HashSet<EmployeeExperience>();
            EmployeeDeductions = new HashSet<EmployeeDeduction>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Dates that may be unknown are nullable. WorkStartTime and WorkEndTime, further down, are
        /// not.
        /// </summary>
        public DateTime? BirthDate { get; set; }
        public DateTime? HiringDate { get; set; }
        public string NationalNumber { get; set; }
        public string EducationalQualification { get; set; }
        public int? SocialStateId { get; set; }
        public int? Dependants { get; set; }
        public int? GenderId { get; set; }
        public int? JobId { get; set; }
        public int? DepartmentId { get; set; }
        /// <summary>
        /// ManagerId is a bare integer. Nothing here ties it to another Employee row.
        /// </summary>
        public int? ManagerId { get; set; }
        public int? CountryId { get; set; }
        public int? CityId { get; set; }
        public string Region { get; set; }
        public string Address { get; set; }
        public string Mail1 { get; set; }
        public string Mail2 { get; set; }
        public string Mobile1 { get; set; }
        public string Mobile2 { get; set; }
        public string Telephone1 { get; set; }
        public string Telephone2 { get; set; }
        public string Twitter { get; set; }
        public string Facebook { get; set; }
        public DateTime? DismissDate { get; set; }
        public string DismissCause { get; set; }
        public byte[] PersonalPicture { get; set; }
        public int? CycleId { get; set; }
        /// <summary>
        /// WorkStartTime and WorkEndTime are plain DateTime values. Nothing here checks that the
        /// start comes before the end.
        /// </summary>
        public DateTime WorkStartTime { get; set; }
        public DateTime WorkEndTime { get; set; }
        public int NoWorkDaysPerWeek { get; set; }
        public double NoWorkHoursPerDays { get; set; }
        public bool IsPartner { get; set; }
        public double FixedSalary { get; set; }
        public double BasicSalary { get; set; }
        /// <summary>
        /// PercentSalary and SalaryPercentWorkId are stored beside this flag. Nothing here forces
        /// them to zero or null when the flag is false.
        /// </summary>
        public bool IsHasPercentSalary { get; set; }
        public int? SalaryPercentWorkId { get; set; }
        public double PercentSalary { get; set; }
        public double MaxSolfa { get; set; }
        public bool IsHasInsurance { get; set; }
        public double InsuranceAmount { get; set; }
        public bool IsInsuranceCompanyClaimPercent { get; set; }
        public double InsuranceCompanyClaim { get; set; }
        public bool IsHasSickDays { get; set; }
        /// <summary>
        /// Sick day and holiday counts and maxima are stored as integer hours. Nothing here checks
        /// a count against its maximum.
        /// </summary>
        public int SickDaysCountInHours { get; set; }
        public int SickDaysMonths { get; set; }
        public int SickDaysMaxInHours { get; set; }
        public bool IsHasHolidays { get; set; }
        public int HolidaysCountInHours { get; set; }
        public int HolidaysMonths { get; set; }
        public int HolidaysMaxInHours { get; set; }

        public virtual ICollection<EmployeeCapability> EmployeeCapabilities { get; set; }
        public virtual ICollection<EmployeeExperience> EmployeeExperiences { get; set; }
        public virtual ICollection<EmployeeDeduction> EmployeeDeductions { get; set; }
    }
}
