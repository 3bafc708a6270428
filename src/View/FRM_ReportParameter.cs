/*
 * Collects filter values for one named report, loads that report's data through typed table
 * adapters into an XtraReport and opens it in a viewer form. A caller sets ReportName and calls
 * Show_Fields so that only the group boxes the report needs are visible; the constructor binds the
 * lookup combos, and each list gets a leading entry with value -1 that stands for no selection.
 * Clicking the show button runs btnShowReport_ItemClick, which turns every control into a nullable
 * filter and passes them all to ShowReport. ShowReport picks the report case, fills its dataset,
 * sets the display parameters and hands the report to FRM_Report. It then closes the form held in
 * the static frmReportParameter field; getReportParameter creates that form lazily, and its
 * FormClosed handler resets the field to null.
 */
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
using System;
using System.Linq;
using Z.Data;
using Z.Data.Core;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace Advanced_JALDELIX.View
{
    /// <summary>
    /// Parameter screen shared by all reports. The static frmReportParameter field and the
    /// getReportParameter accessor make the application reuse one instance of it until that
    /// instance is closed.
    /// </summary>
    public class FRM_ReportParameter : BaseForm
    {
        /// <summary>
        /// The controls below are created and laid out in InitializeComponent. Only the combos,
        /// text boxes and date pickers are read by the report logic; the bar items only raise the
        /// click handlers.
        /// </summary>
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnClose;
        private DevExpress.XtraBars.BarLargeButtonItem btnShowReport;
        private DevExpress.XtraBars.BarLargeButtonItem btnCLear;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.GroupBox gbProduct;
        private System.Windows.Forms.TextBox tbProductID;
        private System.Windows.Forms.ComboBox cbProduct;
        private System.Windows.Forms.TextBox tbProductCode;
        private System.Windows.Forms.GroupBox gbStore;
        private System.Windows.Forms.ComboBox cbStore;
        private System.Windows.Forms.ComboBox cbUnit;
        private System.Windows.Forms.GroupBox gbBranch;
        private System.Windows.Forms.ComboBox cbBranch;
        private System.Windows.Forms.GroupBox gbDate;
        private System.Windows.Forms.DateTimePicker dpDateTo;
        private System.Windows.Forms.DateTimePicker dpDateFrom;
        private System.Windows.Forms.GroupBox gbProductCategory;
        private System.Windows.Forms.ComboBox cbProductCategory;
        private System.Windows.Forms.GroupBox gbCustomer;
        private System.Windows.Forms.ComboBox cbCustomer;
        private System.Windows.Forms.GroupBox gbVendor;
        private System.Windows.Forms.ComboBox cbVendor;
        private System.Windows.Forms.GroupBox gbField;
        private System.Windows.Forms.ComboBox cbField;
        private System.Windows.Forms.GroupBox gbFinancialYear;
        private System.Windows.Forms.ComboBox cbFinancialYear;
        private System.Windows.Forms.GroupBox gbPeriod;
        private System.Windows.Forms.TextBox tbPeriod;

        CLS_Job job = new CLS_Job();
        /// <summary>
        /// Key matched against the case labels in ShowReport. It must be set before the show button
        /// is clicked; an empty or unknown name makes ShowReport do nothing and leaves this form
        /// open.
        /// </summary>
        public string ReportName = string.Empty;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls first, because the combos must exist before they are bound. It then
        /// loads each lookup list and inserts a -1 placeholder at index 0, so the default selection
        /// reads as unset in btnShowReport_ItemClick.
        /// </summary>
        public FRM_ReportParameter() : base()
        {
         InitializeComponent();
            // A form built directly with new becomes the shared instance only if none is
            // registered yet. Only the getReportParameter path attaches the FormClosed handler
            // that clears the static field again.
            if (frmReportParameter == null)
                frmReportParameter = this;

            //Fill Combo CMB_Product
            List<Z.Core.Models.ComboBoxItem<long>> Product = new ProductService().get_ComboBox_Products(true);
            // The product list uses long values, so its placeholder is a ComboBoxItem<long>; the
            // other lists use int. btnShowReport_ItemClick compares SelectedValue through
            // ToString() against "-1", which works for both types.
            Product.Insert(0, new Z.Core.Models.ComboBoxItem<long>() { Display = "اختر ...", Value = -1 });
            // DisplayMember and ValueMember are set before DataSource so the binding picks up the
            // Display and Value properties right away. Binding cbProduct can raise its
            // SelectedIndexChanged handler with the placeholder selected, which runs the clearing
            // branch.
            cbProduct.DisplayMember = "Display";
            cbProduct.ValueMember = "Value";
            cbProduct.DataSource = Product;
            // Fill Combo (CMB_Customer) 
            List<Z.Core.Models.ComboBoxItem<int>> Customers = new CustomerService().get_ComboBox_Customers();
            Customers.Insert(0, new Z.Core.Models.ComboBoxItem<int>() { Display = "اختر ...", Value = -1 });
            cbCustomer.DisplayMember = "Display";
            cbCustomer.ValueMember = "Value";
            cbCustomer.DataSource = Customers;
            // Fill Combo (CMB_Vendor) 
            List<Z.Core.Models.ComboBoxItem<int>> Vendors = Z.Core.DependencyInjection.DependencyRegister.GetInstance<VendorService>().get_ComboBox_Vendors();
            Vendors.Insert(0, new Z.Core.Models.ComboBoxItem<int>() { Display = "اختر ...", Value = -1 });
            cbVendor.DisplayMember = "Display";
            cbVendor.ValueMember = "Value";
            cbVendor.DataSource = Vendors;
            // Fill Combo (CMB_Category) 
            List<Z.Core.Models.ComboBoxItem<int>> ProductCategory = new CategoryController().get_ComboBox_Categories();
            ProductCategory.Insert(0, new Z.Core.Models.ComboBoxItem<int>() { Display = "اختر ...", Value = -1 });
            cbProductCategory.DisplayMember = "Display";
            cbProductCategory.ValueMember = "Value";
            cbProductCategory.DataSource = ProductCategory;
            // Fill Combo (CMB_Store) 
            List<Z.Core.Models.ComboBoxItem<int>> Store = new CLS_Store().get_ComboBox_Store();
            Store.Insert(0, new Z.Core.Models.ComboBoxItem<int>() { Display = "اختر ...", Value = -1 });
            cbStore.DisplayMember = "Display";
            cbStore.ValueMember = "Value";
            cbStore.DataSource = Store;
            // Fill Combo (CMB_Branch) 
            List<Z.Core.Models.ComboBoxItem<int>> CompanyBranches = new CompanyBranchController().get_ComboBox_CompanyBranch();
            // The branch placeholder uses a different caption from the other combos, but it still
            // has the value -1. ShowReport maps a null branch to the matching all-branches label
            // on several reports.
            CompanyBranches.Insert(0, new Z.Core.Models.ComboBoxItem<int>() { Display = "كل الفروع", Value = -1 });
            cbBranch.DisplayMember = "Display";
            cbBranch.ValueMember = "Value";
            cbBranch.DataSource = CompanyBranches;
            // Fill Combo (CMB_FinancialYear)
            var FinancialYears = new FinancialYearController().get_ComboBox_FinancialYears();
            FinancialYears.Insert(0, new Z.Core.Models.ComboBoxItem<int>() { Display = "اختر ...", Value = -1 });
            cbFinancialYear.DisplayMember = "Display";
            cbFinancialYear.ValueMember = "Value";
            // cbField and cbUnit are not bound here. cbUnit is filled only when a product is
            // picked in cbProduct_SelectedIndexChanged.
            cbFinancialYear.DataSource = FinancialYears;
        }

        #region Actions
        /// <summary>
        /// Reads every input control, whether it is visible or not, and converts each one into a
        /// nullable filter. Null means no restriction. Each report in ShowReport takes only the
        /// filters it needs.
        /// </summary>
        private void btnShowReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            int? Period = new int?();
            // An empty text box or "0" both leave Period null. For example, "30" becomes 30, while
            // "0" is not sent to the LazyProducts adapter as a zero-day period.
            if (!string.IsNullOrEmpty(tbPeriod.Text) && tbPeriod.Text != "0")
                Period = Convert.ToInt32(tbPeriod.Text);

            int? FinancialYearId = new int?();
            if (cbFinancialYear.SelectedValue != null && cbFinancialYear.SelectedValue.ToString() != "-1")
                FinancialYearId = Convert.ToInt32(cbFinancialYear.SelectedValue.ToString());

            int? StoreID = new int?();
            if (cbStore.SelectedValue != null && cbStore.SelectedValue.ToString() != "-1")
                StoreID = Convert.ToInt32(cbStore.SelectedValue.ToString());

            int? BranchID = new int?();
            if (cbBranch.SelectedValue != null && cbBranch.SelectedValue.ToString() != "-1")
                BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());

            int? FieldID = new int?();
            if (cbField.SelectedValue != null && cbField.SelectedValue.ToString() != "-1")
                FieldID = Convert.ToInt32(cbField.SelectedValue.ToString());

            // The product id is read from tbProductID rather than from cbProduct. That box is
            // disabled and is filled only by cbProduct_SelectedIndexChanged, so an empty box means
            // no product was chosen.
            long? ProductID = new long?();
            if (!string.IsNullOrEmpty(tbProductID.Text))
                ProductID = Convert.ToInt64(tbProductID.Text);

            int? CustomerID = new int?();
            if (cbCustomer.SelectedValue != null && cbCustomer.SelectedValue.ToString() != "-1")
                CustomerID = Convert.ToInt32(cbCustomer.SelectedValue.ToString());

            int? VendorID = new int?();
            if (cbVendor.SelectedValue != null && cbVendor.SelectedValue.ToString() != "-1")
                VendorID = Convert.ToInt32(cbVendor.SelectedValue.ToString());

            int? ProductCategoryID = new int?();
            if (cbProductCategory.SelectedValue != null && cbProductCategory.SelectedValue.ToString() != "-1")
                ProductCategoryID = Convert.ToInt32(cbProductCategory.SelectedValue.ToString());

            int? UnitID = new int?();
            if (cbUnit.SelectedValue != null && cbUnit.SelectedValue.ToString() != "-1")
                UnitID = Convert.ToInt32(cbUnit.SelectedValue.ToString());

            // 1 January 1990 is the pickers' MinDate and default Value, and Clear_Fields resets
            // them to it, so that date means the user set no date. An unset start falls back to
            // the current company's BeginDate. The check compares formatted day-month-year
            // strings, so the time of day is ignored.
            DateTime? DateFrom = new DateTime?(WorkContext.CurrentCompany.BeginDate);
            if (dpDateFrom.Value.ToString("dd-MM-yyyy") != "01-01-1990")
                DateFrom = this.dpDateFrom.Value;

            // An unset end date becomes the current moment. Through this path DateFrom and DateTo
            // are therefore never null when ShowReport receives them.
            DateTime? DateTo = new DateTime?(DateTime.Now);
            if (this.dpDateTo.Value.ToString("dd-MM-yyyy") != "01-01-1990")
                DateTo = this.dpDateTo.Value;

            // All thirteen values are passed in order. ShowReport is public, so other callers can
            // pass fewer of them and rely on the null defaults.
            this.ShowReport(ReportName, StoreID, BranchID, ProductID, CustomerID, VendorID, ProductCategoryID, UnitID, DateFrom, DateTo, FieldID, FinancialYearId, Period);
        }

        /// <summary>
        /// Builds one report chosen by _ReportName, binds the data loaded with the given filters,
        /// and opens it. Every case that formats DateFrom or DateTo with .Value needs both dates to
        /// be non-null. A missing required selection shows a warning and returns before any report
        /// is created, which keeps this form open.
        /// </summary>
        public void ShowReport(string _ReportName, int? StoreID = default, int? _BranchID = default, long? ProductID = default, int? CustomerID = default, int? VendorID = default, int? ProductCategoryID = default, int? UnitID = default, DateTime? DateFrom = default, DateTime? DateTo = default, int? FieldID = default, int? FinancialYearID = default, int? Period = default)
        {
            // Stays null for unknown report names. The viewer block at the end runs only when a
            // case has assigned a report.
            XtraReport _Report = null;
            switch (_ReportName)
            {
                #region Inventory Reports
                // Each case follows the same pattern: create the report layout, fill a new typed
                // dataset through its adapter with the filters, then set DataSource and DataMember
                // on the report.
                case "ActualStock":
                    {
                        _Report = new Reports.Report.RPT_ActualStock();
                        var ds = new Reports.Dataset.DS_ActualStock();
                        var actualStockAdapter = new Reports.Dataset.DS_ActualStockTableAdapters.SP_RPT_ActualStockTableAdapter();
                        actualStockAdapter.Fill(ds.SP_RPT_ActualStock, ProductID, StoreID, UnitID);
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                // Uses the same dataset, adapter and filters as ActualStock; only the report
                // layout differs.
                case "StockEvaluation":
                    {
                        _Report = new Reports.Report.RPT_StockEvaluation();
                        var ds = new Reports.Dataset.DS_ActualStock();
                        var actualStockAdapter = new Reports.Dataset.DS_ActualStockTableAdapters.SP_RPT_ActualStockTableAdapter();
                        actualStockAdapter.Fill(ds.SP_RPT_ActualStock, ProductID, StoreID, UnitID);
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                case "ProductMovement":
                    {
                        // A movement report without a product has nothing to show, so the user is
                        // warned and the method returns before any query is run.
                        if (ProductID == null)
                        {
                            MessageBox.Show("اختر الصنف الذى تريد تقرير حركات له", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _Report = new Reports.Report.RPT_ProductMovement();
                        var ds = new Reports.Dataset.DS_ProductMovement();
                        var productMovementAdapter = new Reports.Dataset.DS_ProductMovementTableAdapters.SP_RPT_ProductMovementTableAdapter();
                        // The adapter takes the branch, store and date range in addition to the
                        // product, and null values are passed straight through.
                        productMovementAdapter.Fill(ds.SP_RPT_ProductMovement, ProductID, _BranchID, StoreID, DateFrom, DateTo);
                        // Parameters are looked up by name, so each of these names must exist in
                        // the report definition. The label texts come from the combo captions, and
                        // a null id shows a fixed all-stores or all-branches label instead.
                        _Report.Parameters["ProductName"].Value = cbProduct.Text;
                        _Report.Parameters["StoreName"].Value = StoreID == null ? "كل المخازن" : cbStore.Text;
                        _Report.Parameters["BranchName"].Value = _BranchID == null ? "كل الفروع" : cbBranch.Text;
                        // The dates are passed as formatted dd/MM/yyyy strings, not as DateTime
                        // values; .Value needs DateFrom and DateTo to be set.
                        _Report.Parameters["DateFrom"].Value = DateFrom.Value.ToString("dd/MM/yyyy");
                        _Report.Parameters["DateTo"].Value = DateTo.Value.ToString("dd/MM/yyyy");
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                case "ProductPriceList":
                    {
                        _Report = new Reports.Report.RPT_ProdcutPriceList();
                        var ds = new Reports.Dataset.DS_ProductPriceList();
                        var productPriceListAdapter = new Reports.Dataset.DS_ProductPriceListTableAdapters.SP_RPT_ProductPriceListTableAdapter();
                        // The price list filters by product, store and product category, and takes
                        // no date range.
                        productPriceListAdapter.Fill(ds.SP_RPT_ProductPriceList, ProductID, StoreID, ProductCategoryID);
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                case "LazyProducts":
                    {
                        _Report = new Reports.Report.RPT_LazyProducts();
                        var ds = new Reports.Dataset.DS_LazyProducts();
                        var lazyProductsAdapter = new Reports.Dataset.DS_LazyProductsTableAdapters.SP_RPT_LazyProductsTableAdapter();
                        // The query is scoped to the current company's id. The Period text from
                        // btnShowReport_ItemClick arrives here as null when it was 0 or empty.
                        lazyProductsAdapter.Fill(ds.SP_RPT_LazyProducts, WorkContext.CurrentCompany.Id, _BranchID, StoreID, Period, ProductCategoryID);
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                #endregion
                #region Accounting Reports
                case "AccountsBalance":
                    {
                        _Report = new Reports.Report.RPT_AccountChartBalance();
                        var ds = new Reports.Dataset.DS_AccountChartBalance();
                        var accountChartBalanceAdapter = new Reports.Dataset.DS_AccountChartBalanceTableAdapters.SP_RPT_AccountChartBalanceTableAdapter();
                        // The account chart balance is filled without any filter, so the
                        // selections on the form have no effect on this report.
                        accountChartBalanceAdapter.Fill(ds.SP_RPT_AccountChartBalance);
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;

                case "CustomerBalance":
                    {
                        // Balance and movement reports for one contact need that contact to be
                        // selected; without it the method warns and returns.
                        if (CustomerID == null)
                        {
                            MessageBox.Show("اختر العميل الذى تريد كشف حساب له", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _Report = new Reports.Report.RPT_CustomerBalance();
                        var ds = new Reports.Dataset.DS_CustomerBalance();
                        var customerBalanceAdapter = new Reports.Dataset.DS_CustomerBalanceTableAdapters.SP_RPT_CustomerBalanceTableAdapter();
                        customerBalanceAdapter.Fill(ds.SP_RPT_CustomerBalance, CustomerID);
                        // The customer name shown on the report is the caption of the selected
                        // combo item.
                        _Report.Parameters["CustomerName"].Value = cbCustomer.Text;
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;

                    }
                    break;

                case "VendorBalance":
                    {
                        // Same rule as for customers: no vendor selected means a warning and no
                        // report.
                        if (VendorID == null)
                        {
                            MessageBox.Show("اختر المورد الذى تريد كشف حساب له", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _Report = new Reports.Report.RPT_VendorBalance();
                        var ds = new Reports.Dataset.DS_VendorBalance();
                        var vendorBalanceAdapter = new Reports.Dataset.DS_VendorBalanceTableAdapters.SP_RPT_VendorBalanceTableAdapter();
                        vendorBalanceAdapter.Fill(ds.SP_RPT_VendorBalance, VendorID);
                        _Report.Parameters["VendorName"].Value = cbVendor.Text;
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;

                    }
                    break;

                #endregion
                #region Contacts
                case "CustomerMovements":
                    {
                        if (CustomerID == null)
                        {
                            MessageBox.Show("اختر العميل الذى تريد تقرير حركات له", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _Report = new Reports.Report.RPT_CustomerMovements();
                        // The customer movements report reuses the customer balance dataset and
                        // adapter; only the report layout differs from CustomerBalance.
                        var ds = new Reports.Dataset.DS_CustomerBalance();
                        var customerBalanceAdapter = new Reports.Dataset.DS_CustomerBalanceTableAdapters.SP_RPT_CustomerBalanceTableAdapter();
                        customerBalanceAdapter.Fill(ds.SP_RPT_CustomerBalance, CustomerID);
                        _Report.Parameters["CustomerName"].Value = cbCustomer.Text;
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;

                case "VendorMovements":
                    {
                        if (VendorID == null)
                        {
                            MessageBox.Show("اختر المورد الذى تريد تقرير حركات له", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _Report = new Reports.Report.RPT_VendorMovements();
                        // The vendor movements report reuses the vendor balance dataset and
                        // adapter in the same way.
                        var ds = new Reports.Dataset.DS_VendorBalance();
                        var vendorBalanceAdapter = new Reports.Dataset.DS_VendorBalanceTableAdapters.SP_RPT_VendorBalanceTableAdapter();
                        vendorBalanceAdapter.Fill(ds.SP_RPT_VendorBalance, VendorID);
                        _Report.Parameters["VendorName"].Value = cbVendor.Text;
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;

                    }
                    break;
                case "CustomerProducts":
                    {
                        if (CustomerID == null)
                        {
                            MessageBox.Show("اختر العميل الذى تريد تقرير له", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _Report = new Reports.Report.RPT_CustomerProducts();
                        var ds = new Reports.Dataset.DS_CustomerProducts();
                        var customerProductsAdapter = new Reports.Dataset.DS_CustomerProductsTableAdapters.SP_RPT_CustomerProductsTableAdapter();
                        // Filters by the customer only, with no date or branch limit.
                        customerProductsAdapter.Fill(ds.SP_RPT_CustomerProducts, CustomerID);
                        _Report.Parameters["CustomerName"].Value = cbCustomer.Text;
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;

                    }
                    break;

                case "VendorProducts":
                    {
                        if (VendorID == null)
                        {
                            MessageBox.Show("اختر المورد الذى تريد تقرير له", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        _Report = new Reports.Report.RPT_VendorProducts();
                        var ds = new Reports.Dataset.DS_VendorProducts();
                        var vendorProductsAdapter = new Reports.Dataset.DS_VendorProductsTableAdapters.SP_RPT_VendorProductsTableAdapter();
                        // Filters by the vendor only.
                        vendorProductsAdapter.Fill(ds.SP_RPT_VendorProducts, VendorID);
                        _Report.Parameters["VendorName"].Value = cbVendor.Text;
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                case "CustomerContactList":
                    {
                        _Report = new Reports.Report.RPT_CustomerContactList();
                        var ds = new Reports.Dataset.DS_CustomerContactList();
                        var customerContactListAdapter = new Reports.Dataset.DS_CustomerContactListTableAdapters.SP_RPT_CustomerContactListTableAdapter();
                        // The contact lists take no filters and list every row returned by the
                        // adapter.
                        customerContactListAdapter.Fill(ds.SP_RPT_CustomerContactList);
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;

                case "VendorContactList":
                    {
                        _Report = new Reports.Report.RPT_VendorContactList();
                        var ds = new Reports.Dataset.DS_VendorContactList();
                        var vendorContactListAdapter = new Reports.Dataset.DS_VendorContactListTableAdapters.SP_RPT_VendorContactListTableAdapter();
                        vendorContactListAdapter.Fill(ds.SP_RPT_VendorContactList);
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                #endregion
                #region Sales Reports
                case "MoreProductsSelling":
                    {
                        _Report = new Reports.Report.RPT_MoreProductsSelling();
                        var ds = new Reports.Dataset.DS_MoreProductsSelling();
                        var moreProductsSellingAdapter = new Reports.Dataset.DS_MoreProductsSellingTableAdapters.SP_RPT_MoreProductsSellingTableAdapter();
                        // The top-selling report is limited by the date range only.
                        moreProductsSellingAdapter.Fill(ds.SP_RPT_MoreProductsSelling, DateFrom, DateTo);
                        _Report.Parameters["DateFrom"].Value = DateFrom.Value.ToString("dd/MM/yyyy");
                        _Report.Parameters["DateTo"].Value = DateTo.Value.ToString("dd/MM/yyyy");
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                case "Sales":
                    {
                        _Report = new Reports.Report.RPT_Sales();
                        var ds = new Reports.Dataset.DS_Sales();
                        var salesAdapter = new Reports.Dataset.DS_SalesTableAdapters.SP_RPT_SalesTableAdapter();
                        // Sales and Purchases below share this shape: a date-range fill plus the
                        // two date labels.
                        salesAdapter.Fill(ds.SP_RPT_Sales, DateFrom, DateTo);
                        _Report.Parameters["DateFrom"].Value = DateFrom.Value.ToString("dd/MM/yyyy");
                        _Report.Parameters["DateTo"].Value = DateTo.Value.ToString("dd/MM/yyyy");
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                #endregion
                #region Purchasing Reports
                case "Purchases":
                    {
                        _Report = new Reports.Report.RPT_Purchases();
                        var ds = new Reports.Dataset.DS_Purchases();
                        var purchasesAdapter = new Reports.Dataset.DS_PurchasesTableAdapters.SP_RPT_PurchasesTableAdapter();
                        purchasesAdapter.Fill(ds.SP_RPT_Purchases, DateFrom, DateTo);
                        _Report.Parameters["DateFrom"].Value = DateFrom.Value.ToString("dd/MM/yyyy");
                        _Report.Parameters["DateTo"].Value = DateTo.Value.ToString("dd/MM/yyyy");
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                #endregion
                #region Seals Reports
                case "ReceiptCash":
                    {
                        _Report = new Reports.Report.RPT_ReceiptCash();
                        var ds = new Reports.Dataset.DS_ReceiptCash();
                        var receiptCashAdapter = new Reports.Dataset.DS_ReceiptCashTableAdapters.SP_RPT_ReceiptCashTableAdapter();
                        // The cash receipts are scoped to the current company and may be narrowed
                        // by field and branch; null means no narrowing. cbField is never bound in
                        // this form, so FieldID is normally null here.
                        receiptCashAdapter.Fill(ds.SP_RPT_ReceiptCash, WorkContext.CurrentCompany.Id, FieldID, _BranchID, DateFrom, DateTo);
                        _Report.Parameters["BranchName"].Value = _BranchID == null ? "كل الفروع" : cbBranch.Text;
                        // A null field shows a fixed all-fields label; otherwise the combo caption
                        // is shown.
                        _Report.Parameters["FieldName"].Value = FieldID == null ? "كل النشاطات" : cbField.Text;
                        _Report.Parameters["DateFrom"].Value = DateFrom.Value.ToString("dd/MM/yyyy");
                        _Report.Parameters["DateTo"].Value = DateTo.Value.ToString("dd/MM/yyyy");
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;
                #endregion
                #region Accounting Reports
                // Fills four sections from one adapter, each into its own dataset and each
                // selected by a category key string. Each dataset is bound to a named detail band
                // found at the top level of the report (FindControl with false).
                case "IncomeStatement":
                {
                        // Net is income minus cost of sales minus expenses plus other income,
                        // summed over each section's Balance column. For example, 1000 - 600 - 150
                        // + 50 gives 300.
                        double Net = 0;
                        _Report = new Reports.Report.RPT_IncomeStatement();
                        var incomeStatamentAdapter = new Reports.Dataset.DS_IncomeStatementTableAdapters.SP_RPT_IncomeStatementTableAdapter();
                        var dsIncomes = new Reports.Dataset.DS_IncomeStatement();
                        // Each band must exist under exactly this name in RPT_IncomeStatement,
                        // because the cast and the DataSource assignment depend on it.
                        DetailReportBand detailReportIncomes = (DetailReportBand)_Report.FindControl("DetailReport_Incomes", false);
                        incomeStatamentAdapter.Fill(dsIncomes.SP_RPT_IncomeStatement, "Incomes", WorkContext.CurrentCompany.Id, _BranchID,  DateFrom, DateTo);
                        detailReportIncomes.DataSource = dsIncomes;
                        detailReportIncomes.DataMember = dsIncomes.DataSetName;
                        // The sum over an empty section is 0, so a section with no rows leaves Net
                        // unchanged.
                        Net += dsIncomes.SP_RPT_IncomeStatement.Sum(x => x.Balance);
                        Reports.Dataset.DS_IncomeStatement dsCostOfSales = new Reports.Dataset.DS_IncomeStatement();
                        DetailReportBand detailReportCostOfSales = (DetailReportBand)_Report.FindControl("DetailReport_CostOfSales", false);
                        incomeStatamentAdapter.Fill(dsCostOfSales.SP_RPT_IncomeStatement, "CostofGoodsSold_Main", WorkContext.CurrentCompany.Id, _BranchID, DateFrom, DateTo);
                        detailReportCostOfSales.DataSource = dsCostOfSales;
                        detailReportCostOfSales.DataMember = dsCostOfSales.DataSetName;
                        Net -= dsCostOfSales.SP_RPT_IncomeStatement.Sum(x => x.Balance);
                        Reports.Dataset.DS_IncomeStatement dsExpenses = new Reports.Dataset.DS_IncomeStatement();
                        DetailReportBand detailReportExpenses = (DetailReportBand)_Report.FindControl("DetailReport_Expenses", false);
                        incomeStatamentAdapter.Fill(dsExpenses.SP_RPT_IncomeStatement, "Expenses", WorkContext.CurrentCompany.Id, _BranchID, DateFrom, DateTo);
                        detailReportExpenses.DataSource = dsExpenses;
                        detailReportExpenses.DataMember = dsExpenses.DataSetName;
                        Net -= dsExpenses.SP_RPT_IncomeStatement.Sum(x => x.Balance);
                        Reports.Dataset.DS_IncomeStatement dsOtherIncomes = new Reports.Dataset.DS_IncomeStatement();
                        DetailReportBand detailReportOtherIncomes = (DetailReportBand)_Report.FindControl("DetailReport_OtherIncomes", false);
                        incomeStatamentAdapter.Fill(dsOtherIncomes.SP_RPT_IncomeStatement, "OtherIncome", WorkContext.CurrentCompany.Id, _BranchID, DateFrom, DateTo);
                        detailReportOtherIncomes.DataSource = dsOtherIncomes;
                        detailReportOtherIncomes.DataMember = dsOtherIncomes.DataSetName;
                        Net += dsOtherIncomes.SP_RPT_IncomeStatement.Sum(x => x.Balance);

                        // The report itself has no DataSource; only the detail bands are bound,
                        // and Net reaches the layout as a parameter.
                        _Report.Parameters["Net"].Value = Net;
                }
                    break;

                case "TrialBalance":
                {
                        // The trial balance is tied to a financial year, so without one the user
                        // gets an error notification and the method returns.
                        if (FinancialYearID == null)
                        {
                            ErrorNotification("عفوا .. اخترا السنة المالية !", "تنبيه");
                            return;
                        }
                        // The financial year record is used only to build the date labels below;
                        // the query itself receives the id.
                        var financialYear = FinancialYearRepository.GetById(FinancialYearID.Value);
                        _Report = new Reports.Report.RPT_TrialBalance();
                        var ds = new Reports.Dataset.DS_TrialBalance();
                        var trialBalanceAdapter = new Reports.Dataset.DS_TrialBalanceTableAdapters.SP_RPT_TrialBalanceTableAdapter();
                        trialBalanceAdapter.Fill(ds.SP_RPT_TrialBalance, FinancialYearID, WorkContext.CurrentCompany.Id, _BranchID, DateFrom, DateTo);

                        _Report.Parameters["BranchName"].Value = (_BranchID == null) ? "كل الفروع" : cbBranch.Text;
                        _Report.Parameters["FinancialYearName"].Value = cbFinancialYear.Text;
                        // A null DateFrom, which is possible only for direct callers, shows the
                        // financial year's start date.
                        _Report.Parameters["DateFrom"].Value = DateFrom == null ? financialYear.StartDate.ToString("dd/MM/yyyy") : DateFrom.Value.ToString("dd/MM/yyyy");
                        // The end label shows the earlier of the financial year end and the end
                        // date, or the current moment when DateTo is null. For example, a year
                        // ending 31/12 with DateTo on 15/03 of the next year shows 31/12.
                        _Report.Parameters["DateTo"].Value = DateTo == null ? (financialYear.EndDate <= DateTime.Now ? financialYear.EndDate.ToString("dd/MM/yyyy") : DateTime.Now.ToString("dd/MM/yyyy")) :
                                                             (financialYear.EndDate <= DateTo ? financialYear.EndDate.ToString("dd/MM/yyyy") : DateTo.Value.ToString("dd/MM/yyyy"));
                        _Report.DataSource = ds;
                        _Report.DataMember = ds.DataSetName;
                    }
                    break;

                #endregion
                // Unknown report names leave _Report null, so no viewer opens.
                default:
                    break;
            }

            // Show Report
            if (_Report != null)
            {
                // The viewer is shown without blocking and lives on its own after this form
                // closes.
                FRM_Report frmReportViewer = new FRM_Report();
                frmReportViewer.dv.DocumentSource = _Report;
                frmReportViewer.Show();
                ////إغلاق شاشة تحديد المعاملات
                if (Application.OpenForms["FRM_ReportParameter"] != null)
                    frmReportParameter.Close();
            }
        }

        /// <summary>
        /// Puts every control back to the value that btnShowReport_ItemClick reads as unset: empty
        /// product id, period "0", -1 selections and the 1 January 1990 dates. cbFinancialYear is
        /// left unchanged.
        /// </summary>
        public void Clear_Fields()
        {
            // Function to clear all feilds ...
            tbProductCode.Text = tbProductID.Text = string.Empty;
            tbPeriod.Text = "0";
            cbProduct.SelectedValue = "-1";
            // After the selection is reset, the unit list is unbound, so units stay empty until a
            // product is picked again.
            cbUnit.SelectedValue = "-1"; cbUnit.DataSource = null;
            cbStore.SelectedValue = "-1";
            cbCustomer.SelectedValue = "-1";
            cbVendor.SelectedValue = "-1";
            cbBranch.SelectedValue = "-1";
            cbField.SelectedValue = "-1";
            cbProductCategory.SelectedValue = "-1";
            dpDateFrom.Value = new DateTime(1990, 1, 1);
            dpDateTo.Value = new DateTime(1990, 1, 1);
        }

        /// <summary>
        /// Hides all ten group boxes, then shows the ones named in a comma-separated list such as
        /// "Product,Store,Date". Names must match exactly and with no spaces around them; unknown
        /// names are ignored, and an empty string leaves everything hidden.
        /// </summary>
        public void Show_Fields(string Ctrls)
        {
            // Function to show or hide fields ...
            gbProduct.Visible = gbStore.Visible = gbFinancialYear.Visible = gbProductCategory.Visible = gbBranch.Visible = gbField.Visible = gbDate.Visible = gbCustomer.Visible = gbVendor.Visible = gbPeriod.Visible = false;
            // Split(',') keeps surrounding whitespace, so " Store" would fall through to the
            // default case.
            foreach (var item in Ctrls.Split(',').ToList())
            {
                switch (item)
                {
                    case "Product":
                        gbProduct.Visible = true;
                        break;
                    case "Store":
                        gbStore.Visible = true;
                        break;
                    case "ProductCategory":
                        gbProductCategory.Visible = true;
                        break;
                    case "Branch":
                        gbBranch.Visible = true;
                        break;
                    case "Field":
                        gbField.Visible = true;
                        break;
                    case "Date":
                        gbDate.Visible = true;
                        break;
                    case "Customer":
                        gbCustomer.Visible = true;
                        break;
                    case "Vendor":
                        gbVendor.Visible = true;
                        break;
                    case "FinancialYear":
                        gbFinancialYear.Visible = true;
                        break;
                    case "Period":
                        gbPeriod.Visible = true;
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Choosing a real product copies its id into tbProductID and loads that product's units,
        /// with the -1 placeholder selected. Choosing the placeholder clears the id and the unit
        /// list, so the product filter becomes unset.
        /// </summary>
        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbProduct.SelectedValue != null && cbProduct.SelectedValue.ToString() != "-1")
            {
                tbProductID.Text = cbProduct.SelectedValue.ToString();

                // The unit list depends on the selected product and is rebuilt each time the
                // product changes, so a unit from the previous product never remains selected.
                List<Z.Core.Models.ComboBoxItem<int>> Units = ProductService.get_ComboBox_UnitsForProduct(Convert.ToInt64(cbProduct.SelectedValue.ToString()));
                Units.Insert(0, new Z.Core.Models.ComboBoxItem<int>() { Display = "اختر ...", Value = -1 });
                cbUnit.DisplayMember = "Display";
                cbUnit.ValueMember = "Value";
                cbUnit.DataSource = Units;
                cbUnit.SelectedValue = -1;
            }
            else
            {
                tbProductCode.Text = tbProductID.Text = string.Empty;
                cbProduct.SelectedValue = "-1";
                cbUnit.SelectedValue = "-1"; cbUnit.DataSource = null;
            }
        }

        /// <summary>
        /// Closing through this button raises FormClosed, and that clears the shared instance when
        /// it was created by getReportParameter.
        /// </summary>
        private void btnClose_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The clear button only resets the inputs and does not close the form.
        /// </summary>
        private void btnClear_ItemClick(object sender, ItemClickEventArgs e)
        {
            Clear_Fields();
        }

        /// <summary>
        /// Each keystroke in the period box is passed to HelperController for validation, so that
        /// the later Convert.ToInt32 receives numeric text.
        /// </summary>
        private void tbPeriod_KeyPress(object sender, KeyPressEventArgs e)
        {
            HelperController.OnKeyPress_Validate_Int(e);
        }

        /// <summary>
        /// Returns the shared form and creates it on first use. The FormClosed handler attached
        /// here sets the field back to null, so the next access builds a new form after the old one
        /// is closed.
        /// </summary>
        public static FRM_ReportParameter getReportParameter {
            get
            {
                if (frmReportParameter == null)
                {
                    frmReportParameter = new FRM_ReportParameter();
                    frmReportParameter.FormClosed += new FormClosedEventHandler(frmReportParameter_FormClosed);
                }
                return frmReportParameter;
            }
        }


        /// <summary>
        /// Holds the single live parameter form. It is set by the constructor or by
        /// getReportParameter, and ShowReport closes the form held here.
        /// </summary>
        private static FRM_ReportParameter frmReportParameter;
        private static void frmReportParameter_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmReportParameter = null;
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the toolbar with the close, clear and show buttons and wires them to their
        /// handlers. It also sets up the right-to-left flow panel with the ten group boxes, the 1
        /// January 1990 minimum and default dates, the "0" period text and the product and period
        /// event hooks.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_ReportParameter));
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCLear = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnShowReport = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbVendor = new System.Windows.Forms.GroupBox();
            this.cbVendor = new System.Windows.Forms.ComboBox();
            this.gbCustomer = new System.Windows.Forms.GroupBox();
            this.cbCustomer = new System.Windows.Forms.ComboBox();
            this.gbProduct = new System.Windows.Forms.GroupBox();
            this.cbUnit = new System.Windows.Forms.ComboBox();
            this.tbProductID = new System.Windows.Forms.TextBox();
            this.cbProduct = new System.Windows.Forms.ComboBox();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.gbDate = new System.Windows.Forms.GroupBox();
            this.dpDateTo = new System.Windows.Forms.DateTimePicker();
            this.dpDateFrom = new System.Windows.Forms.DateTimePicker();
            this.gbPeriod = new System.Windows.Forms.GroupBox();
            this.tbPeriod = new System.Windows.Forms.TextBox();
            this.gbProductCategory = new System.Windows.Forms.GroupBox();
            this.cbProductCategory = new System.Windows.Forms.ComboBox();
            this.gbFinancialYear = new System.Windows.Forms.GroupBox();
            this.cbFinancialYear = new System.Windows.Forms.ComboBox();
            this.gbField = new System.Windows.Forms.GroupBox();
            this.cbField = new System.Windows.Forms.ComboBox();
            this.gbBranch = new System.Windows.Forms.GroupBox();
            this.cbBranch = new System.Windows.Forms.ComboBox();
            this.gbStore = new System.Windows.Forms.GroupBox();
            this.cbStore = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbVendor.SuspendLayout();
            this.gbCustomer.SuspendLayout();
            this.gbProduct.SuspendLayout();
            this.gbDate.SuspendLayout();
            this.gbPeriod.SuspendLayout();
            this.gbProductCategory.SuspendLayout();
            this.gbFinancialYear.SuspendLayout();
            this.gbField.SuspendLayout();
            this.gbBranch.SuspendLayout();
            this.gbStore.SuspendLayout();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = "OfficeXP";
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar2});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnShowReport,
            this.btnCLear});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 14;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.bar2.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar2.BarName = "Main menu";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCLear),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowReport)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "إغلاق";
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 6;
            this.btnClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnClose.LargeGlyph")));
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnCLear
            // 
            this.btnCLear.Caption = "مسح الحقول";
            this.btnCLear.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCLear.Glyph")));
            this.btnCLear.Id = 8;
            this.btnCLear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCLear.LargeGlyph")));
            this.btnCLear.Name = "btnCLear";
            this.btnCLear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClear_ItemClick);
            // 
            // btnShowReport
            // 
            this.btnShowReport.Caption = "عرض";
            this.btnShowReport.Glyph = ((System.Drawing.Image)(resources.GetObject("btnShowReport.Glyph")));
            this.btnShowReport.Id = 7;
            this.btnShowReport.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnShowReport.LargeGlyph")));
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowReport_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(626, 58);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 344);
            this.barDockControlBottom.Size = new System.Drawing.Size(626, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 58);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 286);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(626, 58);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 286);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = -1;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gbVendor);
            this.flowLayoutPanel1.Controls.Add(this.gbCustomer);
            this.flowLayoutPanel1.Controls.Add(this.gbProduct);
            this.flowLayoutPanel1.Controls.Add(this.gbDate);
            this.flowLayoutPanel1.Controls.Add(this.gbPeriod);
            this.flowLayoutPanel1.Controls.Add(this.gbProductCategory);
            this.flowLayoutPanel1.Controls.Add(this.gbFinancialYear);
            this.flowLayoutPanel1.Controls.Add(this.gbField);
            this.flowLayoutPanel1.Controls.Add(this.gbBranch);
            this.flowLayoutPanel1.Controls.Add(this.gbStore);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 58);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel1.Size = new System.Drawing.Size(626, 286);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // gbVendor
            // 
            this.gbVendor.Controls.Add(this.cbVendor);
            this.gbVendor.Location = new System.Drawing.Point(434, 6);
            this.gbVendor.Name = "gbVendor";
            this.gbVendor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbVendor.Size = new System.Drawing.Size(183, 55);
            this.gbVendor.TabIndex = 147;
            this.gbVendor.TabStop = false;
            this.gbVendor.Text = "المورد";
            // 
            // cbVendor
            // 
            this.cbVendor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVendor.FormattingEnabled = true;
            this.cbVendor.Location = new System.Drawing.Point(8, 19);
            this.cbVendor.Name = "cbVendor";
            this.cbVendor.Size = new System.Drawing.Size(169, 24);
            this.cbVendor.TabIndex = 144;
            // 
            // gbCustomer
            // 
            this.gbCustomer.Controls.Add(this.cbCustomer);
            this.gbCustomer.Location = new System.Drawing.Point(245, 6);
            this.gbCustomer.Name = "gbCustomer";
            this.gbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbCustomer.Size = new System.Drawing.Size(183, 55);
            this.gbCustomer.TabIndex = 146;
            this.gbCustomer.TabStop = false;
            this.gbCustomer.Text = "العميل";
            // 
            // cbCustomer
            // 
            this.cbCustomer.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCustomer.FormattingEnabled = true;
            this.cbCustomer.Location = new System.Drawing.Point(8, 19);
            this.cbCustomer.Name = "cbCustomer";
            this.cbCustomer.Size = new System.Drawing.Size(169, 24);
            this.cbCustomer.TabIndex = 144;
            // 
            // gbProduct
            // 
            this.gbProduct.Controls.Add(this.cbUnit);
            this.gbProduct.Controls.Add(this.tbProductID);
            this.gbProduct.Controls.Add(this.cbProduct);
            this.gbProduct.Controls.Add(this.tbProductCode);
            this.gbProduct.Location = new System.Drawing.Point(56, 6);
            this.gbProduct.Name = "gbProduct";
            this.gbProduct.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbProduct.Size = new System.Drawing.Size(183, 143);
            this.gbProduct.TabIndex = 146;
            this.gbProduct.TabStop = false;
            this.gbProduct.Text = "الصنف";
            // 
            // cbUnit
            // 
            this.cbUnit.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.Location = new System.Drawing.Point(8, 109);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(169, 24);
            this.cbUnit.TabIndex = 146;
            // 
            // tbProductID
            // 
            this.tbProductID.Enabled = false;
            this.tbProductID.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbProductID.Location = new System.Drawing.Point(8, 79);
            this.tbProductID.Name = "tbProductID";
            this.tbProductID.Size = new System.Drawing.Size(169, 24);
            this.tbProductID.TabIndex = 145;
            // 
            // cbProduct
            // 
            this.cbProduct.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.Location = new System.Drawing.Point(8, 19);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(169, 24);
            this.cbProduct.TabIndex = 144;
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            // 
            // tbProductCode
            // 
            this.tbProductCode.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbProductCode.Location = new System.Drawing.Point(8, 49);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.Size = new System.Drawing.Size(169, 24);
            this.tbProductCode.TabIndex = 141;
            // 
            // gbDate
            // 
            this.gbDate.Controls.Add(this.dpDateTo);
            this.gbDate.Controls.Add(this.dpDateFrom);
            this.gbDate.Location = new System.Drawing.Point(434, 155);
            this.gbDate.Name = "gbDate";
            this.gbDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbDate.Size = new System.Drawing.Size(183, 73);
            this.gbDate.TabIndex = 147;
            this.gbDate.TabStop = false;
            this.gbDate.Text = "التاريخ";
            // 
            // dpDateTo
            // 
            this.dpDateTo.CalendarFont = new System.Drawing.Font("Tahoma", 10F);
            this.dpDateTo.Location = new System.Drawing.Point(6, 45);
            this.dpDateTo.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dpDateTo.Name = "dpDateTo";
            this.dpDateTo.Size = new System.Drawing.Size(171, 20);
            this.dpDateTo.TabIndex = 0;
            this.dpDateTo.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // dpDateFrom
            // 
            this.dpDateFrom.CalendarFont = new System.Drawing.Font("Tahoma", 10F);
            this.dpDateFrom.Location = new System.Drawing.Point(6, 19);
            this.dpDateFrom.MinDate = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            this.dpDateFrom.Name = "dpDateFrom";
            this.dpDateFrom.Size = new System.Drawing.Size(171, 20);
            this.dpDateFrom.TabIndex = 0;
            this.dpDateFrom.Value = new System.DateTime(1990, 1, 1, 0, 0, 0, 0);
            // 
            // gbPeriod
            // 
            this.gbPeriod.Controls.Add(this.tbPeriod);
            this.gbPeriod.Location = new System.Drawing.Point(245, 155);
            this.gbPeriod.Name = "gbPeriod";
            this.gbPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbPeriod.Size = new System.Drawing.Size(183, 55);
            this.gbPeriod.TabIndex = 146;
            this.gbPeriod.TabStop = false;
            this.gbPeriod.Text = "المدة بالأيام";
            // 
            // tbPeriod
            // 
            this.tbPeriod.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tbPeriod.Location = new System.Drawing.Point(6, 19);
            this.tbPeriod.Name = "tbPeriod";
            this.tbPeriod.Size = new System.Drawing.Size(169, 24);
            this.tbPeriod.TabIndex = 141;
            this.tbPeriod.Text = "0";
            this.tbPeriod.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPeriod_KeyPress);
            // 
            // gbProductCategory
            // 
            this.gbProductCategory.Controls.Add(this.cbProductCategory);
            this.gbProductCategory.Location = new System.Drawing.Point(56, 155);
            this.gbProductCategory.Name = "gbProductCategory";
            this.gbProductCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbProductCategory.Size = new System.Drawing.Size(183, 55);
            this.gbProductCategory.TabIndex = 147;
            this.gbProductCategory.TabStop = false;
            this.gbProductCategory.Text = "مجموعة الصنف";
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.Location = new System.Drawing.Point(8, 19);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.Size = new System.Drawing.Size(169, 24);
            this.cbProductCategory.TabIndex = 144;
            // 
            // gbFinancialYear
            // 
            this.gbFinancialYear.Controls.Add(this.cbFinancialYear);
            this.gbFinancialYear.Location = new System.Drawing.Point(434, 234);
            this.gbFinancialYear.Name = "gbFinancialYear";
            this.gbFinancialYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbFinancialYear.Size = new System.Drawing.Size(183, 55);
            this.gbFinancialYear.TabIndex = 145;
            this.gbFinancialYear.TabStop = false;
            this.gbFinancialYear.Text = "السنة المالية";
            // 
            // cbFinancialYear
            // 
            this.cbFinancialYear.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFinancialYear.FormattingEnabled = true;
            this.cbFinancialYear.Location = new System.Drawing.Point(8, 19);
            this.cbFinancialYear.Name = "cbFinancialYear";
            this.cbFinancialYear.Size = new System.Drawing.Size(169, 24);
            this.cbFinancialYear.TabIndex = 144;
            // 
            // gbField
            // 
            this.gbField.Controls.Add(this.cbField);
            this.gbField.Location = new System.Drawing.Point(245, 234);
            this.gbField.Name = "gbField";
            this.gbField.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbField.Size = new System.Drawing.Size(183, 55);
            this.gbField.TabIndex = 147;
            this.gbField.TabStop = false;
            this.gbField.Text = "النشاط";
            // 
            // cbField
            // 
            this.cbField.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbField.FormattingEnabled = true;
            this.cbField.Location = new System.Drawing.Point(8, 19);
            this.cbField.Name = "cbField";
            this.cbField.Size = new System.Drawing.Size(169, 24);
            this.cbField.TabIndex = 144;
            // 
            // gbBranch
            // 
            this.gbBranch.Controls.Add(this.cbBranch);
            this.gbBranch.Location = new System.Drawing.Point(56, 234);
            this.gbBranch.Name = "gbBranch";
            this.gbBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbBranch.Size = new System.Drawing.Size(183, 55);
            this.gbBranch.TabIndex = 146;
            this.gbBranch.TabStop = false;
            this.gbBranch.Text = "الفرع";
            // 
            // cbBranch
            // 
            this.cbBranch.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.Location = new System.Drawing.Point(8, 19);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(169, 24);
            this.cbBranch.TabIndex = 144;
            // 
            // gbStore
            // 
            this.gbStore.Controls.Add(this.cbStore);
            this.gbStore.Location = new System.Drawing.Point(434, 295);
            this.gbStore.Name = "gbStore";
            this.gbStore.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbStore.Size = new System.Drawing.Size(183, 55);
            this.gbStore.TabIndex = 145;
            this.gbStore.TabStop = false;
            this.gbStore.Text = "المخزن";
            // 
            // cbStore
            // 
            this.cbStore.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbStore.FormattingEnabled = true;
            this.cbStore.Location = new System.Drawing.Point(8, 19);
            this.cbStore.Name = "cbStore";
            this.cbStore.Size = new System.Drawing.Size(169, 24);
            this.cbStore.TabIndex = 144;
            // 
            // FRM_ReportParameter
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 344);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FRM_ReportParameter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "الوظائف";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbVendor.ResumeLayout(false);
            this.gbCustomer.ResumeLayout(false);
            this.gbProduct.ResumeLayout(false);
            this.gbProduct.PerformLayout();
            this.gbDate.ResumeLayout(false);
            this.gbPeriod.ResumeLayout(false);
            this.gbPeriod.PerformLayout();
            this.gbProductCategory.ResumeLayout(false);
            this.gbFinancialYear.ResumeLayout(false);
            this.gbField.ResumeLayout(false);
            this.gbBranch.ResumeLayout(false);
            this.gbStore.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
