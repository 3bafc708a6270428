using System;

namespace Z.Data
{
    /// <summary>Search filter for JournalEntryHeader: each property that is not null must match; Date_From/Date_To bound Date.</summary>
    public class sJournalEntryHeader
    {
        public DateTime? Date_From { get; set; }
        public DateTime? Date_To { get; set; }
        public int? FinancialYearId { get; set; }
        public int? JournalEntryCategoryId { get; set; }
        public long? TransactionId { get; set; }
    }
}
