/*
 * Maps one deduction applied to one employee. It stores its own Amount beside the Deduction it
 * loads through DeductionId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("EmployeeDeduction", Schema = "dbo")]
    public class EmployeeDeduction
    {
        public int Id { get; set; }
        public int EmployeeId { get; set; }
        public int DeductionId { get; set; }
        public double Amount { get; set; }

        public virtual Deduction Deduction { get; set; }
    }
}
