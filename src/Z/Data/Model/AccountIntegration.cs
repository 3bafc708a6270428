/*
 * Maps rows of acc.AccountIntegration, each pairing an account name with an AccountChartId value.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AccountIntegration", Schema = "acc")]
    public class AccountIntegration
    {
        public int Id { get; set; }
        public string AccountName { get; set; }
        public int AccountChartId { get; set; }
    }
}
