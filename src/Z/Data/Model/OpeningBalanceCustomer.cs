/*
 * Maps an opening balance row for one customer, keyed by a long and linked by CustomerId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("OpeningBalanceCustomer", Schema = "cus")]
    public class OpeningBalanceCustomer
    {
        public long Id { get; set; }
        public int CustomerId { get; set; }
    }
}
