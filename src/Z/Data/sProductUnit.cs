namespace Z.Data
{
    /// <summary>Search filter for ProductUnit: each property that is not null must match.</summary>
    public class sProductUnit
    {
        public long? ProductId { get; set; }
        public int? UnitId { get; set; }
    }
}
