namespace Z.Data
{
    /// <summary>Search filter for Stock: each property that is not null must match.</summary>
    public class sStock
    {
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
        public long? TransactionId { get; set; }
    }
}
