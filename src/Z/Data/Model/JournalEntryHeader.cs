/*
 * Maps the header of a journal entry: number, date, financial year, category, company, branch and
 * flags. It owns its detail lines through JournalEntryDetails, which starts empty on a new header.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("JournalEntryHeader", Schema = "acc")]
    public class JournalEntryHeader
    {
        public JournalEntryHeader()
        {
            JournalEntryDetails = new HashSet<JournalEntryDetail>();
        }

        public long Id { get; set; }
        public long Number { get; set; }
        public long CategoryNumber { get; set; }
        public DateTime Date { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// TransactionId and UserId are nullable, so an entry can exist without a linked
        /// transaction or user.
        /// </summary>
        public long? TransactionId { get; set; }
        public int FinancialYearId { get; set; }
        public int JournalEntryCategoryId { get; set; }
        public int CompanyId { get; set; }
        public int BranchId { get; set; }
        public int? UserId { get; set; }
        public int WorkFieldId { get; set; }
        public bool IsAutomatic { get; set; }
        public bool IsPosted { get; set; }

        public virtual Transaction Transaction { get; set; }
        public virtual ICollection<JournalEntryDetail> JournalEntryDetails { get; set; }
    }
}
