/*
 * Entity mapped to table acc.AccountChart, with one row per account, flags for the statements that
 * show it, and its related JournalEntryDetail rows reachable through a virtual collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("AccountChart", Schema = "acc")]
    public class AccountChart
    {
        public AccountChart()
        {
            // Starts empty so details can be added to a new, unsaved account without a null check;
            // a HashSet also ignores adding the same detail object twice.
            JournalEntryDetails = new HashSet<JournalEntryDetail>();
        }

        public int Id { get; set; }
        public int Number { get; set; }
        public string Name { get; set; }
        public int Level { get; set; }
        public int? AccountChartId { get; set; }
        public bool IsParent { get; set; }
        public bool IsActive { get; set; }
        public bool IsDebit { get; set; }
        public bool ShowInIncomeStatement { get; set; }
        public bool ShowInShortFinancialPosition { get; set; }
        public bool ShowInBalanceSheet { get; set; }
        public bool AllowCostCenter { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? ModifiedOn { get; set; }
        public string Description { get; set; }
        public int? BranchId { get; set; }
        public bool CanDelete { get; set; }
        public bool IsHidden { get; set; }

        public virtual ICollection<JournalEntryDetail> JournalEntryDetails { get; set; }
    }
}
