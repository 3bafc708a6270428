namespace Z.Data
{
    /// <summary>Search filter for View_Product: each property that is not null must match.</summary>
    public class sView_Product
    {
        public long? ProductId { get; set; }
        public int? UnitId { get; set; }
        public string ProductCode { get; set; }
    }
}
