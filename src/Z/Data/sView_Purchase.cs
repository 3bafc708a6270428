namespace Z.Data
{
    /// <summary>Search filter for View_Purchase: each property that is not null must match.</summary>
    public class sView_Purchase
    {
        public long? ProductId { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
    }
}
