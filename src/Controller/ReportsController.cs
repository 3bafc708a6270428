/*
 * Keeps display titles for vendor reports as string constants inside a nested static class, so
 * callers pick a report title by name instead of repeating its text.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Advanced_JALDELIX.Controller
{
    public static class ReportsController
    {
        public static class VendorReports
        {
            /// <summary>
            /// Const values are copied into calling code when it compiles, so changing a title
            /// needs its callers rebuilt.
            /// </summary>
            public const string VendorStatementOfAccount = "كشف حساب للمورد";
            public const string VendorStatementOfTransaction = "كشف حركات للمورد";
            public const string VendorStatementOfPayment = "كشف مدفوعات للمورد";
            public const string VendorsProductsQuntity = "قائمه بالمنتجات وكمياتها الخاصه بالمورد";
            public const string VendorContact = "قائمه الاتصال بالموردين";
            public const string VendorsCreditList = "قائمه الدين لكل الموردين";

        }
    }
}
