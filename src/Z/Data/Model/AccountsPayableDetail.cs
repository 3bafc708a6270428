/*
 * Maps rows of ven.AccountsPayableDetail: a debit and a credit amount, stored as double, for one
 * vendor within one transaction.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AccountsPayableDetail", Schema = "ven")]
    public class AccountsPayableDetail
    {
        public long Id { get; set; }
        public long TransactionId { get; set; }
        public int VendorId { get; set; }
        public double Debit { get; set; }
        public double Credit { get; set; }
    }
}
