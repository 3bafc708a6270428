namespace Z.Data
{
    /// <summary>Search filter for ProductSerial: each property that is not null must match.</summary>
    public class sProductSerial
    {
        public long? ProductId { get; set; }
        public int? ProductStateId { get; set; }
        public string Serial { get; set; }
        public int? StoreId { get; set; }
        public int? UnitId { get; set; }
    }
}
