/*
 * Maps a named deduction with an amount in dbo.Deduction. Its EmployeeDeductions set, empty on a
 * new instance, lists the per-employee rows that use it.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Deduction", Schema = "dbo")]
    public class Deduction
    {
        public Deduction()
        {
            EmployeeDeductions = new HashSet<EmployeeDeduction>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public double Amount { get; set; }
        public bool IsActive { get; set; }

        public virtual ICollection<EmployeeDeduction> EmployeeDeductions { get; set; }
    }
}
