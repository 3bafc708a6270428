/*
 * Maps one line of a journal entry: account, currency, optional cost centre and amounts. It is
 * linked to its header by the long JournalEntryHeaderId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("JournalEntryDetail", Schema = "acc")]
    public class JournalEntryDetail
    {
        public long Id { get; set; }
        public long JournalEntryHeaderId { get; set; }
        public int AccountChartId { get; set; }
        public int CurrencyId { get; set; }
        public double CurrencyValue { get; set; }
        public int? CostCenterId { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Debit, Credit, AccountedDebit and AccountedCredit are four separate stored columns.
        /// Nothing in this class derives one from another or from CurrencyValue.
        /// </summary>
        public double Debit { get; set; }
        public double Credit { get; set; }
        public double AccountedDebit { get; set; }
        public double AccountedCredit { get; set; }

        public virtual AccountChart AccountChart { get; set; }
        public virtual CostCenter CostCenter { get; set; }
        public virtual Currency Currency { get; set; }
        public virtual JournalEntryHeader JournalEntryHeader { get; set; }
    }
}
