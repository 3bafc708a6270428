/*
 * String constants that name saved grid layouts. Each value equals its own identifier, so every
 * caller uses the same key for a layout.
 */
namespace Advanced_JALDELIX.Core
{
    public static class LayoutNames
    {
        public const string SalesInvoiceListGridLayout = "SalesInvoiceListGridLayout";
        public const string ExpenseListGridLayout = "ExpenseListGridLayout";
        public const string ReceiptInListGridLayout = "ReceiptInListGridLayout";
        public const string ReceiptOutListGridLayout = "ReceiptOutListGridLayout";
        public const string VendorListGridLayout = "VendorListGridLayout";
        public const string PurchaseListGridLayout = "PurchaseListGridLayout";
    }
}
