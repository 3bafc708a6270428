namespace Advanced_JALDELIX.Core
{
    public static class LayoutNames
    {
        public const string SalesInvoiceListGridLayout = "SalesInvoiceListGridLayout";
    }
}
