namespace Z.Data
{
    /// <summary>Search filter for OpeningBalanceProduct: each property that is not null must match.</summary>
    public class sOpeningBalanceProduct
    {
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
    }
}
