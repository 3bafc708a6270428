/*
 * Maps one earlier job of an employee: company, position and optional start and end dates. Nothing
 * here checks that the end date follows the start.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("EmployeeExperience", Schema = "dbo")]
    public class EmployeeExperience
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public string CompanyName { get; set; }
        public string Position { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Note { get; set; }
    }
}
