/*
 * Maps one qualification of an employee with an optional date, place and note. DegreeId is not
 * nullable, so each capability points to a Degree.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("EmployeeCapability", Schema = "dbo")]
    public class EmployeeCapability
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public string Name { get; set; }
        public int DegreeId { get; set; }
        public DateTime? Date { get; set; }
        public string Place { get; set; }
        public string Note { get; set; }

        public virtual Degree Degree { get; set; }
    }
}
