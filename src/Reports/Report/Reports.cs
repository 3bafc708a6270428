/*
 * Declares the report classes as XtraReport subclasses. Each constructor calls the Define
 * extension with its title and the names of its parameters. The income statement report also adds
 * four detail bands. Which DataSet feeds each report, and when parameter values are set, is up to
 * the calling code.
 */
using DevExpress.XtraReports.UI;

namespace Reports.Report
{
    // The program's reports (XtraReport subclasses designed in DevExpress's designer in the original):
    // each has its Arabic title as its Name, which the viewer shows above the rows, and declares the
    // parameters FRM_ReportParameter / FRM_Product set; the data comes from the typed DataSets in
    // Reports.Dataset.

    static class ReportDefinition
    {
        /// <summary>Gives the report its title and declares its parameters (empty until the caller sets them).</summary>
        public static void Define(this XtraReport report, string title, params string[] parameters)
        {
            // The title is stored in the report's Name property.
            report.Name = title;
            // Sets the Value of each named parameter to null. A report given no names gets only
            // its title.
            foreach (string name in parameters)
                report.Parameters[name].Value = null;
        }
    }

    #region Inventory
    public class RPT_ActualStock : XtraReport
    {
        /// <summary>
        /// Declares no parameters, so Define only sets the title.
        /// </summary>
        public RPT_ActualStock() => this.Define("تقرير المخزون الفعلى");
    }

    public class RPT_StockEvaluation : XtraReport
    {
        public RPT_StockEvaluation() => this.Define("تقرير تقييم المخزون");
    }

    public class RPT_ProductMovement : XtraReport
    {
        /// <summary>
        /// Five parameters: the product, store and branch names plus a date range.
        /// </summary>
        public RPT_ProductMovement() => this.Define("تقرير حركة الصنف", "ProductName", "StoreName", "BranchName", "DateFrom", "DateTo");
    }

    public class RPT_ProdcutPriceList : XtraReport
    {
        public RPT_ProdcutPriceList() => this.Define("تقرير أسعار الأصناف");
    }

    public class RPT_LazyProducts : XtraReport
    {
        public RPT_LazyProducts() => this.Define("تقرير الأصناف الرواكد");
    }

    public class Barcode : XtraReport
    {
        /// <summary>
        /// Two parameters, "ProductName" and "ProductParcode", used here with these exact
        /// spellings.
        /// </summary>
        public Barcode() => this.Define("باركود الصنف", "ProductName", "ProductParcode");
    }
    #endregion

    #region Accounting
    public class RPT_AccountChartBalance : XtraReport
    {
        public RPT_AccountChartBalance() => this.Define("أرصدة الحسابات");
    }

    public class RPT_CustomerBalance : XtraReport
    {
        /// <summary>
        /// Declares one parameter, CustomerName.
        /// </summary>
        public RPT_CustomerBalance() => this.Define("كشف حساب عميل", "CustomerName");
    }

    public class RPT_VendorBalance : XtraReport
    {
        /// <summary>
        /// Declares one parameter, VendorName.
        /// </summary>
        public RPT_VendorBalance() => this.Define("كشف حساب مورد", "VendorName");
    }

    public class RPT_IncomeStatement : XtraReport
    {
        public RPT_IncomeStatement()
        {
            // Net is the income statement's only parameter; it is set to null here like the
            // others.
            this.Define("تقرير قائمة الدخل", "Net");
            // Adds four named detail bands. Their names match, in order, the four account groups
            // that the income statement adapter's IntegrationName accepts.
            Bands.AddRange(new Band[]
            {
                new DetailReportBand { Name = "DetailReport_Incomes" },
                new DetailReportBand { Name = "DetailReport_CostOfSales" },
                new DetailReportBand { Name = "DetailReport_Expenses" },
                new DetailReportBand { Name = "DetailReport_OtherIncomes" },
            });
        }
    }

    public class RPT_TrialBalance : XtraReport
    {
        /// <summary>
        /// Four parameters: branch name, financial year name and the date range.
        /// </summary>
        public RPT_TrialBalance() => this.Define("تقرير ميزان المراجعة", "BranchName", "FinancialYearName", "DateFrom", "DateTo");
    }
    #endregion

    #region Contacts
    public class RPT_CustomerMovements : XtraReport
    {
        /// <summary>
        /// Declares one parameter, CustomerName.
        /// </summary>
        public RPT_CustomerMovements() => this.Define("تقرير حركات العميل", "CustomerName");
    }

    public class RPT_VendorMovements : XtraReport
    {
        /// <summary>
        /// Declares one parameter, VendorName.
        /// </summary>
        public RPT_VendorMovements() => this.Define("تقرير حركات المورد", "VendorName");
    }

    public class RPT_CustomerProducts : XtraReport
    {
        public RPT_CustomerProducts() => this.Define("تقرير منتجات العميل", "CustomerName");
    }

    public class RPT_VendorProducts : XtraReport
    {
        public RPT_VendorProducts() => this.Define("تقرير منتجات المورد", "VendorName");
    }

    public class RPT_CustomerContactList : XtraReport
    {
        public RPT_CustomerContactList() => this.Define("قائمة الاتصال للعملاء");
    }

    public class RPT_VendorContactList : XtraReport
    {
        public RPT_VendorContactList() => this.Define("قائمة الاتصال للموردين");
    }
    #endregion

    #region Sales, purchases, cash
    public class RPT_MoreProductsSelling : XtraReport
    {
        /// <summary>
        /// Only the date range is declared as parameters.
        /// </summary>
        public RPT_MoreProductsSelling() => this.Define("تقرير أكثر الأصناف مبيعا", "DateFrom", "DateTo");
    }

    public class RPT_Sales : XtraReport
    {
        public RPT_Sales() => this.Define("تقرير المبيعات", "DateFrom", "DateTo");
    }

    public class RPT_Purchases : XtraReport
    {
        public RPT_Purchases() => this.Define("تقرير المشتريات", "DateFrom", "DateTo");
    }

    public class RPT_ReceiptCash : XtraReport
    {
        /// <summary>
        /// The branch name, field name and date range are the four declared parameters.
        /// </summary>
        public RPT_ReceiptCash() => this.Define("تقرير النقدية", "BranchName", "FieldName", "DateFrom", "DateTo");
    }
    #endregion
}
