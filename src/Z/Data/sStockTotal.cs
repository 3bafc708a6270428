namespace Z.Data
{
    /// <summary>Search filter for StockTotal: each property that is not null must match.</summary>
    public class sStockTotal
    {
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
    }
}
