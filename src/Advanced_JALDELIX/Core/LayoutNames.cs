namespace Advanced_JALDELIX.Core
{
    public static class LayoutNames
    {
        public const string SalesInvoiceListGridLayout = "SalesInvoiceListGridLayout";
        public const string VendorListGridLayout = "VendorListGridLayout";
        public const string PurchaseListGridLayout = "PurchaseListGridLayout";
    }
}
