/*
 * These tests drive the report screens end to end against the shared database. Each test that
 * needs data calls Make for fresh records, then opens the FRM_ReportParameter screen as a user
 * would, sets its lists, and fires its show-report handler. It then reads the XtraReport held by
 * the FRM_Report viewer and checks its first data table and parameters against numbers traced from
 * one purchase and one sale. The parameter screen is a single instance reached through
 * getReportParameter, so every use clears its fields first. Every viewer is closed after reading,
 * so the next Single() over the open forms finds exactly one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.View;
using DevExpress.XtraReports.UI;
using Xunit;
using Z.Data.Core;
using Z.Data.Model;
using static Advanced_JALDELIX.Tests.Screens;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>
    /// The xUnit "db" collection keeps these tests from running in parallel with the others in that
    /// collection. They share one database, one parameter screen instance and global settings.
    /// </summary>
    [Collection("db")]
    public class ReportTests
    {
        /// <summary>A store, a category, two products (one never sold, and not active as the product screen saves it by default), a customer and a vendor made through their
        /// services (the vendor through the instance whose list the report screen reads); a purchase of 10 × 5 fully
        /// paid (PurchaseService); a sale of 4 × 8 with 20 paid, written with EF as SalesInvoiceService's slow path
        /// writes it (that path fails here for want of a StockTotal row).</summary>
        class World
        {
            /// <summary>
            /// Ids as the services return them. Products are long because ProductService.add
            /// returns long, while the customer and vendor ids are cast down to int.
            /// </summary>
            public int StoreId, CategoryId, CustomerId, VendorId;
            public long ProductId, LazyProductId;
            /// <summary>
            /// Names come from SignedIn.Unique so that Row, which uses Single, finds exactly one
            /// row per name even with earlier tests' rows in the database.
            /// </summary>
            public string Product, LazyProduct, Customer, Vendor, Store;
        }

        /// <summary>
        /// Each call writes a new set of records, and every expected number comes from here. The
        /// purchase is 10 × 5 = 50, paid in full. The sale is 4 × 8 = 32, with 20 paid. That leaves
        /// 6 in stock at cost 5, so a value of 30, and a customer balance of 32 − 20 = 12.
        /// </summary>
        static World Make()
        {
            World w = new World { Store = SignedIn.Unique("مخزن"), Product = SignedIn.Unique("شاشة"), LazyProduct = SignedIn.Unique("كابل"), Customer = SignedIn.Unique("عميل"), Vendor = SignedIn.Unique("مورد") };
            w.StoreId = new CLS_Store().add(w.Store, "1", "", "", "", "", true, DateTime.Today, 0);
            w.CategoryId = new CategoryController().add(new ProductCategory { Name = SignedIn.Unique("أجهزة"), IsActive = true });
            // Builds both products the same way, except that only w.Product is active. Both have
            // one master unit, 2, and a Level1Value of 8, which the price list test later reads as
            // Level1Price. The opening balance lists are empty, so stock comes only from the
            // purchase.
            long AddProduct(string name) => new ProductService().add(new ModelPrepareProduct
            {
                Product = new Product { Name = name, Code = SignedIn.Unique("P"), ProductCategoryId = w.CategoryId, ProductOptionId = 1, PricingMethod = 1, IsActive = name == w.Product, EnterDate = DateTime.Today, Level1CalculationTypeId = 1, Level1Value = 8 },
                Units = new List<ModelProductUnit> { new ModelProductUnit { UnitId = 2, IsMaster = true, Value = 1, IsMasterBuy = true, IsMasterSale = true } },
                ProductStoreOpeningBalance = new List<ModelProductOpeningBalance>(),
                ProductSerials = new List<ModelProductSerial>()
            });
            w.ProductId = AddProduct(w.Product);
            w.LazyProductId = AddProduct(w.LazyProduct);
            // e is the empty string passed for the long run of text arguments the add methods
            // take.
            string e = "";
            // The mobile "0100" is checked later as Mobile1 in the customer contact list.
            w.CustomerId = (int)new CustomerService().add(w.Customer, 0, "", "0100", "", 0, DateTime.Today, "", "", e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, false, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, 1, 0, 1);
            // add returns a pair whose Item2 is the new vendor's id. The mobile "0111" is checked
            // later in the vendor contact list.
            w.VendorId = (int)Z.Core.DependencyInjection.DependencyRegister.GetInstance<VendorService>().add(w.Vendor, "", "0111", "", 0, DateTime.Today, "", "", e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, false, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, 1).Item2;
            // A non-zero result means the purchase was saved. Its 50 paid of 50 is why the vendor
            // reports later show a remaining balance of 0.
            Assert.NotEqual(0, new PurchaseService().add(new PurchaseHeader { VendorId = w.VendorId, Number = "1", Date = DateTime.Today, Note = "", TotalBefore = 50, TotalAfter = 50, Paid = 50 },
                new List<PurchaseDetail> { new PurchaseDetail { ProductId = w.ProductId, StoreId = w.StoreId, UnitId = 2, Count = 10, Price = 5, Total = 50, Serial = "" } }));

            // The sale is written through the context directly, then linked by hand to a
            // transaction, a stock move and a journal entry.
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                var sale = db.SalesInvoiceHeaders.Add(new SalesInvoiceHeader { CustomerId = w.CustomerId, BranchId = WorkContext.CurrentBranch.Id, CompanyId = WorkContext.CurrentCompany.Id, Number = "1", Date = DateTime.Today, Note = "", TotalBefore = 32, TotalAfter = 32, Paid = 20 });
                sale.SalesInvoiceDetails = new List<SalesInvoiceDetail> { new SalesInvoiceDetail { ProductId = w.ProductId, StoreId = w.StoreId, UnitId = 2, Count = 4, Price = 8, Total = 32, Serial = "" } };
                // Saving here gives sale.Id a value, which the transaction's ActionId and the
                // journal Number below both need. It also puts the sale in the database before the
                // Stock query runs.
                db.SaveChanges();
                // Single requires the purchase to have written exactly one Stock row for this
                // product. The sale's own Stock row is only added after this query, so it is not
                // counted.
                var purchased = db.Stocks.Single(x => x.ProductId == w.ProductId);
                // The sale's stock line takes 4 out at the purchase price of 5, linked to the
                // purchased row by StockParentId. That gives the remaining 6 at cost 5 in the
                // stock reports, and the cost of goods sold of 4 × 5 = 20.
                db.Transactions.Add(new Transaction { ActionId = sale.Id, ActionType = "Sa", Date = DateTime.Today, Description = "فاتورة بيع", OtherDescription = w.Customer, Amount = 32, CompanyId = WorkContext.CurrentCompany.Id, BranchId = WorkContext.CurrentBranch.Id, UserId = WorkContext.CurrentUser.UserID,
                    Stocks = new List<Stock> { new Stock { StockParentId = purchased.Id, ProductId = w.ProductId, StoreId = w.StoreId, UnitId = 2, Date = DateTime.Today, Description = "فاتورة بيع", Credit = 4, Credit_SmallestUnit = 4, Price = 5, Price_SmallestUnit = 5 } } });
                var accounts = JournalEntryController.getIntegrationAccounts(db);
                // The customer and the store each carry their own chart account, which the journal
                // lines below debit and credit.
                int customerAccount = db.Customers.Find(w.CustomerId).AccountChartId, storeAccount = db.Stores.Find(w.StoreId).AccountChartId;
                // Each line is in currency 1 at rate 1, so the accounted amounts equal the plain
                // ones.
                JournalEntryDetail Line(int account, double debit, double credit) => new JournalEntryDetail { AccountChartId = account, CurrencyId = 1, CurrencyValue = 1, Description = "فاتورة بيع", Debit = debit, Credit = credit, AccountedDebit = debit, AccountedCredit = credit };
                // The three balanced pairs are customer 32 against sales, cost of goods 20 against
                // the store, and cash 20 against the customer. The customer account thus ends with
                // debit 32, credit 20 and balance 12. The number 1000 + sale.Id differs from sale
                // to sale because the ids do.
                db.JournalEntryHeaders.Add(new JournalEntryHeader { Number = 1000 + sale.Id, Date = DateTime.Today, Description = "فاتورة بيع", FinancialYearId = WorkContext.CurrentFinancialYear.Id, JournalEntryCategoryId = 1, CompanyId = WorkContext.CurrentCompany.Id, BranchId = WorkContext.CurrentBranch.Id, IsAutomatic = true, IsPosted = true,
                    JournalEntryDetails = new List<JournalEntryDetail> { Line(customerAccount, 32, 0), Line(accounts.Sales, 0, 32), Line(accounts.CostofGoodsSold_Account, 20, 0), Line(storeAccount, 0, 20), Line(accounts.Cash, 20, 0), Line(customerAccount, 0, 20) } });
                // A second save writes the transaction, its stock line and the journal entry added
                // after the first save.
                db.SaveChanges();
            }
            return w;
        }

        /// <summary>Opens the parameter screen as FRM_Main's report button does, lets <paramref name="fill"/> choose
        /// the parameters, clicks "عرض التقرير" and returns the report that the viewer shows (its viewer closed).</summary>
        static XtraReport Show(string report, string fields, Action<FRM_ReportParameter> fill = null)
        {
            // getReportParameter hands back the shared instance, which may still hold a previous
            // test's choices; Clear_Fields resets them before the report is named.
            FRM_ReportParameter frm = FRM_ReportParameter.getReportParameter;
            frm.Clear_Fields();
            frm.ReportName = report;
            // fields is a comma-separated list of the parameter groups the screen shows, such as
            // "Product,Store". An empty string shows none.
            frm.Show_Fields(fields);
            frm.Show();
            // fill runs after Show, on the screen as displayed.
            fill?.Invoke(frm);
            // Run's result must be empty on success. In the refusal test the same call yields
            // exactly the refusal text.
            Assert.Empty(Run(() => Handle(frm, "btnShowReport_ItemClick")));
            Assert.True(frm.IsDisposed, "the parameter screen closes once the report shows");
            // Single fails if an earlier viewer was left open. That is why every path that opens a
            // viewer closes it.
            FRM_Report viewer = Application.OpenForms.OfType<FRM_Report>().Single();
            // The viewer's document source is the report object, so its DataSource and Parameters
            // can be read after the viewer closes.
            XtraReport shown = (XtraReport)viewer.dv.DocumentSource;
            viewer.Close();
            return shown;
        }

        /// <summary>Picks the value in the list as a user does: into the list, choose, and Tab on to the next field.</summary>
        static void Pick(FRM_ReportParameter f, string combo, object value)
        {
            // Control finds the named control on the form.
            ComboBox cb = Control<ComboBox>(f, combo);
            cb.Focus();
            cb.SelectedValue = value;
            // Focus on the list first and then moving on to the next control makes the screen go
            // through the same enter and leave steps a user's choice does, unlike setting
            // SelectedValue alone.
            f.SelectNextControl(cb, true, true, true, true);
        }

        /// <summary>
        /// A depth-first search through child controls that returns every DataGridView found. It
        /// does not look inside a grid's own children.
        /// </summary>
        static IEnumerable<DataGridView> Grids(Control c) => c.Controls.Cast<Control>().SelectMany(x => x is DataGridView g ? new[] { g } : Grids(x));

        /// <summary>
        /// This assumes the report's DataSource is a DataSet and reads its first table. The
        /// print-preview test gets a bare DataTable and so reads it directly.
        /// </summary>
        static DataTable Rows(XtraReport report) => ((DataSet)report.DataSource).Tables[0];

        /// <summary>
        /// Single throws unless exactly one row has the value in that column, so the unique names
        /// from Make matter here.
        /// </summary>
        static DataRow Row(XtraReport report, string column, string value) => Rows(report).Rows.Cast<DataRow>().Single(r => (string)r[column] == value);

        [Fact]
        public void The_stock_reports_show_the_stock_moves_and_prices_of_the_products_chosen()
        {
            World w = Make();
            // Both stock reports must give the same single row: 10 in − 4 out = 6 in stock, at
            // cost 5, for a value of 6 × 5 = 30.
            foreach (string name in new[] { "ActualStock", "StockEvaluation" })
            {
                XtraReport stock = Show(name, "Product,Store", f =>
                {
                    Control<ComboBox>(f, "cbProduct").SelectedValue = w.ProductId;
                    Control<ComboBox>(f, "cbStore").SelectedValue = w.StoreId;
                });
                // Choosing one product and one store narrows the report to one row.
                DataRow row = Rows(stock).Rows.Cast<DataRow>().Single();
                Assert.Equal((w.Product, w.Store, 6.0, 5.0, 30.0), ((string)row["ProductName"], (string)row["StoreName"], (double)row["Quantity"], (double)row["Cost"], (double)row["Value"]));
            }

            // With only the product chosen, the rows are the purchase (in 10, balance 10) and then
            // the sale (out 4, balance 10 − 4 = 6).
            XtraReport movement = Show("ProductMovement", "Product,Store,Branch,Date", f => Control<ComboBox>(f, "cbProduct").SelectedValue = w.ProductId);
            Assert.Equal(new[] { (10.0, 0.0, 10.0), (0.0, 4.0, 6.0) }, Rows(movement).Rows.Cast<DataRow>().Select(r => ((double)r["In"], (double)r["Out"], (double)r["Balance"])));
            // The store and branch left unchosen show up as the "كل المخازن" and "كل الفروع" texts
            // in the parameters.
            Assert.Equal((w.Product, "كل المخازن", "كل الفروع"), (movement.Parameters["ProductName"].Value, movement.Parameters["StoreName"].Value, movement.Parameters["BranchName"].Value));
            // Picking each list as a user does puts the chosen store's and branch's names into the
            // parameters instead.
            movement = Show("ProductMovement", "Product,Store,Branch,Date", f => { Pick(f, "cbProduct", w.ProductId); Pick(f, "cbStore", w.StoreId); Pick(f, "cbBranch", WorkContext.CurrentBranch.Id); });
            Assert.Equal((w.Product, w.Store, WorkContext.CurrentBranch.Name), (movement.Parameters["ProductName"].Value, movement.Parameters["StoreName"].Value, movement.Parameters["BranchName"].Value));

            // The category lists both products, the inactive one included. Sorting by quantity
            // fixes the order: the never-sold product at 0, then the sold one at 6, both with
            // price 8.
            XtraReport prices = Show("ProductPriceList", "Product,Store,ProductCategory", f => Control<ComboBox>(f, "cbProductCategory").SelectedValue = w.CategoryId);
            Assert.Equal(new[] { (w.LazyProduct, 0.0, 8.0), (w.Product, 6.0, 8.0) }, Rows(prices).Rows.Cast<DataRow>().Select(r => ((string)r["ProductName"], (double)r["Quantity"], (double)r["Level1Price"])).OrderBy(x => x.Item2));

            // Only the product with no sale in the period is listed.
            XtraReport lazy = Show("LazyProducts", "Store,ProductCategory,Period", f => Control<ComboBox>(f, "cbProductCategory").SelectedValue = w.CategoryId);
            Assert.Equal(new[] { w.LazyProduct }, Rows(lazy).Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]));
        }

        [Fact]
        public void The_account_reports_show_the_balances_that_the_journal_entries_make()
        {
            World w = Make();
            // The accounts balance report takes no parameter fields.
            XtraReport chart = Show("AccountsBalance", "");
            // Debit 32 and credit 20 come from the journal lines Make writes for the customer's
            // account, giving 32 − 20 = 12.
            Assert.Equal((32.0, 20.0, 12.0), ((double)Row(chart, "Name", w.Customer)["Debit"], (double)Row(chart, "Name", w.Customer)["Credit"], (double)Row(chart, "Name", w.Customer)["Balance"]));
            DataRow customers = Rows(chart).Rows.Cast<DataRow>().Single(r => (string)r["Name"] == "العملاء");
            // The parent row must hold the sum of the level-4 rows whose number starts with
            // "1104", compared to 6 decimal places.
            Assert.Equal(Rows(chart).Rows.Cast<DataRow>().Where(r => (int)r["Level"] == 4 && r["Number"].ToString().StartsWith("1104")).Sum(r => (double)r["Balance"]), (double)customers["Balance"], 6);

            // With the financial year set directly and no branch picked, the customer's net 12
            // appears as a debit balance.
            XtraReport trial = Show("TrialBalance", "FinancialYear,Branch,Date", f => Control<ComboBox>(f, "cbFinancialYear").SelectedValue = WorkContext.CurrentFinancialYear.Id);
            Assert.Equal((12.0, 0.0), ((double)Row(trial, "Name", w.Customer)["BalanceDebit"], (double)Row(trial, "Name", w.Customer)["BalanceCredit"]));
            // Total debits must equal total credits across all rows, compared to 6 decimal places.
            Assert.Equal(Rows(trial).Rows.Cast<DataRow>().Sum(r => (double)r["Debit"]), Rows(trial).Rows.Cast<DataRow>().Sum(r => (double)r["Credit"]), 6);
            Assert.Equal("كل الفروع", trial.Parameters["BranchName"].Value);
            trial = Show("TrialBalance", "FinancialYear,Branch,Date", f => { Pick(f, "cbFinancialYear", WorkContext.CurrentFinancialYear.Id); Pick(f, "cbBranch", WorkContext.CurrentBranch.Id); });
            // FinancialYearName is the year's start and end dates, each as yyyy/MM/dd, joined by "
            // - ".
            Assert.Equal(($"{WorkContext.CurrentFinancialYear.StartDate:yyyy/MM/dd} - {WorkContext.CurrentFinancialYear.EndDate:yyyy/MM/dd}", WorkContext.CurrentBranch.Name), (trial.Parameters["FinancialYearName"].Value, trial.Parameters["BranchName"].Value));

            XtraReport income = Show("IncomeStatement", "Branch,Date");
            // Each section of the income statement is a DetailReportBand with its own DataSet,
            // found by band name.
            DataTable Section(string band) => ((DataSet)((DetailReportBand)income.FindControl(band, false)).DataSource).Tables[0];
            double Total(string band) => Section(band).Rows.Cast<DataRow>().Sum(r => (double)r["Balance"]);
            double sales = Total("DetailReport_Incomes"), cost = Total("DetailReport_CostOfSales");
            // The checks use ">=" because other records in the shared database also reach the
            // sales and cost accounts. This test adds 32 and 20.
            Assert.True(sales >= 32 && cost >= 20);
            // Net must equal incomes − cost of sales − expenses + other incomes, to 6 decimal
            // places.
            Assert.Equal(sales - cost - Total("DetailReport_Expenses") + Total("DetailReport_OtherIncomes"), (double)income.Parameters["Net"].Value, 6);
        }

        [Fact]
        public void The_contact_reports_show_the_statement_products_and_contacts_of_the_customer_or_vendor_chosen()
        {
            World w = Make();
            foreach (string name in new[] { "CustomerBalance", "CustomerMovements" })
            {
                XtraReport statement = Show(name, "Customer", f => Pick(f, "cbCustomer", w.CustomerId));
                // Both customer statements show balances 0, then 32 after the sale, then 12 after
                // the 20 paid.
                Assert.Equal(new[] { 0.0, 32.0, 12.0 }, Rows(statement).Rows.Cast<DataRow>().Select(r => (double)r["Balance"]));
                Assert.Equal(w.Customer, statement.Parameters["CustomerName"].Value);
            }
            XtraReport vendorStatement = Show("VendorMovements", "Vendor", f => Pick(f, "cbVendor", w.VendorId));
            // The vendor statement pairs a zero row with the purchase row, where 50 debit and 50
            // credit net to 0.
            Assert.Equal(new[] { (0.0, 0.0, 0.0), (50.0, 50.0, 0.0) }, Rows(vendorStatement).Rows.Cast<DataRow>().Select(r => ((double)r["Debit"], (double)r["Credit"], (double)r["Balance"])));
            Assert.Equal(w.Vendor, vendorStatement.Parameters["VendorName"].Value);

            XtraReport bought = Show("CustomerProducts", "Customer", f => Control<ComboBox>(f, "cbCustomer").SelectedValue = w.CustomerId);
            // The customer bought 4 of the product for a total of 32, the sale from Make.
            Assert.Equal((w.Product, 4.0, 32.0), ((string)Row(bought, "ProductName", w.Product)["ProductName"], (double)Row(bought, "ProductName", w.Product)["Count"], (double)Row(bought, "ProductName", w.Product)["Total"]));
            XtraReport sold = Show("VendorProducts", "Vendor", f => Control<ComboBox>(f, "cbVendor").SelectedValue = w.VendorId);
            // The vendor's row shows the 10 bought in the purchase.
            Assert.Equal(10.0, (double)Row(sold, "ProductName", w.Product)["Count"]);

            // The contact lists are opened by calling ShowReport directly with every parameter
            // null, with no parameter screen shown.
            FRM_ReportParameter.getReportParameter.ShowReport("CustomerContactList", null, null, null, null, null, null, null, null, null, null, null, null);
            FRM_Report viewer = Application.OpenForms.OfType<FRM_Report>().Single();
            // Mobile1 carries the mobile passed to CustomerService.add in Make.
            Assert.Equal("0100", Row((XtraReport)viewer.dv.DocumentSource, "Name", w.Customer)["Mobile1"]);
            viewer.Close();
            FRM_ReportParameter.getReportParameter.ShowReport("VendorContactList", null, null, null, null, null, null, null, null, null, null, null, null);
            viewer = Application.OpenForms.OfType<FRM_Report>().Single();
            Assert.Equal("0111", Row((XtraReport)viewer.dv.DocumentSource, "Name", w.Vendor)["Mobile1"]);
            viewer.Close();
            // ShowReport keeps the parameter screen that it never showed as the one getReportParameter returns; shown and
            // closed it makes way for a new one (whose lists hold the rows of later tests).
            FRM_ReportParameter.getReportParameter.Show();
            FRM_ReportParameter.getReportParameter.Close();
        }

        [Fact]
        public void The_movement_reports_show_the_sales_purchases_and_cash_of_the_period()
        {
            World w = Make();
            // Setting both pickers to today limits the period to the day Make dated all its
            // records.
            void Today(FRM_ReportParameter f) { Control<DateTimePicker>(f, "dpDateFrom").Value = DateTime.Today; Control<DateTimePicker>(f, "dpDateTo").Value = DateTime.Today; }
            XtraReport most = Show("MoreProductsSelling", "Date", Today);
            Assert.Equal((4.0, 32.0), ((double)Row(most, "ProductName", w.Product)["Quantity"], (double)Row(most, "ProductName", w.Product)["Total"]));
            // DateFrom is passed to the report as text in dd/MM/yyyy form.
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), most.Parameters["DateFrom"].Value);

            XtraReport sales = Show("Sales", "Date", Today);
            // Remaining is TotalAfter − Paid: 32 − 20 = 12.
            Assert.Equal((32.0, 20.0, 12.0), ((double)Row(sales, "Name", w.Customer)["TotalAfter"], (double)Row(sales, "Name", w.Customer)["Paid"], (double)Row(sales, "Name", w.Customer)["Remaining"]));
            XtraReport purchases = Show("Purchases", "Date", Today);
            Assert.Equal(0.0, (double)Row(purchases, "Name", w.Vendor)["Remaining"]);
            // A period of tomorrow and the day after must return no rows.
            Assert.Empty(Rows(Show("Sales", "Date", f => { Control<DateTimePicker>(f, "dpDateFrom").Value = DateTime.Today.AddDays(1); Control<DateTimePicker>(f, "dpDateTo").Value = DateTime.Today.AddDays(2); })).Rows);

            XtraReport cash = Show("ReceiptCash", "Branch,Date", f => Pick(f, "cbBranch", WorkContext.CurrentBranch.Id));
            DataRow[] lines = Rows(cash).Rows.Cast<DataRow>().ToArray();
            // The 20 received on the sale appears as money in, and the 50 paid on the purchase as
            // money out.
            Assert.Contains(lines, r => (double)r["In"] == 20);
            Assert.Contains(lines, r => (double)r["Out"] == 50);
            // The last row's balance must equal the running sum of in − out over all rows, to 6
            // decimal places.
            Assert.Equal(lines.Sum(r => (double)r["In"] - (double)r["Out"]), (double)lines.Last()["Balance"], 6);
            Assert.Equal(WorkContext.CurrentBranch.Name, cash.Parameters["BranchName"].Value);
        }

        [Fact]
        public void The_parameter_screen_lists_the_rows_to_choose_from_and_clears_the_choices()
        {
            World w = Make();
            // The screen is shown without Clear_Fields, since this test checks the lists as they
            // load.
            FRM_ReportParameter frm = FRM_ReportParameter.getReportParameter;
            frm.Show();
            foreach (var (combo, value) in new (string, object)[] { ("cbProduct", w.ProductId), ("cbStore", w.StoreId), ("cbProductCategory", w.CategoryId), ("cbCustomer", w.CustomerId), ("cbVendor", w.VendorId), ("cbBranch", WorkContext.CurrentBranch.Id), ("cbFinancialYear", WorkContext.CurrentFinancialYear.Id) })
            {
                ComboBox cb = Control<ComboBox>(frm, combo);
                // Each list's first entry is a placeholder: "كل الفروع" for branches and "اختر
                // ..." for the others.
                Assert.Equal(combo == "cbBranch" ? "كل الفروع" : "اختر ...", cb.GetItemText(cb.Items[0]));
                cb.SelectedValue = value;
                // Reading the value back proves the new record's id is among the list's items.
                Assert.Equal(value, cb.SelectedValue);
            }
            // Choosing a product writes its id into tbProductID.
            Assert.Equal(w.ProductId.ToString(), Control<TextBox>(frm, "tbProductID").Text);
            Assert.Equal("وحدة", Control<ComboBox>(frm, "cbUnit").Items.Cast<object>().Select(x => Control<ComboBox>(frm, "cbUnit").GetItemText(x)).Last());

            Handle(frm, "btnClear_ItemClick");
            // After the clear handler the product id box is empty.
            Assert.Equal("", Control<TextBox>(frm, "tbProductID").Text);
            foreach (string combo in new[] { "cbProduct", "cbStore", "cbProductCategory", "cbCustomer", "cbVendor", "cbBranch" })
                Assert.True(Control<ComboBox>(frm, combo).SelectedValue == null || Convert.ToInt64(Control<ComboBox>(frm, combo).SelectedValue) == -1, combo);
            frm.Close();
        }

        [Fact]
        public void The_report_designer_lists_the_layouts_of_the_layout_folder_and_previews_one()
        {
            // A unique folder under the temp path, with spaces removed from the generated name.
            string folder = Path.Combine(Path.GetTempPath(), SignedIn.Unique("layouts").Replace(" ", ""));
            Directory.CreateDirectory(folder);
            // A minimal layout carrying a report name and one parameter value, which the preview
            // must carry through.
            File.WriteAllText(Path.Combine(folder, "Barcode.repx"), "<XtraReportsLayoutSerializer Name=\"باركود الصنف\"><Parameters><Item1 Name=\"ProductName\" ValueInfo=\"شاشة\" /></Parameters></XtraReportsLayoutSerializer>");
            // A file without the .repx extension, which the designer must leave out of its list.
            File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
            // This setting is global, so the finally block clears it and deletes the folder even
            // if an assert fails.
            WorkContext.SysSetting.LayoutReportFolderPath = folder;
            try
            {
                FRM_ReportDesigner designer = new FRM_ReportDesigner();
                designer.Show();
                ListBox layouts = Control<ListBox>(designer, "lbLayouts");
                // Only the layout file is listed, by its file name.
                Assert.Equal(new[] { "Barcode.repx" }, layouts.Items.Cast<string>());
                layouts.SelectedIndex = 0;
                Control<Button>(designer, "btnPreview").PerformClick();
                FRM_Report viewer = Application.OpenForms.OfType<FRM_Report>().Single();
                XtraReport report = (XtraReport)viewer.dv.DocumentSource;
                // The report's name comes from the layout's Name attribute, and the parameter's
                // value from its ValueInfo.
                Assert.Equal(("باركود الصنف", "شاشة"), (report.Name, report.Parameters["ProductName"].Value));
                viewer.Close();
                designer.Close();
            }
            finally
            {
                WorkContext.SysSetting.LayoutReportFolderPath = null;
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void The_print_preview_of_a_list_shows_the_rows_of_its_grid()
        {
            World w = Make();
            // The list form is also reached through a shared instance, closed at the end.
            FRM_SalesInvoiceList list = FRM_SalesInvoiceList.getFRM_SalesInvoiceList;
            list.Show();
            var menu = new BaseGridForm.GridViewColumnButtonMenu(list.gView);
            // Init is given the hit info for point (0, 0) of the grid view.
            menu.Init(list.gView.CalcHitInfo(System.Drawing.Point.Empty));
            Assert.Equal(new[] { "طباعة", "معاينة الطباعة" }, menu.Items.Select(x => x.Caption));
            // Calls the menu's click handler for the second item, the print preview, directly.
            Handle(menu, "OnMenuItemClick", menu.Items[1], EventArgs.Empty);
            FRM_Report viewer = Application.OpenForms.OfType<FRM_Report>().Single();
            // Here the report's DataSource is a bare DataTable whose column names are the grid's
            // captions.
            DataTable rows = (DataTable)((XtraReport)viewer.dv.DocumentSource).DataSource;
            // The preview must hold as many rows as the list form's one grid.
            Assert.Equal(Grids(list).Single().Rows.Count, rows.Rows.Count);
            Assert.Contains(rows.Rows.Cast<DataRow>(), r => (string)r["اسم العميل"] == w.Customer && (double)r["الاجمالى بعد الخصم"] == 32);
            // The viewer's own grid shows the same number of rows as the report's data.
            Assert.Equal(rows.Rows.Count, Grids(viewer.dv).Single().Rows.Count);
            viewer.Close();
            list.Close();
        }

        [Fact]
        public void A_report_refuses_to_show_without_its_required_parameter()
        {
            // Each report is shown with its required list left unchosen, alongside the exact
            // refusal text it must give.
            foreach (var (report, fields, message) in new[]
            {
                ("ProductMovement", "Product,Store,Branch,Date", "اختر الصنف الذى تريد تقرير حركات له"),
                ("CustomerBalance", "Customer", "اختر العميل الذى تريد كشف حساب له"),
                ("VendorProducts", "Vendor", "اختر المورد الذى تريد تقرير له"),
                ("TrialBalance", "FinancialYear,Branch,Date", "عفوا .. اخترا السنة المالية !"),
            })
            {
                FRM_ReportParameter frm = FRM_ReportParameter.getReportParameter;
                frm.Clear_Fields();
                frm.ReportName = report;
                frm.Show_Fields(fields);
                frm.Show();
                // The only result is the refusal text. The screen stays open, and no viewer
                // appears.
                Assert.Equal(new[] { message }, Run(() => Handle(frm, "btnShowReport_ItemClick")));
                Assert.False(frm.IsDisposed);
                Assert.Empty(Application.OpenForms.OfType<FRM_Report>());
                // Closing here lets the next round start from the shared instance again.
                frm.Close();
            }
        }
    }
}
