namespace Z.Data
{
    /// <summary>Search filter for View_PurchaseHeader: each property that is not null must match.</summary>
    public class sView_PurchaseHeader
    {
        public int? BranchId { get; set; }
        public int? CompanyId { get; set; }
    }
}
