namespace Z.Data
{
    /// <summary>Search filter for View_ProductUnit: each property that is not null must match.</summary>
    public class sView_ProductUnit
    {
        public long? ProductId { get; set; }
    }
}
