/*
 * Maps rows of cus.AccountsReceivableDetail, linking a customer id to a transaction id with no
 * amounts.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AccountsReceivableDetail", Schema = "cus")]
    public class AccountsReceivableDetail
    {
        public long Id { get; set; }
        public long TransactionId { get; set; }
        public int CustomerId { get; set; }
    }
}
