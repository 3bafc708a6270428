namespace Z.Data
{
    /// <summary>Search filter for ReceiptInDetail: each property that is not null must match.</summary>
    public class sReceiptInDetail
    {
        public long? SalesInvoiceHeaderId { get; set; }
    }
}
