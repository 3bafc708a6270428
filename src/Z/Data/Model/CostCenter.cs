/*
 * Maps the acc.CostCenter table by its key alone. Journal entry lines reference it through
 * CostCenterId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("CostCenter", Schema = "acc")]
    public class CostCenter
    {
        public int Id { get; set; }
    }
}
