/*
 * Gathers shared codes: short strings that tag transaction kinds, enums with Arabic member names
 * for payment and person types, and integer codes for how a product price level is calculated.
 */
using Advanced_JALDELIX.Tables;

namespace Advanced_JALDELIX.Tables
{
    public static class TransactionType
    {
        /// <summary>
        /// Each kind has its own distinct code, so a stored code maps back to exactly one kind.
        /// </summary>
        public const string Income = "In";
        public const string Purchase = "Pu";
        public const string PurchaseOrder = "PuO";
        public const string PurchaseReturn = "Pur";
        public const string SalesInvoice = "Sa"; 
        public const string SalesInvoiceReturn = "Sar"; 
        public const string ReceiptIn = "Rei";
        public const string ReceiptOut = "Reo"; 
        public const string Transformation = "Tr";
        public const string Expense = "Ex";
        public const string Customer = "Obc";
        public const string Vendor = "Obv";
        public const string Product = "Obp";
        public const string DepositswithdrawalsOwner = "DWO";
        public const string Event = "EV";
        public const string Warrenty = "WTY";
    }

    enum Enum_PaymentType
    {
        /// <summary>
        /// These members take default values starting at zero, so an unset field holds the first
        /// member.
        /// </summary>
        نقدى,
        نقدى_و_آجل
    }
    enum Enum_PersonType
    {
        عميل,
        مورد,
        موظف
    }
    public static class ProductPriceLevelCalculationType
    {
        /// <summary>
        /// These codes start at one, so zero matches no calculation type.
        /// </summary>
        public const int Fixed = 1;
        public const int IncreaseFixed = 2;
        public const int IncreasePercent = 3;
    }
}
