namespace Z.Data
{
    /// <summary>Search filter for JournalEntryDetail: each property that is not null must match.</summary>
    public class sJournalEntryDetail
    {
        public long? JournalEntryHeaderId { get; set; }
        public int? AccountChartId { get; set; }
        public int? CurrencyId { get; set; }
    }
}
