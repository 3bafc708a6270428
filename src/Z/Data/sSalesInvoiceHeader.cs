namespace Z.Data
{
    /// <summary>Search filter for SalesInvoiceHeader: each property that is not null must match.</summary>
    public class sSalesInvoiceHeader
    {
        public int? BranchId { get; set; }
        public int? CompanyId { get; set; }
    }
}
