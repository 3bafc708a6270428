namespace Z.Data
{
    /// <summary>Search filter for View_SalesInvoiceHeader: each property that is not null must match.</summary>
    public class sView_SalesInvoiceHeader
    {
        public int? BranchId { get; set; }
        public int? CompanyId { get; set; }
    }
}
