/*
 * Maps an acc.Income row. Its nullable CustomerId lets an income exist without a customer.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("Income", Schema = "acc")]
    public class Income
    {
        public long Id { get; set; }
        public int? CustomerId { get; set; }
    }
}
