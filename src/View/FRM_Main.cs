/*
 * Runs the program's main ribbon window and its start-up sequence. The constructor first brings
 * the database schema in line with the Entity Framework migrations. It then calls
 * BaseApiService.RunAsync, loads the license file into WorkContext.LicenseAndConfigurations,
 * builds the controls, and hides or shows ribbon items according to the license's configuration
 * flags. Once the window is first shown, it either opens the login dialog or explains how to
 * activate and disables login. Most remaining methods are ribbon click handlers that open other
 * forms, or that reset the one shared FRM_ReportParameter and give it a report name and field list
 * before showing it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Migrations;
using Npgsql;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.View.Setting;
using Z.Core.Db;
using Z.Core.IO;
using Z.Data;
using Z.Data.API;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Main : RibbonForm
    {
        /// <summary>
        /// Holds the instance handed out by getMainForm. It is reset to null on close so a later
        /// access builds a fresh window instead of returning a disposed one.
        /// </summary>
        private static FRM_Main frm;

        /// <summary>
        /// Attached only to instances created through getMainForm, so only those clear the static
        /// reference when they close.
        /// </summary>
        private static void frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            frm = null;
        }

        /// <summary>
        /// Lazy accessor. The first read runs the whole constructor (migrations, license load,
        /// ribbon set-up), and later reads return the same window until it closes.
        /// </summary>
        public static FRM_Main getMainForm
        {
            get
            {
                if (frm == null)
                {
                    frm = new FRM_Main();
                    frm.FormClosed += new FormClosedEventHandler(frm_FormClosed);
                }
                return frm;
            }
        }

        /// <summary>
        /// Order matters here: the schema is checked before anything reads the database, and the
        /// license is loaded before prepareZConfiguration reads its flags.
        /// </summary>
        public FRM_Main()
        {
            Z.Data.Migrations.Configuration configuration = new Z.Data.Migrations.Configuration();
            DbMigrator migrator = new DbMigrator(configuration);
            // Local migrations are those compiled into the Z.Data assembly, database migrations
            // are those already recorded as applied, and pending ones are local but not yet
            // applied.
            IEnumerable<string> localMigrations = migrator.GetLocalMigrations();
            IEnumerable<string> databaseMigrations = migrator.GetDatabaseMigrations();
            string[] pendingMigrations = migrator.GetPendingMigrations().ToArray();
            // Any pending migration means the program is newer than the database, so Update
            // applies every outstanding migration in order.
            if (pendingMigrations.Any())
            {
                migrator.Update();
            }
            else if (databaseMigrations.Except(localMigrations).Any())
            {
                // Reached only when nothing is pending but the database records a migration the
                // program does not contain. For example, the database has A, B, C applied and the
                // program knows only A and B. The message asks for a newer install, and Kill ends
                // the process at once without running closing events.
                MessageBox.Show("قم بتثبيت أحدث اصدار من البرنامج ! ", "عفوا", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                Process.GetCurrentProcess().Kill();
            }

            BaseApiService.RunAsync();

            // The license file is looked for in the folder of the executing assembly, not the
            // current working directory.
            string licenseFilePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Sysreg.FA_");
            // When the file is absent, WorkContext.LicenseAndConfigurations keeps whatever value
            // it already had, which the next check may replace.
            if (File.Exists(licenseFilePath))
                WorkContext.LicenseAndConfigurations = ObjectToFromFile.DeSerializeObject_With_Decryption<LicenseAndConfigurations>("<license-key>", true, licenseFilePath);

            // Because && binds tighter than ||, the license is replaced with an empty one in two
            // cases. The first is when none was loaded. The second is when it claims registration
            // (IsRegistered or IsFullRegistered) but its RegistrationKey differs from the
            // activation code computed on this machine. An unregistered license is kept whatever
            // its key.
            if (WorkContext.LicenseAndConfigurations == null
                || (WorkContext.LicenseAndConfigurations.IsRegistered || WorkContext.LicenseAndConfigurations.IsFullRegistered)
                && WorkContext.LicenseAndConfigurations.RegistrationKey != SystemInfo.getActivationCode("<license-key>"))
                WorkContext.LicenseAndConfigurations = new LicenseAndConfigurations();

            // Must come before prepareZConfiguration, which sets visibility on ribbon items this
            // call creates. Most ribbon pages start hidden here, but the data tools page does not.
            InitializeComponent();
            // Registers this instance as the shared one when it was not created through
            // getMainForm. Such an instance has no FormClosed handler from the getter attached.
            if (frm == null) frm = this;
            // Runs once per window. License changes made later only change the ribbon after the
            // window is rebuilt.
            prepareZConfiguration();
        }

        /// <summary>
        /// Maps license configuration flags onto ribbon visibility. The ternary lines set an item
        /// both ways. The if-blocks only ever reveal items, so an item whose flag is missing keeps
        /// the hidden default from the designer. The ribbon pages holding these groups are not
        /// shown by this method.
        /// </summary>
        private void prepareZConfiguration()
        {
            BtnVendorProducts.Visibility = WorkContext.LicenseAndConfigurations.Configurations.Contains("venitms") ? BarItemVisibility.Always : BarItemVisibility.Never;
            // The data tools page is visible in the designer and holds the data reset button, so
            // this line hides it unless the "reptools" flag is present.
            ribbonPageFixData.Visible = WorkContext.LicenseAndConfigurations.Configurations.Contains("reptools");
            if (WorkContext.LicenseAndConfigurations.Configurations.Contains("ppo"))
            {
                btnPurchaseOrderPrepare.Visibility = BarItemVisibility.Always;
                btnPurchaseOrder.Visibility = BarItemVisibility.Always;
            }
            // Both the group and its two buttons start hidden in the designer. Each flag therefore
            // has to reveal all three, or the group would show empty or not at all.
            if (WorkContext.LicenseAndConfigurations.Configurations.Contains("sir"))
            {
                rbgSalesReturns.Visible = true;
                btnSalesInvoiceReturn.Visibility = BarItemVisibility.Always;
                btnSalesInvoiceReturnList.Visibility = BarItemVisibility.Always;
            }
            if (WorkContext.LicenseAndConfigurations.Configurations.Contains("pr"))
            {
                rbgPurchaseReturns.Visible = true;
                btnPurchaseReturn.Visibility = BarItemVisibility.Always;
                btnPurchaseReturnList.Visibility = BarItemVisibility.Always;
            }
            if (WorkContext.LicenseAndConfigurations.Configurations.Contains("prodAttr"))
            {
                rbgProductAttributes.Visible = true;
                btnProductAttribute.Visibility = BarItemVisibility.Always;
                btnProductAttributesList.Visibility = BarItemVisibility.Always;
            }
            if (WorkContext.LicenseAndConfigurations.Configurations.Contains("FinancialYear"))
                btnFinancialYear.Visibility = BarItemVisibility.Always;
            if (WorkContext.LicenseAndConfigurations.Configurations.Contains("Currency"))
                btnCurrency.Visibility = BarItemVisibility.Always;
            // Unlike the flags above, these two reports are set explicitly to Never when their
            // flag is missing.
            btnRPTIncomeStatement.Visibility = WorkContext.LicenseAndConfigurations.Configurations.Contains("RPTIncomeStatement") ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnRPTTrialBalance.Visibility = WorkContext.LicenseAndConfigurations.Configurations.Contains("RPTTrialBalance") ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>
        /// Price look-up panel: acts only on Enter and looks the typed code up through
        /// View_ProductRepository.Search, taking the first match.
        /// </summary>
        private void tbProductCodeSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                using (new AdvancedJALDELIX_WinFormsEntities())
                {
                    View_Product product = View_ProductRepository.Search(new sView_Product() { ProductCode = tbProductCodeSearch.Text }).FirstOrDefault();
                    // The search box is cleared before the null check, so it is emptied whether or
                    // not a product was found. On a miss, the three read-only boxes keep the
                    // previous product's values.
                    tbProductCodeSearch.Text = string.Empty;
                    if (product == null)
                    {
                        MessageBox.Show("هذا الصنف غير موجود", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    tbProductCode.Text = product.ProductCode;
                    tbProductName.Text = product.ProductName;
                    // Formats the first price level with two decimals, so 12.5 shows as 12.50,
                    // using the current culture's separators.
                    tbProductPrice.Text = product.Level1Price.Value.ToString("N2");
                }
            }
        }

        /// <summary>
        /// Runs after the window is first displayed, so the message or login dialog appears over
        /// the ribbon rather than before it exists.
        /// </summary>
        private void FRM_Main_Shown(object sender, EventArgs e)
        {
            if (!LicenseAndConfigurationsApiService.IsLicensed())
            {
                StringBuilder message = new StringBuilder();
                message.Append("اذا كنت تقوم باستخدام البرنامج لأول مرة .. فيمكنك مد صلاحية البرنامج لمدة 30 يوم \n");
                message.Append("اذهب الى قائمة التحكم ( على يسار القائمة الرئيسية )\n");
                message.Append("اختار .. تحديث التفعيل والامكانات\n");
                message.Append("لابد من التأكد من الاتصال بالانترنت .. أثناء عملية التفعيل فقط \n");
                message.Append("انتظر من 3 الى 4 ثوان حتى تظهر لك رسالة نجاح التفعيل \n");
                message.Append("أعد تشغيل البرنامج \n");
                message.Append("--- --- --- --- --- \n");
                message.Append("اذا كانت  مدة صلاحية البرنامج قد انتهت ؟\n");
                message.Append("لتفعيل البرنامج .. اتصل بـ : 01000000000  \n");
                message.Append("رقم الواتس آب : 01000000000  \n");
                message.Append("مع تحيات شركة المثال للبرمجيات\n");
                MessageBox.Show(message.ToString(), "حقوق المنتج", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                // With no valid license the login button is disabled, leaving only the backstage
                // items such as the license update to use.
                BVCbtnLogin.Enabled = false;
            }
            else
            {
                // Login opens modally through the FRM_Login static getter, blocking the main
                // window until it closes.
                FRM_Login.getFRM_Login.ShowDialog();
            }
        }

        private void btnDashBoard_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Fetches the license and configuration record with id 1 on a thread-pool task, then
        /// stores it in WorkContext and writes it to disk. Any exception, from the request or from
        /// saving, lands in the catch and shows the connection warning.
        /// </summary>
        private async void BtnLicenseAndConfigurations_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            try
            {
                LicenseAndConfigurations response = await Task.Run(() => LicenseAndConfigurationsApiService.GetAsync(1));
                // The ribbon is not re-evaluated here. New flags only take effect after a restart,
                // which the unlicensed start-up message also asks for.
                WorkContext.LicenseAndConfigurations = response;
                LicenseAndConfigurationsApiService.SaveToDisk(response, "<license-key>");
                MessageBox.Show("تم التحديث بنجاح", "تحديث التفعيل و الامكانات", MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            catch
            {
                MessageBox.Show("يرجى التحقق من الاتصال بالانترنت", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void BVCbtnLogin_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // Creates a new login form each time, unlike the Shown handler, which uses the
            // FRM_Login static getter.
            new FRM_Login().ShowDialog();
        }

        /// <summary>
        /// Locks the UI back to the logged-out state. It hides every ribbon page except the data
        /// tools page, disables the session-only backstage items, and re-enables login. The shared
        /// WorkContext is cleared only after all of that.
        /// </summary>
        private void BVCbtnLogout_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            ribbonPageالرئيسية.Visible = false;
            ribbonPageمبيعات_مشتريات.Visible = false;
            ribbonPageايرادات.Visible = false;
            ribbonPageالحسابات.Visible = false;
            ribbonPageالاعدادات.Visible = false;
            ribbonPageالضمانات.Visible = false;
            ribbonPageالموظفين.Visible = false;
            ribbonPageالمخازن.Visible = false;
            rpgReports.Visible = false;
            BVCbtnBackup.Enabled = false;
            BVCbtnRestore.Enabled = false;
            BVCbtnLogout.Enabled = false;
            BVCbtnLogin.Enabled = true;
            btnChangeLogin.Enabled = false;
            btnMenuAbout.Enabled = false;
            WorkContext.clearWorkContext();
        }

        private void BVCbtnClose_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // Closing the main window fires FormClosed. When the instance came from getMainForm,
            // that resets the shared reference.
            this.Close();
        }

        private void btnActivate_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BVCbtnBackup_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            // Backup and restore both open new modal instances. Their buttons start invisible in
            // the designer, and logout disables them.
            new FRM_BackUp().ShowDialog();
        }

        private void BVCbtnRestore_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            new FRM_Restore().ShowDialog();
        }

        private void BtnSetting_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            FRM_Setting.getFRM_Setting.ShowDialog();
        }

        /// <summary>
        /// Opens the form non-modally through its static getter, so the ribbon stays usable. Most
        /// handlers below follow this pattern.
        /// </summary>
        private void btnProduct_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Product.getFRM_Product.Show();
        }

        private void btnSalesInvoice_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_SalesInvoice.getFRM_SalesInvoice.Show();
        }

        private void btnNewVendor_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Vendor.getFRM_Vendor.Show();
        }

        private void btnNewCustomer_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Customer.getFRM_Customer.Show();
        }

        private void btnSalesInvoiceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_SalesInvoiceList.getFRM_SalesInvoiceList.Show();
        }

        private void btnPurchase_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Purchase.getFRM_Purchase.Show();
        }

        private void btnPurchaseList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_PurchaseList.getFRM_PurchaseList.Show();
        }

        private void btnProductList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ProductList.getFRM_ProductList.Show();
        }

        private void btnVendorList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_VendorList.getFRM_VendorList.Show();
        }

        private void btnCustomerList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_CustomerList.getFRM_CustomerList.Show();
        }

        private void btnSalesInvoiceReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_SalesInvoiceReturn.getFRM_SalesInvoiceReturn.Show();
        }

        private void btnSalesInvoiceReturnList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_SalesInvoiceReturnList.getFRM_SalesInvoiceReturnList.Show();
        }

        private void btnPurchaseReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnPurchaseReturnList_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnPurchaseOrderPrepare_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new prepare form is created and shown modally on every click, rather than fetched
            // through a static getter.
            FRM_PurchaseOrderPrepare frmPrepare = new FRM_PurchaseOrderPrepare();
            frmPrepare.ShowDialog();
        }

        private void btnPurchaseOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_PurchaseOrders.getFRM_PurchaseOrders.Show();
        }

        private void BtnVendorProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_VendorProduct.getFRM_VendorProduct.Show();
        }

        private void btnTransformationList_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnTransformation_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Resetting data requires a backup first: the backup dialog must return OK, and any other
        /// result only shows the refusal message.
        /// </summary>
        private void btnFixData_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_BackUp frmBackUp = new FRM_BackUp();
            if (frmBackUp.ShowDialog() == DialogResult.OK)
            {
                // The wait indicator is created before the database work and destroyed in both the
                // success and failure branches. It is removed before either message box appears.
                FRM_Wait.Create();
                NpgsqlConnection connection = DbClass.InitNewCon();
                // BeginTransaction is called straight away, so DbClass.InitNewCon must hand back
                // an already open connection.
                NpgsqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    // The three steps share one transaction: update the tables, reset the data,
                    // then insert the initial rows. A failure in any step rolls back the earlier
                    // ones too, leaving the database as it was.
                    FinancialService.UpdateTables(connection, transaction);
                    FinancialService.ResetDataBase(connection, transaction);
                    FinancialService.AddInitialRows(connection, transaction);
                    transaction.Commit();
                    connection.Close();
                    FRM_Wait.Destroy();
                    MessageBox.Show("تم تصفير البيانات بنجاح", "تصفير البيانات", MessageBoxButtons.OK, MessageBoxIcon.None);
                }
                catch
                {
                    transaction.Rollback();
                    connection.Close();
                    FRM_Wait.Destroy();
                    MessageBox.Show("عفوا .. حدذ خطأ أثناء تصفير البيانات", "تصفير البيانات", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("عفوا لا يمكن تصفير البيانات دون أخذ نسخة احتياطية", "تصفير البيانات", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnReceiptIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReceiptIn.getFRM_ReceiptIn.Show();
        }

        private void btnReceiptInList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReceiptInList.getFRM_ReceiptInList.Show();
        }

        private void btnReceiptOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReceiptOut.getFRM_ReceiptOut.Show();
        }

        private void btnReceiptOutList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReceiptOutList.getFRM_ReceiptOutList.Show();
        }

        private void btnChartOfAccounts_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ChartOfAccount.getFRM_ChartOfAccount.Show();
        }

        private void btnCash_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Cash.getFRM_Cash.Show();
        }

        private void btnBank_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnTransaction_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnDailyGournal_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnDepositwithdrawal_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnDepositwithdrawalList_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The financial year, currency, journal and integration screens below open modally through
        /// their getters, blocking the ribbon until they close.
        /// </summary>
        private void btnFinancialYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_FinancialYear.getFRM_FinancialYear.ShowDialog();
        }

        private void btnCurrency_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Currency.getFRM_Currency.ShowDialog();
        }

        private void btnJournalEntry_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_JournalEntry.getFRM_JournalEntry.ShowDialog();
        }

        private void btnJournalEntryList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_JournalEntryList.getFRM_JournalEntryList.ShowDialog();
        }

        private void btnAccountIntegration_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Integration.getFRM_Integration.ShowDialog();
        }

        private void btnIncome_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnIncomeList_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnExpense_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Expense.getFRM_Expense.Show();
        }

        private void btnExpenseList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ExpenseList.getFRM_ExpenseList.Show();
        }

        /// <summary>
        /// Opens the generic account form preset to add an expense item. It becomes a level-2
        /// account whose parent is the Expenses account from the integration settings.
        /// </summary>
        private void btnExpenseType_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Account frmAccount = FRM_Account.getFRM_Account;
            IntegrationModel integration = JournalEntryController.getIntegrationAccounts();
            frmAccount.cbParent.SelectedValue = integration.Expenses;
            frmAccount.tbLevel.Text = "2";
            // A chained assignment gives false to every property in the chain, right to left. It
            // disables all these controls and unchecks chIsParent, rbParentNo and rbCredit.
            frmAccount.cbParent.Enabled = frmAccount.chIsParent.Enabled = frmAccount.chIsParent.Checked = frmAccount.chIsActive.Enabled =
                frmAccount.rbParentNo.Checked = frmAccount.rbParentNo.Enabled = frmAccount.rbParentYes.Enabled =
                frmAccount.rbCredit.Enabled = frmAccount.rbCredit.Checked = frmAccount.rbDebit.Enabled = frmAccount.tbLevel.Enabled = false;
            // Runs after the chain so the remaining choices end up fixed as active, parent-yes and
            // debit, which the user cannot change because the controls are now disabled.
            frmAccount.chIsActive.Checked = frmAccount.rbParentYes.Checked = frmAccount.rbDebit.Checked = true;
            frmAccount.ShowDialog();
        }

        private void btnIncomeType_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_IncomeType.getFRM_IncomeType.Show();
        }

        private void btnUsers_ItemClick(object sender, ItemClickEventArgs e)
        {
            new FRM_User().ShowDialog();
        }

        /// <summary>
        /// Called from outside this form. The start-company dialog is modal, so the login form is
        /// closed only after the user finishes with it.
        /// </summary>
        public void OpenFrmStartCompany()
        {
            FRM_StartCompany.getFRM_StartCompany.ShowDialog();
            FRM_Login.getFRM_Login.Close();
        }

        /// <summary>
        /// Same sequence as OpenFrmStartCompany, but for the first branch.
        /// </summary>
        public void OpenFrmStartBranch()
        {
            FRM_StartBranch.getFRM_StartBranch.ShowDialog();
            FRM_Login.getFRM_Login.Close();
        }

        private void btnChangeLogin_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            new FRM_ChangeLogin().ShowDialog();
        }

        private void btnMenuAbout_ItemClick(object sender, BackstageViewItemEventArgs e)
        {
            FRM_About.getFRM_About.ShowDialog();
        }

        private void btnCompany_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Company.getFRM_Company.ShowDialog();
        }

        private void btnBranch_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_CompanyBranch.getFRM_CompanyBranch.ShowDialog();
        }

        private void btnStore_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_CompanyStore.getFRM_CompanyStore.Show();
        }

        private void btnQueryProductsForWarrenty_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_WarrentySearch.getFRM_WarrentySearch.Show();
        }

        private void btnWarrentyQuery_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_WarrentyQueries.getFRM_WarrentyQueries.Show();
        }

        private void btnSendWarrentyToVendor_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_WarrentySendToVendor.getFRM_WarrentyDeliveryToVendor.Show();
        }

        /// <summary>
        /// Wired to the accounts-balance button in the designer. All report handlers share the
        /// single FRM_ReportParameter from the getter, so Clear_Fields runs first to drop the
        /// previous report's inputs.
        /// </summary>
        private void btnGeneralLedger_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "AccountsBalance";
            // Passes an empty field list, unlike the other reports, which name their filters.
            frmReport.Show_Fields("");
            frmReport.Show();
        }

        private void btnRPTStockEvaluation_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "StockEvaluation";
            // Show_Fields takes a comma-separated list of parameter fields. Here the fields are
            // product and store.
            frmReport.Show_Fields("Product,Store");
            frmReport.Show();
        }

        private void btnRPTActualStock_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "ActualStock";
            frmReport.Show_Fields("Product,Store");
            frmReport.Show();
        }

        private void btnRPTTrialBalance_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "TrialBalance";
            // The trial balance is the only report here that asks for a financial year. Its button
            // is hidden unless the RPTTrialBalance flag is present.
            frmReport.Show_Fields("FinancialYear,Branch,Date");
            frmReport.Show();
        }

        private void btnRPTProductMovement_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "ProductMovement";
            frmReport.Show_Fields("Product,Store,Branch,Date");
            frmReport.Show();
        }

        private void btnRPTProductsPriceList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "ProductPriceList";
            frmReport.Show_Fields("Product,Store,ProductCategory");
            frmReport.Show();
        }

        private void btnRPTProductsWithNoSales_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "LazyProducts";
            // The slow-moving products report is filtered by store, category and a period instead
            // of a date range.
            frmReport.Show_Fields("Store,ProductCategory,Period");
            frmReport.Show();
        }

        private void btnPRTCustomerAccountStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "CustomerBalance";
            frmReport.Show_Fields("Customer");
            frmReport.Show();
        }

        private void btnRPTVendorAccountStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "VendorBalance";
            frmReport.Show_Fields("Vendor");
            frmReport.Show();
        }

        private void btnRPTCustomerMovement_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "CustomerMovements";
            frmReport.Show_Fields("Customer");
            frmReport.Show();
        }

        private void btnRPTVendorMovement_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "VendorMovements";
            frmReport.Show_Fields("Vendor");
            frmReport.Show();
        }

        private void btnRPTCustomerProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "CustomerProducts";
            frmReport.Show_Fields("Customer");
            frmReport.Show();
        }

        private void btnRPTVendorProducts_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "VendorProducts";
            frmReport.Show_Fields("Vendor");
            frmReport.Show();
        }

        private void btnRPTCustomerContactList_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Contact lists skip the parameter form and call ShowReport directly. They pass the
            // report name followed by twelve null parameters.
            FRM_ReportParameter.getReportParameter.ShowReport("CustomerContactList", null, null, null, null, null, null, null, null, null, null, null, null);
        }

        private void btnRPTVendorContactList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter.getReportParameter.ShowReport("VendorContactList", null, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// This button runs the "MoreProductsSelling" report filtered only by date.
        /// </summary>
        private void btnRPTMoreProductsMovement_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "MoreProductsSelling";
            frmReport.Show_Fields("Date");
            frmReport.Show();
        }

        private void btnRPTSales_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "Sales";
            frmReport.Show_Fields("Date");
            frmReport.Show();
        }

        private void btnRPTPurchases_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "Purchases";
            frmReport.Show_Fields("Date");
            frmReport.Show();
        }

        private void btnRPTPurchaseOrders_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnRPTSalesReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnPRTPurchasesReturn_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnRPTTransactions_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnRPTReceiptCash_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "ReceiptCash";
            frmReport.Show_Fields("Branch,Date");
            frmReport.Show();
        }

        /// <summary>
        /// Uses the same branch and date fields as the cash report. The button stays hidden unless
        /// the RPTIncomeStatement flag is present.
        /// </summary>
        private void btnRPTIncomeStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ReportParameter frmReport = FRM_ReportParameter.getReportParameter;
            frmReport.Clear_Fields();
            frmReport.ReportName = "IncomeStatement";
            frmReport.Show_Fields("Branch,Date");
            frmReport.Show();
        }

        private void btnFirstStockTaking_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_FirstStockTaking.getFRM_FirstStockTaking.Show();
        }

        private void btnAccountOpeningBalance_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_AccountOpeningBalance.getFRM_AccountOpeningBalance.Show();
        }

        private void btnAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens About non-modally, while the backstage About item opens the same getter's form
            // with ShowDialog.
            FRM_About.getFRM_About.Show();
        }

        private void barCategory_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Category.getFRM_Category.Show();
        }

        private void btnProductAttribute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both product attribute screens open modally. Their buttons appear only with the
            // "prodAttr" flag.
            FRM_ProductAttribute.getFRM_ProductAttribute.ShowDialog();
        }

        private void btnProductAttributesList_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_ProductAttributeList.getFRM_ProductAttributeList.ShowDialog();
        }

        private void btnReportDesigner_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new report designer instance is created and shown modally on every click.
            new FRM_ReportDesigner().ShowDialog();
        }

        private void btnEmployee_ItemClick(object sender, ItemClickEventArgs e)
        {
            FRM_Employee.getFRM_Employee.Show();
        }
    }
}
