namespace Z.Data
{
    /// <summary>Search filter for AccountChart: each property that is not null must match.</summary>
    public class sAccountChart
    {
        public int? Id { get; set; }
        public int? AccountChartId { get; set; }
        public bool? IsParent { get; set; }
    }
}
