namespace Advanced_JALDELIX.View
{
    partial class FRM_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_Main));
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BVCDropdownMenu = new DevExpress.XtraBars.Ribbon.BackstageViewControl();
            this.BVCbtnLogin = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.BVCbtnLogout = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator2 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.BVCbtnBackup = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.BVCbtnRestore = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator3 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.BVCbtnClose = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.backstageViewItemSeparator1 = new DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator();
            this.btnChangeLogin = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.btnMenuAbout = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.BtnSetting = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.BtnLicenseAndConfigurations = new DevExpress.XtraBars.Ribbon.BackstageViewButtonItem();
            this.btnCustomerList = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceiptIn = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceiptOut = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalesInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnVendorList = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountsBalance = new DevExpress.XtraBars.BarButtonItem();
            this.btnDailyGournal = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransaction = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurchase = new DevExpress.XtraBars.BarButtonItem();
            this.btnProduct = new DevExpress.XtraBars.BarButtonItem();
            this.btnProductList = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalesInvoiceList = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurchaseList = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceiptInList = new DevExpress.XtraBars.BarButtonItem();
            this.btnReceiptOutList = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransformation = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransformationList = new DevExpress.XtraBars.BarButtonItem();
            this.btnDepositwithdrawal = new DevExpress.XtraBars.BarButtonItem();
            this.btnDepositwithdrawalList = new DevExpress.XtraBars.BarButtonItem();
            this.btnDashBoard = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncomeType = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncome = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncomeList = new DevExpress.XtraBars.BarButtonItem();
            this.btnExpenseType = new DevExpress.XtraBars.BarButtonItem();
            this.btnExpense = new DevExpress.XtraBars.BarButtonItem();
            this.btnExpenseList = new DevExpress.XtraBars.BarButtonItem();
            this.btnChartOfAccounts = new DevExpress.XtraBars.BarButtonItem();
            this.btnCash = new DevExpress.XtraBars.BarButtonItem();
            this.btnBank = new DevExpress.XtraBars.BarButtonItem();
            this.btnUsers = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivate1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurchaseReturn = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalesInvoiceReturn = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurchaseReturnList = new DevExpress.XtraBars.BarButtonItem();
            this.btnSalesInvoiceReturnList = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountDefault = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurchaseOrderPrepare = new DevExpress.XtraBars.BarButtonItem();
            this.btnCompany = new DevExpress.XtraBars.BarButtonItem();
            this.btnBranch = new DevExpress.XtraBars.BarButtonItem();
            this.btnQueryProductsForWarrenty = new DevExpress.XtraBars.BarButtonItem();
            this.btnWarrentyQuery = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendWarrentyToVendor = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTActualStock = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTMoreProductsMovement = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTMoreProductsProfit = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTReceiptCash = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTIncomeStatement = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTProductsWithNoSales = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTProductsPriceList = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTCustomerContactList = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTVendorContactList = new DevExpress.XtraBars.BarButtonItem();
            this.btnPRTCustomerAccountStatement = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTVendorAccountStatement = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTCustomerMovement = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTVendorMovement = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTCustomerProducts = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTVendorProducts = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTSales = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTPurchases = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTPurchaseOrders = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTSalesReturn = new DevExpress.XtraBars.BarButtonItem();
            this.btnPRTPurchasesReturn = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTTrialBalance = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTTransactions = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTProductMovement = new DevExpress.XtraBars.BarButtonItem();
            this.btnStore = new DevExpress.XtraBars.BarButtonItem();
            this.btnPurchaseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnRPTStockEvaluation = new DevExpress.XtraBars.BarButtonItem();
            this.BtnVendorProducts = new DevExpress.XtraBars.BarButtonItem();
            this.btnAbout = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinancialYear = new DevExpress.XtraBars.BarButtonItem();
            this.btnCurrency = new DevExpress.XtraBars.BarButtonItem();
            this.btnJournalEntry = new DevExpress.XtraBars.BarButtonItem();
            this.btnJournalEntryList = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountIntegration = new DevExpress.XtraBars.BarButtonItem();
            this.btnResetData = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFirstStockTaking = new DevExpress.XtraBars.BarButtonItem();
            this.btnAccountOpeningBalance = new DevExpress.XtraBars.BarButtonItem();
            this.barCategory = new DevExpress.XtraBars.BarButtonItem();
            this.btnProductAttribute = new DevExpress.XtraBars.BarButtonItem();
            this.btnProductAttributesList = new DevExpress.XtraBars.BarButtonItem();
            this.btnReportDesigner = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageالرئيسية = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupالرئيسية_السندات = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupالرئيسية_بحث = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupالرئيسية_المنتجات = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup12 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageالمخازن = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup22 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup14 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbgProductAttributes = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup25 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageمبيعات_مشتريات = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbgPurchaseReturns = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbgSalesReturns = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageايرادات = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageالحسابات = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup11 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup19 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup15 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageالاعدادات = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup18 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup24 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageالضمانات = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageالموظفين = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgReports = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup17 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup16 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup21 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup20 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageFixData = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup23 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.backstageViewTabItem9 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.backstageViewClientControl1 = new DevExpress.XtraBars.Ribbon.BackstageViewClientControl();
            this.backstageViewTabItem1 = new DevExpress.XtraBars.Ribbon.BackstageViewTabItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbProductPrice = new System.Windows.Forms.TextBox();
            this.tbProductCode = new System.Windows.Forms.TextBox();
            this.tbProductName = new System.Windows.Forms.TextBox();
            this.tbProductCodeSearch = new System.Windows.Forms.TextBox();
            this.workspaceManager1 = new DevExpress.Utils.WorkspaceManager();
            this.ribbonPageGroup13 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup26 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BVCDropdownMenu)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.BVCDropdownMenu;
            // 
            // 
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnCustomerList,
            this.btnReceiptIn,
            this.btnNewVendor,
            this.btnReceiptOut,
            this.btnSalesInvoice,
            this.btnVendorList,
            this.btnNewCustomer,
            this.btnAccountsBalance,
            this.btnDailyGournal,
            this.btnTransaction,
            this.btnPurchase,
            this.btnProduct,
            this.btnProductList,
            this.btnSalesInvoiceList,
            this.btnPurchaseList,
            this.btnReceiptInList,
            this.btnReceiptOutList,
            this.btnTransformation,
            this.btnTransformationList,
            this.btnDepositwithdrawal,
            this.btnDepositwithdrawalList,
            this.btnDashBoard,
            this.btnIncomeType,
            this.btnIncome,
            this.btnIncomeList,
            this.btnExpenseType,
            this.btnExpense,
            this.btnExpenseList,
            this.btnChartOfAccounts,
            this.btnCash,
            this.btnBank,
            this.btnUsers,
            this.btnActivate1,
            this.btnPurchaseReturn,
            this.btnSalesInvoiceReturn,
            this.btnPurchaseReturnList,
            this.btnSalesInvoiceReturnList,
            this.btnAccountDefault,
            this.btnPurchaseOrderPrepare,
            this.btnCompany,
            this.btnBranch,
            this.btnQueryProductsForWarrenty,
            this.btnWarrentyQuery,
            this.btnSendWarrentyToVendor,
            this.btnRPTActualStock,
            this.btnRPTMoreProductsMovement,
            this.btnRPTMoreProductsProfit,
            this.btnRPTReceiptCash,
            this.btnRPTIncomeStatement,
            this.btnRPTProductsWithNoSales,
            this.btnRPTProductsPriceList,
            this.btnRPTCustomerContactList,
            this.btnRPTVendorContactList,
            this.btnPRTCustomerAccountStatement,
            this.btnRPTVendorAccountStatement,
            this.btnRPTCustomerMovement,
            this.btnRPTVendorMovement,
            this.btnRPTCustomerProducts,
            this.btnRPTVendorProducts,
            this.btnRPTSales,
            this.btnRPTPurchases,
            this.btnRPTPurchaseOrders,
            this.btnRPTSalesReturn,
            this.btnPRTPurchasesReturn,
            this.btnRPTTrialBalance,
            this.btnRPTTransactions,
            this.btnRPTProductMovement,
            this.btnStore,
            this.btnPurchaseOrder,
            this.btnRPTStockEvaluation,
            this.BtnVendorProducts,
            this.btnAbout,
            this.btnFinancialYear,
            this.btnCurrency,
            this.btnJournalEntry,
            this.btnJournalEntryList,
            this.btnAccountIntegration,
            this.btnResetData,
            this.barButtonItem1,
            this.btnFirstStockTaking,
            this.btnAccountOpeningBalance,
            this.barCategory,
            this.btnProductAttribute,
            this.btnProductAttributesList,
            this.btnReportDesigner,
            this.btnEmployee});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 157;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageالرئيسية,
            this.ribbonPageالمخازن,
            this.ribbonPageمبيعات_مشتريات,
            this.ribbonPageايرادات,
            this.ribbonPageالحسابات,
            this.ribbonPageالاعدادات,
            this.ribbonPageالضمانات,
            this.ribbonPageالموظفين,
            this.rpgReports,
            this.ribbonPageFixData});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1097, 146);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // BVCDropdownMenu
            // 
            this.BVCDropdownMenu.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Default;
            this.BVCDropdownMenu.Items.Add(this.BVCbtnLogin);
            this.BVCDropdownMenu.Items.Add(this.BVCbtnLogout);
            this.BVCDropdownMenu.Items.Add(this.backstageViewItemSeparator2);
            this.BVCDropdownMenu.Items.Add(this.BVCbtnBackup);
            this.BVCDropdownMenu.Items.Add(this.BVCbtnRestore);
            this.BVCDropdownMenu.Items.Add(this.backstageViewItemSeparator3);
            this.BVCDropdownMenu.Items.Add(this.BVCbtnClose);
            this.BVCDropdownMenu.Items.Add(this.backstageViewItemSeparator1);
            this.BVCDropdownMenu.Items.Add(this.btnChangeLogin);
            this.BVCDropdownMenu.Items.Add(this.btnMenuAbout);
            this.BVCDropdownMenu.Items.Add(this.BtnSetting);
            this.BVCDropdownMenu.Items.Add(this.BtnLicenseAndConfigurations);
            this.BVCDropdownMenu.LeftPaneMinWidth = 150;
            this.BVCDropdownMenu.Location = new System.Drawing.Point(55, -106);
            this.BVCDropdownMenu.Name = "BVCDropdownMenu";
            this.BVCDropdownMenu.OwnerControl = this.ribbon;
            this.BVCDropdownMenu.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BVCDropdownMenu.Size = new System.Drawing.Size(236, 466);
            this.BVCDropdownMenu.Style = DevExpress.XtraBars.Ribbon.BackstageViewStyle.Classic;
            this.BVCDropdownMenu.TabIndex = 5;
            this.BVCDropdownMenu.Text = "backstageViewControl2";
            // 
            // BVCbtnLogin
            // 
            this.BVCbtnLogin.Caption = "تسجيل دخول";
            this.BVCbtnLogin.Glyph = ((System.Drawing.Image)(resources.GetObject("BVCbtnLogin.Glyph")));
            this.BVCbtnLogin.Name = "BVCbtnLogin";
            this.BVCbtnLogin.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BVCbtnLogin_ItemClick);
            // 
            // BVCbtnLogout
            // 
            this.BVCbtnLogout.Caption = "تسجيل الخروج";
            this.BVCbtnLogout.Enabled = false;
            this.BVCbtnLogout.Glyph = ((System.Drawing.Image)(resources.GetObject("BVCbtnLogout.Glyph")));
            this.BVCbtnLogout.Name = "BVCbtnLogout";
            this.BVCbtnLogout.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BVCbtnLogout_ItemClick);
            // 
            // backstageViewItemSeparator2
            // 
            this.backstageViewItemSeparator2.Name = "backstageViewItemSeparator2";
            // 
            // BVCbtnBackup
            // 
            this.BVCbtnBackup.Caption = "إنشاء نسخة احتياطية";
            this.BVCbtnBackup.Glyph = ((System.Drawing.Image)(resources.GetObject("BVCbtnBackup.Glyph")));
            this.BVCbtnBackup.Name = "BVCbtnBackup";
            this.BVCbtnBackup.Visible = false;
            this.BVCbtnBackup.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BVCbtnBackup_ItemClick);
            // 
            // BVCbtnRestore
            // 
            this.BVCbtnRestore.Caption = "استعادة نسخة احتياطية";
            this.BVCbtnRestore.Glyph = ((System.Drawing.Image)(resources.GetObject("BVCbtnRestore.Glyph")));
            this.BVCbtnRestore.Name = "BVCbtnRestore";
            this.BVCbtnRestore.Visible = false;
            this.BVCbtnRestore.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BVCbtnRestore_ItemClick);
            // 
            // backstageViewItemSeparator3
            // 
            this.backstageViewItemSeparator3.Name = "backstageViewItemSeparator3";
            // 
            // BVCbtnClose
            // 
            this.BVCbtnClose.Caption = "إنهاء البرنامج";
            this.BVCbtnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("BVCbtnClose.Glyph")));
            this.BVCbtnClose.Name = "BVCbtnClose";
            this.BVCbtnClose.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BVCbtnClose_ItemClick);
            // 
            // backstageViewItemSeparator1
            // 
            this.backstageViewItemSeparator1.Name = "backstageViewItemSeparator1";
            // 
            // btnChangeLogin
            // 
            this.btnChangeLogin.Caption = "تغير كلمة المرور";
            this.btnChangeLogin.Enabled = false;
            this.btnChangeLogin.Glyph = ((System.Drawing.Image)(resources.GetObject("btnChangeLogin.Glyph")));
            this.btnChangeLogin.Name = "btnChangeLogin";
            this.btnChangeLogin.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnChangeLogin_ItemClick);
            // 
            // btnMenuAbout
            // 
            this.btnMenuAbout.Caption = "حول";
            this.btnMenuAbout.Glyph = global::Advanced_JALDELIX.Properties.Resources.z_logo_32x322;
            this.btnMenuAbout.Name = "btnMenuAbout";
            this.btnMenuAbout.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.btnMenuAbout_ItemClick);
            // 
            // BtnSetting
            // 
            this.BtnSetting.Caption = "خيارات";
            this.BtnSetting.Glyph = ((System.Drawing.Image)(resources.GetObject("BtnSetting.Glyph")));
            this.BtnSetting.Name = "BtnSetting";
            this.BtnSetting.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BtnSetting_ItemClick);
            // 
            // BtnLicenseAndConfigurations
            // 
            this.BtnLicenseAndConfigurations.Caption = "تحديث التفعيل و الامكانات";
            this.BtnLicenseAndConfigurations.Glyph = ((System.Drawing.Image)(resources.GetObject("BtnLicenseAndConfigurations.Glyph")));
            this.BtnLicenseAndConfigurations.Name = "BtnLicenseAndConfigurations";
            this.BtnLicenseAndConfigurations.ItemClick += new DevExpress.XtraBars.Ribbon.BackstageViewItemEventHandler(this.BtnLicenseAndConfigurations_ItemClick);
            // 
            // btnCustomerList
            // 
            this.btnCustomerList.Caption = "قائمة العملاء";
            this.btnCustomerList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCustomerList.Glyph")));
            this.btnCustomerList.Id = 1;
            this.btnCustomerList.Name = "btnCustomerList";
            this.btnCustomerList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnCustomerList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomerList_ItemClick);
            // 
            // btnReceiptIn
            // 
            this.btnReceiptIn.Caption = "استلام نقدية من عميل";
            this.btnReceiptIn.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptIn.Glyph")));
            this.btnReceiptIn.Id = 2;
            this.btnReceiptIn.Name = "btnReceiptIn";
            this.btnReceiptIn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnReceiptIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReceiptIn_ItemClick);
            // 
            // btnNewVendor
            // 
            this.btnNewVendor.Caption = "إضافة مورد جديد";
            this.btnNewVendor.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNewVendor.Glyph")));
            this.btnNewVendor.Id = 3;
            this.btnNewVendor.Name = "btnNewVendor";
            this.btnNewVendor.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnNewVendor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewVendor_ItemClick);
            // 
            // btnReceiptOut
            // 
            this.btnReceiptOut.Caption = "دفع فاتورة إلى مورد";
            this.btnReceiptOut.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptOut.Glyph")));
            this.btnReceiptOut.Id = 4;
            this.btnReceiptOut.Name = "btnReceiptOut";
            this.btnReceiptOut.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnReceiptOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReceiptOut_ItemClick);
            // 
            // btnSalesInvoice
            // 
            this.btnSalesInvoice.Caption = "فاتورة مبيعات";
            this.btnSalesInvoice.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSalesInvoice.Glyph")));
            this.btnSalesInvoice.Id = 5;
            this.btnSalesInvoice.Name = "btnSalesInvoice";
            this.btnSalesInvoice.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnSalesInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalesInvoice_ItemClick);
            // 
            // btnVendorList
            // 
            this.btnVendorList.Caption = "قائمة الموردون";
            this.btnVendorList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnVendorList.Glyph")));
            this.btnVendorList.Id = 8;
            this.btnVendorList.Name = "btnVendorList";
            this.btnVendorList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnVendorList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnVendorList_ItemClick);
            // 
            // btnNewCustomer
            // 
            this.btnNewCustomer.Caption = "إضافة عميل جديد";
            this.btnNewCustomer.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNewCustomer.Glyph")));
            this.btnNewCustomer.Id = 9;
            this.btnNewCustomer.Name = "btnNewCustomer";
            this.btnNewCustomer.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnNewCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCustomer_ItemClick);
            // 
            // btnAccountsBalance
            // 
            this.btnAccountsBalance.Caption = "أرصدة الحسابات";
            this.btnAccountsBalance.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAccountsBalance.Glyph")));
            this.btnAccountsBalance.Id = 10;
            this.btnAccountsBalance.Name = "btnAccountsBalance";
            this.btnAccountsBalance.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnAccountsBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGeneralLedger_ItemClick);
            // 
            // btnDailyGournal
            // 
            this.btnDailyGournal.Caption = "القيود اليومية";
            this.btnDailyGournal.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDailyGournal.Glyph")));
            this.btnDailyGournal.Id = 11;
            this.btnDailyGournal.Name = "btnDailyGournal";
            this.btnDailyGournal.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnDailyGournal.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDailyGournal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDailyGournal_ItemClick);
            // 
            // btnTransaction
            // 
            this.btnTransaction.Caption = "العمليات اليومية";
            this.btnTransaction.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTransaction.Glyph")));
            this.btnTransaction.Id = 12;
            this.btnTransaction.Name = "btnTransaction";
            this.btnTransaction.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnTransaction.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransaction_ItemClick);
            // 
            // btnPurchase
            // 
            this.btnPurchase.Caption = "فاتورة مشتريات";
            this.btnPurchase.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurchase.Glyph")));
            this.btnPurchase.Id = 14;
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnPurchase.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchase_ItemClick);
            // 
            // btnProduct
            // 
            this.btnProduct.Caption = "صنف جديد";
            this.btnProduct.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProduct.Glyph")));
            this.btnProduct.Id = 15;
            this.btnProduct.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProduct.LargeGlyph")));
            this.btnProduct.Name = "btnProduct";
            this.btnProduct.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProduct_ItemClick);
            // 
            // btnProductList
            // 
            this.btnProductList.Caption = "قائمة الأصناف";
            this.btnProductList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductList.Glyph")));
            this.btnProductList.Id = 16;
            this.btnProductList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductList.LargeGlyph")));
            this.btnProductList.Name = "btnProductList";
            this.btnProductList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProductList_ItemClick);
            // 
            // btnSalesInvoiceList
            // 
            this.btnSalesInvoiceList.Caption = "قائمة فواتير المبيعات";
            this.btnSalesInvoiceList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSalesInvoiceList.Glyph")));
            this.btnSalesInvoiceList.Id = 18;
            this.btnSalesInvoiceList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSalesInvoiceList.LargeGlyph")));
            this.btnSalesInvoiceList.Name = "btnSalesInvoiceList";
            this.btnSalesInvoiceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalesInvoiceList_ItemClick);
            // 
            // btnPurchaseList
            // 
            this.btnPurchaseList.Caption = "قائمة فواتير الشراء";
            this.btnPurchaseList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseList.Glyph")));
            this.btnPurchaseList.Id = 19;
            this.btnPurchaseList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseList.LargeGlyph")));
            this.btnPurchaseList.Name = "btnPurchaseList";
            this.btnPurchaseList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchaseList_ItemClick);
            // 
            // btnReceiptInList
            // 
            this.btnReceiptInList.Caption = "قائمة سندات القبض";
            this.btnReceiptInList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptInList.Glyph")));
            this.btnReceiptInList.Id = 20;
            this.btnReceiptInList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptInList.LargeGlyph")));
            this.btnReceiptInList.Name = "btnReceiptInList";
            this.btnReceiptInList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReceiptInList_ItemClick);
            // 
            // btnReceiptOutList
            // 
            this.btnReceiptOutList.Caption = "قائمة سندات الدفع";
            this.btnReceiptOutList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptOutList.Glyph")));
            this.btnReceiptOutList.Id = 21;
            this.btnReceiptOutList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReceiptOutList.LargeGlyph")));
            this.btnReceiptOutList.Name = "btnReceiptOutList";
            this.btnReceiptOutList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReceiptOutList_ItemClick);
            // 
            // btnTransformation
            // 
            this.btnTransformation.Caption = "إجراء تحويل";
            this.btnTransformation.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTransformation.Glyph")));
            this.btnTransformation.Id = 22;
            this.btnTransformation.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTransformation.LargeGlyph")));
            this.btnTransformation.Name = "btnTransformation";
            this.btnTransformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransformation_ItemClick);
            // 
            // btnTransformationList
            // 
            this.btnTransformationList.Caption = "استعراض جميع التحويلات";
            this.btnTransformationList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnTransformationList.Glyph")));
            this.btnTransformationList.Id = 23;
            this.btnTransformationList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTransformationList.LargeGlyph")));
            this.btnTransformationList.Name = "btnTransformationList";
            this.btnTransformationList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransformationList_ItemClick);
            // 
            // btnDepositwithdrawal
            // 
            this.btnDepositwithdrawal.Caption = "ايداع  /  سحب صاحب المؤسسة";
            this.btnDepositwithdrawal.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDepositwithdrawal.Glyph")));
            this.btnDepositwithdrawal.Id = 24;
            this.btnDepositwithdrawal.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDepositwithdrawal.LargeGlyph")));
            this.btnDepositwithdrawal.Name = "btnDepositwithdrawal";
            this.btnDepositwithdrawal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDepositwithdrawal_ItemClick);
            // 
            // btnDepositwithdrawalList
            // 
            this.btnDepositwithdrawalList.Caption = "قائمة إيداعات و مسحوبات صاحب المؤسسة";
            this.btnDepositwithdrawalList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDepositwithdrawalList.Glyph")));
            this.btnDepositwithdrawalList.Id = 25;
            this.btnDepositwithdrawalList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDepositwithdrawalList.LargeGlyph")));
            this.btnDepositwithdrawalList.Name = "btnDepositwithdrawalList";
            this.btnDepositwithdrawalList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDepositwithdrawalList_ItemClick);
            // 
            // btnDashBoard
            // 
            this.btnDashBoard.Caption = "صفحة المتابعة";
            this.btnDashBoard.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDashBoard.Glyph")));
            this.btnDashBoard.Id = 26;
            this.btnDashBoard.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDashBoard.LargeGlyph")));
            this.btnDashBoard.Name = "btnDashBoard";
            this.btnDashBoard.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnDashBoard.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDashBoard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDashBoard_ItemClick);
            // 
            // btnIncomeType
            // 
            this.btnIncomeType.Caption = "إضافة بند ايراد جديد";
            this.btnIncomeType.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIncomeType.Glyph")));
            this.btnIncomeType.Id = 27;
            this.btnIncomeType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIncomeType.LargeGlyph")));
            this.btnIncomeType.Name = "btnIncomeType";
            this.btnIncomeType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncomeType_ItemClick);
            // 
            // btnIncome
            // 
            this.btnIncome.Caption = "إضافة ايراد جديد";
            this.btnIncome.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIncome.Glyph")));
            this.btnIncome.Id = 28;
            this.btnIncome.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIncome.LargeGlyph")));
            this.btnIncome.Name = "btnIncome";
            this.btnIncome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncome_ItemClick);
            // 
            // btnIncomeList
            // 
            this.btnIncomeList.Caption = "استعراض الايرادات";
            this.btnIncomeList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnIncomeList.Glyph")));
            this.btnIncomeList.Id = 29;
            this.btnIncomeList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnIncomeList.LargeGlyph")));
            this.btnIncomeList.Name = "btnIncomeList";
            this.btnIncomeList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncomeList_ItemClick);
            // 
            // btnExpenseType
            // 
            this.btnExpenseType.Caption = "إضافة بند مصروف جديد";
            this.btnExpenseType.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExpenseType.Glyph")));
            this.btnExpenseType.Id = 30;
            this.btnExpenseType.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExpenseType.LargeGlyph")));
            this.btnExpenseType.Name = "btnExpenseType";
            this.btnExpenseType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpenseType_ItemClick);
            // 
            // btnExpense
            // 
            this.btnExpense.Caption = "إضافة مصروف جديد";
            this.btnExpense.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExpense.Glyph")));
            this.btnExpense.Id = 31;
            this.btnExpense.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExpense.LargeGlyph")));
            this.btnExpense.Name = "btnExpense";
            this.btnExpense.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpense_ItemClick);
            // 
            // btnExpenseList
            // 
            this.btnExpenseList.Caption = "استعراض المصروفات";
            this.btnExpenseList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExpenseList.Glyph")));
            this.btnExpenseList.Id = 32;
            this.btnExpenseList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExpenseList.LargeGlyph")));
            this.btnExpenseList.Name = "btnExpenseList";
            this.btnExpenseList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpenseList_ItemClick);
            // 
            // btnChartOfAccounts
            // 
            this.btnChartOfAccounts.Caption = "شجرة الحسابات";
            this.btnChartOfAccounts.Glyph = ((System.Drawing.Image)(resources.GetObject("btnChartOfAccounts.Glyph")));
            this.btnChartOfAccounts.Id = 33;
            this.btnChartOfAccounts.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnChartOfAccounts.LargeGlyph")));
            this.btnChartOfAccounts.Name = "btnChartOfAccounts";
            this.btnChartOfAccounts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChartOfAccounts_ItemClick);
            // 
            // btnCash
            // 
            this.btnCash.Caption = "النقدية فى الصندوق";
            this.btnCash.Id = 35;
            this.btnCash.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.Cash;
            this.btnCash.Name = "btnCash";
            this.btnCash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCash_ItemClick);
            // 
            // btnBank
            // 
            this.btnBank.Caption = "النقدية فى البنك";
            this.btnBank.Id = 36;
            this.btnBank.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.bank;
            this.btnBank.Name = "btnBank";
            this.btnBank.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBank_ItemClick);
            // 
            // btnUsers
            // 
            this.btnUsers.Caption = "المستخدمين";
            this.btnUsers.Glyph = ((System.Drawing.Image)(resources.GetObject("btnUsers.Glyph")));
            this.btnUsers.Id = 37;
            this.btnUsers.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUsers.LargeGlyph")));
            this.btnUsers.Name = "btnUsers";
            this.btnUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUsers_ItemClick);
            // 
            // btnActivate1
            // 
            this.btnActivate1.Caption = "تفعيل البرنامج";
            this.btnActivate1.Glyph = ((System.Drawing.Image)(resources.GetObject("btnActivate1.Glyph")));
            this.btnActivate1.Id = 38;
            this.btnActivate1.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnActivate1.LargeGlyph")));
            this.btnActivate1.Name = "btnActivate1";
            this.btnActivate1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivate_ItemClick);
            // 
            // btnPurchaseReturn
            // 
            this.btnPurchaseReturn.Caption = "فاتورة مردودات مشتريات";
            this.btnPurchaseReturn.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseReturn.Glyph")));
            this.btnPurchaseReturn.Id = 39;
            this.btnPurchaseReturn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseReturn.LargeGlyph")));
            this.btnPurchaseReturn.Name = "btnPurchaseReturn";
            this.btnPurchaseReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPurchaseReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchaseReturn_ItemClick);
            // 
            // btnSalesInvoiceReturn
            // 
            this.btnSalesInvoiceReturn.Caption = "فاتورة مردودات مبيعات";
            this.btnSalesInvoiceReturn.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSalesInvoiceReturn.Glyph")));
            this.btnSalesInvoiceReturn.Id = 40;
            this.btnSalesInvoiceReturn.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSalesInvoiceReturn.LargeGlyph")));
            this.btnSalesInvoiceReturn.Name = "btnSalesInvoiceReturn";
            this.btnSalesInvoiceReturn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSalesInvoiceReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalesInvoiceReturn_ItemClick);
            // 
            // btnPurchaseReturnList
            // 
            this.btnPurchaseReturnList.Caption = "قائمة فواتير مردودات المشتريات";
            this.btnPurchaseReturnList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseReturnList.Glyph")));
            this.btnPurchaseReturnList.Id = 41;
            this.btnPurchaseReturnList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseReturnList.LargeGlyph")));
            this.btnPurchaseReturnList.Name = "btnPurchaseReturnList";
            this.btnPurchaseReturnList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPurchaseReturnList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchaseReturnList_ItemClick);
            // 
            // btnSalesInvoiceReturnList
            // 
            this.btnSalesInvoiceReturnList.Caption = "قائمة فواتير مردودات المبيعات";
            this.btnSalesInvoiceReturnList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSalesInvoiceReturnList.Glyph")));
            this.btnSalesInvoiceReturnList.Id = 42;
            this.btnSalesInvoiceReturnList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSalesInvoiceReturnList.LargeGlyph")));
            this.btnSalesInvoiceReturnList.Name = "btnSalesInvoiceReturnList";
            this.btnSalesInvoiceReturnList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSalesInvoiceReturnList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSalesInvoiceReturnList_ItemClick);
            // 
            // btnAccountDefault
            // 
            this.btnAccountDefault.Caption = "شجرة الحسابات الرئيسية";
            this.btnAccountDefault.Id = 44;
            this.btnAccountDefault.Name = "btnAccountDefault";
            // 
            // btnPurchaseOrderPrepare
            // 
            this.btnPurchaseOrderPrepare.Caption = "تجهيز طلب شراء";
            this.btnPurchaseOrderPrepare.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseOrderPrepare.Glyph")));
            this.btnPurchaseOrderPrepare.Id = 45;
            this.btnPurchaseOrderPrepare.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseOrderPrepare.LargeGlyph")));
            this.btnPurchaseOrderPrepare.Name = "btnPurchaseOrderPrepare";
            this.btnPurchaseOrderPrepare.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPurchaseOrderPrepare.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchaseOrderPrepare_ItemClick);
            // 
            // btnCompany
            // 
            this.btnCompany.Caption = "بيانات الشركة";
            this.btnCompany.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCompany.Glyph")));
            this.btnCompany.Id = 46;
            this.btnCompany.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnCompany.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCompany.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCompany.LargeGlyph")));
            this.btnCompany.Name = "btnCompany";
            this.btnCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCompany_ItemClick);
            // 
            // btnBranch
            // 
            this.btnBranch.Caption = "الفروع";
            this.btnBranch.Glyph = ((System.Drawing.Image)(resources.GetObject("btnBranch.Glyph")));
            this.btnBranch.Id = 47;
            this.btnBranch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnBranch.LargeGlyph")));
            this.btnBranch.Name = "btnBranch";
            this.btnBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBranch_ItemClick);
            // 
            // btnQueryProductsForWarrenty
            // 
            this.btnQueryProductsForWarrenty.Caption = "الاستعلام عن المنتجات";
            this.btnQueryProductsForWarrenty.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQueryProductsForWarrenty.Glyph")));
            this.btnQueryProductsForWarrenty.Id = 48;
            this.btnQueryProductsForWarrenty.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQueryProductsForWarrenty.LargeGlyph")));
            this.btnQueryProductsForWarrenty.Name = "btnQueryProductsForWarrenty";
            this.btnQueryProductsForWarrenty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQueryProductsForWarrenty_ItemClick);
            // 
            // btnWarrentyQuery
            // 
            this.btnWarrentyQuery.Caption = "الاستعلام عن الضمانات";
            this.btnWarrentyQuery.Glyph = ((System.Drawing.Image)(resources.GetObject("btnWarrentyQuery.Glyph")));
            this.btnWarrentyQuery.Id = 49;
            this.btnWarrentyQuery.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWarrentyQuery.LargeGlyph")));
            this.btnWarrentyQuery.Name = "btnWarrentyQuery";
            this.btnWarrentyQuery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWarrentyQuery_ItemClick);
            // 
            // btnSendWarrentyToVendor
            // 
            this.btnSendWarrentyToVendor.Caption = "ارسال الضمانات إلى المورد";
            this.btnSendWarrentyToVendor.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSendWarrentyToVendor.Glyph")));
            this.btnSendWarrentyToVendor.Id = 50;
            this.btnSendWarrentyToVendor.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSendWarrentyToVendor.LargeGlyph")));
            this.btnSendWarrentyToVendor.Name = "btnSendWarrentyToVendor";
            this.btnSendWarrentyToVendor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendWarrentyToVendor_ItemClick);
            // 
            // btnRPTActualStock
            // 
            this.btnRPTActualStock.Caption = "تقريرالمخزون الفعلى";
            this.btnRPTActualStock.Glyph = global::Advanced_JALDELIX.Properties.Resources.sales_16x16;
            this.btnRPTActualStock.Id = 57;
            this.btnRPTActualStock.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.sales_32x32;
            this.btnRPTActualStock.Name = "btnRPTActualStock";
            this.btnRPTActualStock.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTActualStock.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTActualStock_ItemClick);
            // 
            // btnRPTMoreProductsMovement
            // 
            this.btnRPTMoreProductsMovement.Caption = "تقرير أكثر الأصناف مبيعا";
            this.btnRPTMoreProductsMovement.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTMoreProductsMovement.Glyph")));
            this.btnRPTMoreProductsMovement.Id = 59;
            this.btnRPTMoreProductsMovement.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRPTMoreProductsMovement.LargeGlyph")));
            this.btnRPTMoreProductsMovement.Name = "btnRPTMoreProductsMovement";
            this.btnRPTMoreProductsMovement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTMoreProductsMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTMoreProductsMovement_ItemClick);
            // 
            // btnRPTMoreProductsProfit
            // 
            this.btnRPTMoreProductsProfit.Caption = "تقرير أكثر الأصناف ربحا";
            this.btnRPTMoreProductsProfit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTMoreProductsProfit.Glyph")));
            this.btnRPTMoreProductsProfit.Id = 60;
            this.btnRPTMoreProductsProfit.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRPTMoreProductsProfit.LargeGlyph")));
            this.btnRPTMoreProductsProfit.Name = "btnRPTMoreProductsProfit";
            this.btnRPTMoreProductsProfit.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // btnRPTReceiptCash
            // 
            this.btnRPTReceiptCash.Caption = "تقرير النقدية";
            this.btnRPTReceiptCash.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTReceiptCash.Glyph")));
            this.btnRPTReceiptCash.Id = 61;
            this.btnRPTReceiptCash.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRPTReceiptCash.LargeGlyph")));
            this.btnRPTReceiptCash.Name = "btnRPTReceiptCash";
            this.btnRPTReceiptCash.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTReceiptCash.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTReceiptCash_ItemClick);
            // 
            // btnRPTIncomeStatement
            // 
            this.btnRPTIncomeStatement.Caption = "تقرير قائمة الدخل";
            this.btnRPTIncomeStatement.Glyph = global::Advanced_JALDELIX.Properties.Resources.status_16x16;
            this.btnRPTIncomeStatement.Id = 62;
            this.btnRPTIncomeStatement.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.status_32x32;
            this.btnRPTIncomeStatement.Name = "btnRPTIncomeStatement";
            this.btnRPTIncomeStatement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTIncomeStatement.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnRPTIncomeStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTIncomeStatement_ItemClick);
            // 
            // btnRPTProductsWithNoSales
            // 
            this.btnRPTProductsWithNoSales.Caption = "تقرير الأصناف الرواكد";
            this.btnRPTProductsWithNoSales.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTProductsWithNoSales.Glyph")));
            this.btnRPTProductsWithNoSales.Id = 63;
            this.btnRPTProductsWithNoSales.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRPTProductsWithNoSales.LargeGlyph")));
            this.btnRPTProductsWithNoSales.Name = "btnRPTProductsWithNoSales";
            this.btnRPTProductsWithNoSales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTProductsWithNoSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTProductsWithNoSales_ItemClick);
            // 
            // btnRPTProductsPriceList
            // 
            this.btnRPTProductsPriceList.Caption = "تقرير أسعار الأصناف";
            this.btnRPTProductsPriceList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTProductsPriceList.Glyph")));
            this.btnRPTProductsPriceList.Id = 64;
            this.btnRPTProductsPriceList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRPTProductsPriceList.LargeGlyph")));
            this.btnRPTProductsPriceList.Name = "btnRPTProductsPriceList";
            this.btnRPTProductsPriceList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTProductsPriceList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTProductsPriceList_ItemClick);
            // 
            // btnRPTCustomerContactList
            // 
            this.btnRPTCustomerContactList.Caption = "قائمة الاتصال للعملاء";
            this.btnRPTCustomerContactList.Glyph = global::Advanced_JALDELIX.Properties.Resources.Customer_32x322;
            this.btnRPTCustomerContactList.Id = 65;
            this.btnRPTCustomerContactList.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.Customer_32x321;
            this.btnRPTCustomerContactList.Name = "btnRPTCustomerContactList";
            this.btnRPTCustomerContactList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTCustomerContactList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTCustomerContactList_ItemClick);
            // 
            // btnRPTVendorContactList
            // 
            this.btnRPTVendorContactList.Caption = "قائمة الاتصال للموردين";
            this.btnRPTVendorContactList.Id = 66;
            this.btnRPTVendorContactList.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.Vendor_32x321;
            this.btnRPTVendorContactList.Name = "btnRPTVendorContactList";
            this.btnRPTVendorContactList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnRPTVendorContactList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTVendorContactList_ItemClick);
            // 
            // btnPRTCustomerAccountStatement
            // 
            this.btnPRTCustomerAccountStatement.Caption = "كشف حساب عميل";
            this.btnPRTCustomerAccountStatement.Glyph = global::Advanced_JALDELIX.Properties.Resources.Customer_32x32___Money2;
            this.btnPRTCustomerAccountStatement.Id = 67;
            this.btnPRTCustomerAccountStatement.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.Customer_32x32___Money1;
            this.btnPRTCustomerAccountStatement.Name = "btnPRTCustomerAccountStatement";
            this.btnPRTCustomerAccountStatement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPRTCustomerAccountStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPRTCustomerAccountStatement_ItemClick);
            // 
            // btnRPTVendorAccountStatement
            // 
            this.btnRPTVendorAccountStatement.Caption = "كشف حساب مورد";
            this.btnRPTVendorAccountStatement.Glyph = global::Advanced_JALDELIX.Properties.Resources.Vendor_32x32___Money2;
            this.btnRPTVendorAccountStatement.Id = 68;
            this.btnRPTVendorAccountStatement.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.Vendor_32x32___Money1;
            this.btnRPTVendorAccountStatement.Name = "btnRPTVendorAccountStatement";
            this.btnRPTVendorAccountStatement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTVendorAccountStatement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTVendorAccountStatement_ItemClick);
            // 
            // btnRPTCustomerMovement
            // 
            this.btnRPTCustomerMovement.Caption = "تقرير حركات العميل";
            this.btnRPTCustomerMovement.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTCustomerMovement.Glyph")));
            this.btnRPTCustomerMovement.Id = 69;
            this.btnRPTCustomerMovement.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRPTCustomerMovement.LargeGlyph")));
            this.btnRPTCustomerMovement.Name = "btnRPTCustomerMovement";
            this.btnRPTCustomerMovement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTCustomerMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTCustomerMovement_ItemClick);
            // 
            // btnRPTVendorMovement
            // 
            this.btnRPTVendorMovement.Caption = "تقرير حركات المورد";
            this.btnRPTVendorMovement.Glyph = global::Advanced_JALDELIX.Properties.Resources.VendorAccountStatement_32x321;
            this.btnRPTVendorMovement.Id = 70;
            this.btnRPTVendorMovement.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.VendorAccountStatement_32x32;
            this.btnRPTVendorMovement.Name = "btnRPTVendorMovement";
            this.btnRPTVendorMovement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTVendorMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTVendorMovement_ItemClick);
            // 
            // btnRPTCustomerProducts
            // 
            this.btnRPTCustomerProducts.Caption = "تقرير منتجات العميل";
            this.btnRPTCustomerProducts.Glyph = global::Advanced_JALDELIX.Properties.Resources.CustomerProducts_32x321;
            this.btnRPTCustomerProducts.Id = 71;
            this.btnRPTCustomerProducts.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.CustomerProducts_32x32;
            this.btnRPTCustomerProducts.Name = "btnRPTCustomerProducts";
            this.btnRPTCustomerProducts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large | DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTCustomerProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTCustomerProducts_ItemClick);
            // 
            // btnRPTVendorProducts
            // 
            this.btnRPTVendorProducts.Caption = "تقرير منتجات المورد";
            this.btnRPTVendorProducts.Glyph = global::Advanced_JALDELIX.Properties.Resources.VendorProducts_32x321;
            this.btnRPTVendorProducts.Id = 72;
            this.btnRPTVendorProducts.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.VendorProducts_32x32;
            this.btnRPTVendorProducts.Name = "btnRPTVendorProducts";
            this.btnRPTVendorProducts.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTVendorProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTVendorProducts_ItemClick);
            // 
            // btnRPTSales
            // 
            this.btnRPTSales.Caption = "تقرير المبيعات";
            this.btnRPTSales.Glyph = global::Advanced_JALDELIX.Properties.Resources.insertfooter_16x16;
            this.btnRPTSales.Id = 73;
            this.btnRPTSales.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.insertfooter_32x32;
            this.btnRPTSales.Name = "btnRPTSales";
            this.btnRPTSales.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTSales.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTSales_ItemClick);
            // 
            // btnRPTPurchases
            // 
            this.btnRPTPurchases.Caption = "تقرير المشتريات";
            this.btnRPTPurchases.Glyph = global::Advanced_JALDELIX.Properties.Resources.insertheader_16x16;
            this.btnRPTPurchases.Id = 74;
            this.btnRPTPurchases.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.insertheader_32x32;
            this.btnRPTPurchases.Name = "btnRPTPurchases";
            this.btnRPTPurchases.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTPurchases.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTPurchases_ItemClick);
            // 
            // btnRPTPurchaseOrders
            // 
            this.btnRPTPurchaseOrders.Caption = "تقرير أوامر الشراء";
            this.btnRPTPurchaseOrders.Glyph = global::Advanced_JALDELIX.Properties.Resources.groupheader_16x16;
            this.btnRPTPurchaseOrders.Id = 75;
            this.btnRPTPurchaseOrders.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.groupheader_32x32;
            this.btnRPTPurchaseOrders.Name = "btnRPTPurchaseOrders";
            this.btnRPTPurchaseOrders.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTPurchaseOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTPurchaseOrders_ItemClick);
            // 
            // btnRPTSalesReturn
            // 
            this.btnRPTSalesReturn.Caption = "تقرير مرتجعات المبيعات";
            this.btnRPTSalesReturn.Glyph = global::Advanced_JALDELIX.Properties.Resources.deletefooter_16x16;
            this.btnRPTSalesReturn.Id = 76;
            this.btnRPTSalesReturn.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.deletefooter_32x32;
            this.btnRPTSalesReturn.Name = "btnRPTSalesReturn";
            this.btnRPTSalesReturn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTSalesReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTSalesReturn_ItemClick);
            // 
            // btnPRTPurchasesReturn
            // 
            this.btnPRTPurchasesReturn.Caption = "تقرير مرتجعات المشتريات";
            this.btnPRTPurchasesReturn.Glyph = global::Advanced_JALDELIX.Properties.Resources.deleteheader_16x16;
            this.btnPRTPurchasesReturn.Id = 77;
            this.btnPRTPurchasesReturn.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.deleteheader_32x32;
            this.btnPRTPurchasesReturn.Name = "btnPRTPurchasesReturn";
            this.btnPRTPurchasesReturn.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPRTPurchasesReturn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPRTPurchasesReturn_ItemClick);
            // 
            // btnRPTTrialBalance
            // 
            this.btnRPTTrialBalance.Caption = "تقرير ميزان المراجعة";
            this.btnRPTTrialBalance.Glyph = global::Advanced_JALDELIX.Properties.Resources.converttorange_16x16;
            this.btnRPTTrialBalance.Id = 94;
            this.btnRPTTrialBalance.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.converttorange_32x32;
            this.btnRPTTrialBalance.Name = "btnRPTTrialBalance";
            this.btnRPTTrialBalance.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTTrialBalance.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnRPTTrialBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTTrialBalance_ItemClick);
            // 
            // btnRPTTransactions
            // 
            this.btnRPTTransactions.Caption = "تقرير الحركات";
            this.btnRPTTransactions.Glyph = global::Advanced_JALDELIX.Properties.Resources.walking_16x16;
            this.btnRPTTransactions.Id = 95;
            this.btnRPTTransactions.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.walking_32x32;
            this.btnRPTTransactions.Name = "btnRPTTransactions";
            this.btnRPTTransactions.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTTransactions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTTransactions_ItemClick);
            // 
            // btnRPTProductMovement
            // 
            this.btnRPTProductMovement.Caption = "تقرير حركة الصنف";
            this.btnRPTProductMovement.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTProductMovement.Glyph")));
            this.btnRPTProductMovement.Id = 103;
            this.btnRPTProductMovement.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRPTProductMovement.LargeGlyph")));
            this.btnRPTProductMovement.Name = "btnRPTProductMovement";
            this.btnRPTProductMovement.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnRPTProductMovement.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTProductMovement_ItemClick);
            // 
            // btnStore
            // 
            this.btnStore.Caption = "المخازن";
            this.btnStore.Glyph = ((System.Drawing.Image)(resources.GetObject("btnStore.Glyph")));
            this.btnStore.Id = 114;
            this.btnStore.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnStore.LargeGlyph")));
            this.btnStore.Name = "btnStore";
            this.btnStore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStore_ItemClick);
            // 
            // btnPurchaseOrder
            // 
            this.btnPurchaseOrder.Caption = "طلب الشراء";
            this.btnPurchaseOrder.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseOrder.Glyph")));
            this.btnPurchaseOrder.Id = 115;
            this.btnPurchaseOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseOrder.LargeGlyph")));
            this.btnPurchaseOrder.Name = "btnPurchaseOrder";
            this.btnPurchaseOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPurchaseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPurchaseOrder_ItemClick);
            // 
            // btnRPTStockEvaluation
            // 
            this.btnRPTStockEvaluation.Caption = "تقرير تقييم المخزون";
            this.btnRPTStockEvaluation.Glyph = ((System.Drawing.Image)(resources.GetObject("btnRPTStockEvaluation.Glyph")));
            this.btnRPTStockEvaluation.Id = 116;
            this.btnRPTStockEvaluation.Name = "btnRPTStockEvaluation";
            this.btnRPTStockEvaluation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRPTStockEvaluation_ItemClick);
            // 
            // BtnVendorProducts
            // 
            this.BtnVendorProducts.Caption = "أصناف الموردين";
            this.BtnVendorProducts.Glyph = ((System.Drawing.Image)(resources.GetObject("BtnVendorProducts.Glyph")));
            this.BtnVendorProducts.Id = 117;
            this.BtnVendorProducts.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BtnVendorProducts.LargeGlyph")));
            this.BtnVendorProducts.Name = "BtnVendorProducts";
            this.BtnVendorProducts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnVendorProducts_ItemClick);
            // 
            // btnAbout
            // 
            this.btnAbout.Caption = "حول";
            this.btnAbout.Id = 124;
            this.btnAbout.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAbout.LargeGlyph")));
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAbout_ItemClick);
            // 
            // btnFinancialYear
            // 
            this.btnFinancialYear.Caption = "السنة المالية";
            this.btnFinancialYear.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFinancialYear.Glyph")));
            this.btnFinancialYear.Id = 125;
            this.btnFinancialYear.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnFinancialYear.LargeGlyph")));
            this.btnFinancialYear.Name = "btnFinancialYear";
            this.btnFinancialYear.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnFinancialYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinancialYear_ItemClick);
            // 
            // btnCurrency
            // 
            this.btnCurrency.Caption = "العملات";
            this.btnCurrency.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCurrency.Glyph")));
            this.btnCurrency.Id = 126;
            this.btnCurrency.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnCurrency.LargeGlyph")));
            this.btnCurrency.Name = "btnCurrency";
            this.btnCurrency.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnCurrency.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCurrency_ItemClick);
            // 
            // btnJournalEntry
            // 
            this.btnJournalEntry.Caption = "ادخال قيد جديد";
            this.btnJournalEntry.Glyph = ((System.Drawing.Image)(resources.GetObject("btnJournalEntry.Glyph")));
            this.btnJournalEntry.Id = 127;
            this.btnJournalEntry.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnJournalEntry.LargeGlyph")));
            this.btnJournalEntry.Name = "btnJournalEntry";
            this.btnJournalEntry.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnJournalEntry_ItemClick);
            // 
            // btnJournalEntryList
            // 
            this.btnJournalEntryList.Caption = "استعراض القيود";
            this.btnJournalEntryList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnJournalEntryList.Glyph")));
            this.btnJournalEntryList.Id = 128;
            this.btnJournalEntryList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnJournalEntryList.LargeGlyph")));
            this.btnJournalEntryList.Name = "btnJournalEntryList";
            this.btnJournalEntryList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnJournalEntryList_ItemClick);
            // 
            // btnAccountIntegration
            // 
            this.btnAccountIntegration.Caption = "ربط الحسابات";
            this.btnAccountIntegration.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAccountIntegration.Glyph")));
            this.btnAccountIntegration.Id = 129;
            this.btnAccountIntegration.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAccountIntegration.LargeGlyph")));
            this.btnAccountIntegration.Name = "btnAccountIntegration";
            this.btnAccountIntegration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountIntegration_ItemClick);
            // 
            // btnResetData
            // 
            this.btnResetData.Caption = "تصفير البيانات";
            this.btnResetData.Glyph = ((System.Drawing.Image)(resources.GetObject("btnResetData.Glyph")));
            this.btnResetData.Id = 130;
            this.btnResetData.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnResetData.LargeGlyph")));
            this.btnResetData.Name = "btnResetData";
            this.btnResetData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixData_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 131;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnFirstStockTaking
            // 
            this.btnFirstStockTaking.Caption = "جرد أول المدة";
            this.btnFirstStockTaking.Id = 137;
            this.btnFirstStockTaking.LargeGlyph = global::Advanced_JALDELIX.Properties.Resources.sales_32x32;
            this.btnFirstStockTaking.Name = "btnFirstStockTaking";
            this.btnFirstStockTaking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFirstStockTaking_ItemClick);
            // 
            // btnAccountOpeningBalance
            // 
            this.btnAccountOpeningBalance.Caption = "الأرصدة الافتتاحية للحسابات";
            this.btnAccountOpeningBalance.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAccountOpeningBalance.Glyph")));
            this.btnAccountOpeningBalance.Id = 138;
            this.btnAccountOpeningBalance.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAccountOpeningBalance.LargeGlyph")));
            this.btnAccountOpeningBalance.Name = "btnAccountOpeningBalance";
            this.btnAccountOpeningBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAccountOpeningBalance_ItemClick);
            // 
            // barCategory
            // 
            this.barCategory.Caption = "مجموعات الأصناف";
            this.barCategory.Glyph = ((System.Drawing.Image)(resources.GetObject("barCategory.Glyph")));
            this.barCategory.Id = 143;
            this.barCategory.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("barCategory.LargeGlyph")));
            this.barCategory.Name = "barCategory";
            this.barCategory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barCategory_ItemClick);
            // 
            // btnProductAttribute
            // 
            this.btnProductAttribute.Caption = "إضافة خصائص الأصناف";
            this.btnProductAttribute.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductAttribute.Glyph")));
            this.btnProductAttribute.Id = 145;
            this.btnProductAttribute.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductAttribute.LargeGlyph")));
            this.btnProductAttribute.Name = "btnProductAttribute";
            this.btnProductAttribute.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnProductAttribute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProductAttribute_ItemClick);
            // 
            // btnProductAttributesList
            // 
            this.btnProductAttributesList.Caption = "قائمة خصائص الأصناف";
            this.btnProductAttributesList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductAttributesList.Glyph")));
            this.btnProductAttributesList.Id = 146;
            this.btnProductAttributesList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductAttributesList.LargeGlyph")));
            this.btnProductAttributesList.Name = "btnProductAttributesList";
            this.btnProductAttributesList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnProductAttributesList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProductAttributesList_ItemClick);
            // 
            // btnReportDesigner
            // 
            this.btnReportDesigner.Caption = "تصميم التقارير";
            this.btnReportDesigner.Glyph = ((System.Drawing.Image)(resources.GetObject("btnReportDesigner.Glyph")));
            this.btnReportDesigner.Id = 155;
            this.btnReportDesigner.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnReportDesigner.LargeGlyph")));
            this.btnReportDesigner.Name = "btnReportDesigner";
            this.btnReportDesigner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportDesigner_ItemClick);
            // 
            // btnEmployee
            // 
            this.btnEmployee.Caption = "الموظفين";
            this.btnEmployee.Id = 156;
            this.btnEmployee.Name = "btnEmployee";
            this.btnEmployee.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmployee_ItemClick);
            // 
            // ribbonPageالرئيسية
            // 
            this.ribbonPageالرئيسية.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات,
            this.ribbonPageGroupالرئيسية_السندات,
            this.ribbonPageGroupالرئيسية_بحث,
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات,
            this.ribbonPageGroupالرئيسية_المنتجات,
            this.ribbonPageGroup12});
            this.ribbonPageالرئيسية.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageالرئيسية.Image")));
            this.ribbonPageالرئيسية.ImageAlign = DevExpress.Utils.HorzAlignment.Far;
            this.ribbonPageالرئيسية.Name = "ribbonPageالرئيسية";
            this.ribbonPageالرئيسية.Text = "الرئيسية";
            this.ribbonPageالرئيسية.Visible = false;
            // 
            // ribbonPageGroupالرئيسية_العملاءوالمبيعات
            // 
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.AllowTextClipping = false;
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.ItemLinks.Add(this.btnCustomerList);
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.ItemLinks.Add(this.btnNewCustomer);
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.ItemLinks.Add(this.btnSalesInvoice);
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.ItemLinks.Add(this.btnSalesInvoiceList);
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.Name = "ribbonPageGroupالرئيسية_العملاءوالمبيعات";
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.ShowCaptionButton = false;
            this.ribbonPageGroupالرئيسية_العملاءوالمبيعات.Text = "العملاء والمبيعات";
            // 
            // ribbonPageGroupالرئيسية_السندات
            // 
            this.ribbonPageGroupالرئيسية_السندات.ItemLinks.Add(this.btnReceiptIn);
            this.ribbonPageGroupالرئيسية_السندات.ItemLinks.Add(this.btnReceiptOut);
            this.ribbonPageGroupالرئيسية_السندات.ItemLinks.Add(this.btnReceiptInList);
            this.ribbonPageGroupالرئيسية_السندات.ItemLinks.Add(this.btnReceiptOutList);
            this.ribbonPageGroupالرئيسية_السندات.Name = "ribbonPageGroupالرئيسية_السندات";
            this.ribbonPageGroupالرئيسية_السندات.Text = "السندات";
            // 
            // ribbonPageGroupالرئيسية_بحث
            // 
            this.ribbonPageGroupالرئيسية_بحث.ItemLinks.Add(this.btnDailyGournal);
            this.ribbonPageGroupالرئيسية_بحث.ItemLinks.Add(this.btnDashBoard);
            this.ribbonPageGroupالرئيسية_بحث.Name = "ribbonPageGroupالرئيسية_بحث";
            this.ribbonPageGroupالرئيسية_بحث.Text = "بحث";
            this.ribbonPageGroupالرئيسية_بحث.Visible = false;
            // 
            // ribbonPageGroupالرئيسية_الموردون_والمشتريات
            // 
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات.ItemLinks.Add(this.btnVendorList);
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات.ItemLinks.Add(this.btnNewVendor);
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات.ItemLinks.Add(this.btnPurchase);
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات.ItemLinks.Add(this.btnPurchaseList);
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات.Name = "ribbonPageGroupالرئيسية_الموردون_والمشتريات";
            this.ribbonPageGroupالرئيسية_الموردون_والمشتريات.Text = "الموردون والمشتريات";
            // 
            // ribbonPageGroupالرئيسية_المنتجات
            // 
            this.ribbonPageGroupالرئيسية_المنتجات.ItemLinks.Add(this.btnProduct);
            this.ribbonPageGroupالرئيسية_المنتجات.ItemLinks.Add(this.btnProductList);
            this.ribbonPageGroupالرئيسية_المنتجات.ItemLinks.Add(this.barCategory);
            this.ribbonPageGroupالرئيسية_المنتجات.Name = "ribbonPageGroupالرئيسية_المنتجات";
            this.ribbonPageGroupالرئيسية_المنتجات.Text = "المنتجات";
            // 
            // ribbonPageGroup12
            // 
            this.ribbonPageGroup12.ItemLinks.Add(this.btnAbout);
            this.ribbonPageGroup12.Name = "ribbonPageGroup12";
            this.ribbonPageGroup12.Text = "حول";
            // 
            // ribbonPageالمخازن
            // 
            this.ribbonPageالمخازن.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup22,
            this.ribbonPageGroup14,
            this.rbgProductAttributes,
            this.ribbonPageGroup25});
            this.ribbonPageالمخازن.Name = "ribbonPageالمخازن";
            this.ribbonPageالمخازن.Text = "المخازن";
            this.ribbonPageالمخازن.Visible = false;
            // 
            // ribbonPageGroup22
            // 
            this.ribbonPageGroup22.AllowTextClipping = false;
            this.ribbonPageGroup22.ItemLinks.Add(this.btnFirstStockTaking);
            this.ribbonPageGroup22.Name = "ribbonPageGroup22";
            this.ribbonPageGroup22.Text = "المخزون";
            // 
            // ribbonPageGroup14
            // 
            this.ribbonPageGroup14.ItemLinks.Add(this.btnProduct);
            this.ribbonPageGroup14.ItemLinks.Add(this.btnProductList);
            this.ribbonPageGroup14.ItemLinks.Add(this.barCategory);
            this.ribbonPageGroup14.Name = "ribbonPageGroup14";
            this.ribbonPageGroup14.Text = "المنتجات";
            // 
            // rbgProductAttributes
            // 
            this.rbgProductAttributes.ItemLinks.Add(this.btnProductAttribute);
            this.rbgProductAttributes.ItemLinks.Add(this.btnProductAttributesList);
            this.rbgProductAttributes.Name = "rbgProductAttributes";
            this.rbgProductAttributes.Text = "خصائص المنتجات";
            this.rbgProductAttributes.Visible = false;
            // 
            // ribbonPageGroup25
            // 
            this.ribbonPageGroup25.AllowTextClipping = false;
            this.ribbonPageGroup25.ItemLinks.Add(this.btnRPTActualStock);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnRPTProductsWithNoSales);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnRPTProductsPriceList);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnRPTProductMovement);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnRPTStockEvaluation);
            this.ribbonPageGroup25.ItemLinks.Add(this.btnRPTMoreProductsMovement);
            this.ribbonPageGroup25.Name = "ribbonPageGroup25";
            this.ribbonPageGroup25.Text = "التقارير";
            // 
            // ribbonPageمبيعات_مشتريات
            // 
            this.ribbonPageمبيعات_مشتريات.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbgPurchaseReturns,
            this.rbgSalesReturns,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPageمبيعات_مشتريات.Name = "ribbonPageمبيعات_مشتريات";
            this.ribbonPageمبيعات_مشتريات.Text = "مبيعات ومشتريات";
            this.ribbonPageمبيعات_مشتريات.Visible = false;
            // 
            // rbgPurchaseReturns
            // 
            this.rbgPurchaseReturns.AllowTextClipping = false;
            this.rbgPurchaseReturns.ItemLinks.Add(this.btnPurchaseReturn);
            this.rbgPurchaseReturns.ItemLinks.Add(this.btnPurchaseReturnList);
            this.rbgPurchaseReturns.Name = "rbgPurchaseReturns";
            this.rbgPurchaseReturns.ShowCaptionButton = false;
            this.rbgPurchaseReturns.Text = "مردودات المشتريات";
            this.rbgPurchaseReturns.Visible = false;
            // 
            // rbgSalesReturns
            // 
            this.rbgSalesReturns.AllowTextClipping = false;
            this.rbgSalesReturns.ItemLinks.Add(this.btnSalesInvoiceReturn);
            this.rbgSalesReturns.ItemLinks.Add(this.btnSalesInvoiceReturnList);
            this.rbgSalesReturns.Name = "rbgSalesReturns";
            this.rbgSalesReturns.ShowCaptionButton = false;
            this.rbgSalesReturns.Text = "مردودات المبيعات";
            this.rbgSalesReturns.Visible = false;
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.AllowTextClipping = false;
            this.ribbonPageGroup3.ItemLinks.Add(this.btnVendorList);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnNewVendor);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPurchaseOrderPrepare);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPurchaseOrder);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPurchase);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnPurchaseList);
            this.ribbonPageGroup3.ItemLinks.Add(this.BtnVendorProducts);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.ShowCaptionButton = false;
            this.ribbonPageGroup3.Text = "الموردون والمشتريات";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.AllowTextClipping = false;
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCustomerList);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnNewCustomer);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSalesInvoice);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSalesInvoiceList);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.ShowCaptionButton = false;
            this.ribbonPageGroup4.Text = "العملاء والمبيعات";
            // 
            // ribbonPageايرادات
            // 
            this.ribbonPageايرادات.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9,
            this.ribbonPageGroup10});
            this.ribbonPageايرادات.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageايرادات.Image")));
            this.ribbonPageايرادات.ImageAlign = DevExpress.Utils.HorzAlignment.Far;
            this.ribbonPageايرادات.Name = "ribbonPageايرادات";
            this.ribbonPageايرادات.Text = "أيرادات أخرى ومصروفات";
            this.ribbonPageايرادات.Visible = false;
            // 
            // ribbonPageGroup9
            // 
            this.ribbonPageGroup9.ItemLinks.Add(this.btnIncomeType);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnIncome);
            this.ribbonPageGroup9.ItemLinks.Add(this.btnIncomeList);
            this.ribbonPageGroup9.Name = "ribbonPageGroup9";
            this.ribbonPageGroup9.Text = "ايرادات";
            // 
            // ribbonPageGroup10
            // 
            this.ribbonPageGroup10.ItemLinks.Add(this.btnExpenseType);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnExpense);
            this.ribbonPageGroup10.ItemLinks.Add(this.btnExpenseList);
            this.ribbonPageGroup10.Name = "ribbonPageGroup10";
            this.ribbonPageGroup10.Text = "مصروفات";
            // 
            // ribbonPageالحسابات
            // 
            this.ribbonPageالحسابات.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroup19,
            this.ribbonPageGroup15,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ribbonPageالحسابات.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageالحسابات.Image")));
            this.ribbonPageالحسابات.ImageAlign = DevExpress.Utils.HorzAlignment.Far;
            this.ribbonPageالحسابات.Name = "ribbonPageالحسابات";
            this.ribbonPageالحسابات.Text = "الحسابات";
            this.ribbonPageالحسابات.Visible = false;
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.ItemLinks.Add(this.btnChartOfAccounts);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnFinancialYear);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnCurrency);
            this.ribbonPageGroup11.ItemLinks.Add(this.btnAccountIntegration);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "البيانات المرجعية";
            // 
            // ribbonPageGroup19
            // 
            this.ribbonPageGroup19.ItemLinks.Add(this.btnJournalEntry);
            this.ribbonPageGroup19.ItemLinks.Add(this.btnJournalEntryList);
            this.ribbonPageGroup19.ItemLinks.Add(this.btnAccountOpeningBalance);
            this.ribbonPageGroup19.Name = "ribbonPageGroup19";
            this.ribbonPageGroup19.Text = "العمليات على القيود";
            // 
            // ribbonPageGroup15
            // 
            this.ribbonPageGroup15.ItemLinks.Add(this.btnAccountsBalance);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnDailyGournal);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnTransaction);
            this.ribbonPageGroup15.ItemLinks.Add(this.btnDashBoard);
            this.ribbonPageGroup15.Name = "ribbonPageGroup15";
            this.ribbonPageGroup15.Text = "بحث";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.AllowTextClipping = false;
            this.ribbonPageGroup5.ItemLinks.Add(this.btnTransformation);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnTransformationList);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "التحويلات";
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnCash);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnBank);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "تقارير";
            // 
            // ribbonPageالاعدادات
            // 
            this.ribbonPageالاعدادات.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup18,
            this.ribbonPageGroup7,
            this.ribbonPageGroup24});
            this.ribbonPageالاعدادات.Name = "ribbonPageالاعدادات";
            this.ribbonPageالاعدادات.Text = "الاعدادات";
            this.ribbonPageالاعدادات.Visible = false;
            // 
            // ribbonPageGroup18
            // 
            this.ribbonPageGroup18.AllowTextClipping = false;
            this.ribbonPageGroup18.ItemLinks.Add(this.btnCompany);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnBranch);
            this.ribbonPageGroup18.ItemLinks.Add(this.btnStore);
            this.ribbonPageGroup18.Name = "ribbonPageGroup18";
            this.ribbonPageGroup18.ShowCaptionButton = false;
            this.ribbonPageGroup18.Text = "اعدادات الشركة";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.AllowTextClipping = false;
            this.ribbonPageGroup7.ItemLinks.Add(this.btnUsers);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "المستخدمين";
            // 
            // ribbonPageGroup24
            // 
            this.ribbonPageGroup24.AllowTextClipping = false;
            this.ribbonPageGroup24.ItemLinks.Add(this.btnReportDesigner);
            this.ribbonPageGroup24.Name = "ribbonPageGroup24";
            this.ribbonPageGroup24.Text = "التقارير";
            // 
            // ribbonPageالضمانات
            // 
            this.ribbonPageالضمانات.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPageالضمانات.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageالضمانات.Image")));
            this.ribbonPageالضمانات.Name = "ribbonPageالضمانات";
            this.ribbonPageالضمانات.Text = "الضمانات";
            this.ribbonPageالضمانات.Visible = false;
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnQueryProductsForWarrenty);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnWarrentyQuery);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "استعلام";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.AllowTextClipping = false;
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSendWarrentyToVendor);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ارسال الضمانات إلى المورد";
            // 
            // ribbonPageالموظفين
            // 
            this.ribbonPageالموظفين.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup26});
            this.ribbonPageالموظفين.Image = ((System.Drawing.Image)(resources.GetObject("ribbonPageالموظفين.Image")));
            this.ribbonPageالموظفين.Name = "ribbonPageالموظفين";
            this.ribbonPageالموظفين.Text = "الموظفين";
            this.ribbonPageالموظفين.Visible = false;
            // 
            // ribbonPageGroup26
            // 
            this.ribbonPageGroup26.ItemLinks.Add(this.btnEmployee);
            this.ribbonPageGroup26.Name = "ribbonPageGroup26";
            this.ribbonPageGroup26.Text = "الموظفين";
            // 
            // rpgReports
            // 
            this.rpgReports.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup17,
            this.ribbonPageGroup16,
            this.ribbonPageGroup21,
            this.ribbonPageGroup20});
            this.rpgReports.Image = ((System.Drawing.Image)(resources.GetObject("rpgReports.Image")));
            this.rpgReports.Name = "rpgReports";
            this.rpgReports.Text = "التقارير";
            this.rpgReports.Visible = false;
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.AllowTextClipping = false;
            this.ribbonPageGroup8.ItemLinks.Add(this.btnRPTActualStock);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnRPTProductsWithNoSales);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnRPTProductsPriceList);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnRPTProductMovement);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnRPTMoreProductsMovement);
            this.ribbonPageGroup8.ItemLinks.Add(this.btnRPTStockEvaluation);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "المخزون";
            // 
            // ribbonPageGroup17
            // 
            this.ribbonPageGroup17.AllowTextClipping = false;
            this.ribbonPageGroup17.ItemLinks.Add(this.btnRPTMoreProductsProfit);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnRPTIncomeStatement);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnRPTTrialBalance);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnRPTReceiptCash);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnAccountsBalance);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnRPTTransactions);
            this.ribbonPageGroup17.ItemLinks.Add(this.btnTransaction);
            this.ribbonPageGroup17.Name = "ribbonPageGroup17";
            this.ribbonPageGroup17.ShowCaptionButton = false;
            this.ribbonPageGroup17.Text = "الحسابات";
            // 
            // ribbonPageGroup16
            // 
            this.ribbonPageGroup16.AllowTextClipping = false;
            this.ribbonPageGroup16.ItemLinks.Add(this.btnRPTSales);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnRPTPurchases);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnRPTPurchaseOrders);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnRPTSalesReturn);
            this.ribbonPageGroup16.ItemLinks.Add(this.btnPRTPurchasesReturn);
            this.ribbonPageGroup16.Name = "ribbonPageGroup16";
            this.ribbonPageGroup16.Text = "الحركات";
            // 
            // ribbonPageGroup21
            // 
            this.ribbonPageGroup21.ItemLinks.Add(this.btnRPTVendorContactList);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnRPTVendorAccountStatement);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnRPTVendorMovement);
            this.ribbonPageGroup21.ItemLinks.Add(this.btnRPTVendorProducts);
            this.ribbonPageGroup21.Name = "ribbonPageGroup21";
            this.ribbonPageGroup21.Text = "الموردون";
            // 
            // ribbonPageGroup20
            // 
            this.ribbonPageGroup20.ItemLinks.Add(this.btnRPTCustomerContactList);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnPRTCustomerAccountStatement);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnRPTCustomerMovement);
            this.ribbonPageGroup20.ItemLinks.Add(this.btnRPTCustomerProducts);
            this.ribbonPageGroup20.Name = "ribbonPageGroup20";
            this.ribbonPageGroup20.Text = "العملاء";
            // 
            // ribbonPageFixData
            // 
            this.ribbonPageFixData.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup23});
            this.ribbonPageFixData.Name = "ribbonPageFixData";
            this.ribbonPageFixData.Text = "معالج البيانات";
            // 
            // ribbonPageGroup23
            // 
            this.ribbonPageGroup23.ItemLinks.Add(this.btnResetData);
            this.ribbonPageGroup23.Name = "ribbonPageGroup23";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 475);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1097, 31);
            // 
            // backstageViewTabItem9
            // 
            this.backstageViewTabItem9.Caption = "إنشاء نسخة احتياطية";
            this.backstageViewTabItem9.ContentControl = null;
            this.backstageViewTabItem9.Glyph = ((System.Drawing.Image)(resources.GetObject("backstageViewTabItem9.Glyph")));
            this.backstageViewTabItem9.Name = "backstageViewTabItem9";
            this.backstageViewTabItem9.Selected = false;
            // 
            // backstageViewClientControl1
            // 
            this.backstageViewClientControl1.Location = new System.Drawing.Point(0, 0);
            this.backstageViewClientControl1.Name = "backstageViewClientControl1";
            this.backstageViewClientControl1.Size = new System.Drawing.Size(150, 150);
            this.backstageViewClientControl1.TabIndex = 0;
            // 
            // backstageViewTabItem1
            // 
            this.backstageViewTabItem1.CaptionHorizontalAlignment = DevExpress.Utils.Drawing.ItemHorizontalAlignment.Center;
            this.backstageViewTabItem1.ContentControl = this.backstageViewClientControl1;
            this.backstageViewTabItem1.Name = "backstageViewTabItem1";
            this.backstageViewTabItem1.Selected = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.BackgroundImage = global::Advanced_JALDELIX.Properties.Resources.calculation;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.BVCDropdownMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 146);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1097, 329);
            this.panel1.TabIndex = 9;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.tbProductPrice);
            this.groupBox1.Controls.Add(this.tbProductCode);
            this.groupBox1.Controls.Add(this.tbProductName);
            this.groupBox1.Controls.Add(this.tbProductCodeSearch);
            this.groupBox1.Location = new System.Drawing.Point(894, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(200, 118);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "الاستعلام عن سعر صنف";
            // 
            // tbProductPrice
            // 
            this.tbProductPrice.Location = new System.Drawing.Point(6, 89);
            this.tbProductPrice.Name = "tbProductPrice";
            this.tbProductPrice.ReadOnly = true;
            this.tbProductPrice.Size = new System.Drawing.Size(185, 20);
            this.tbProductPrice.TabIndex = 0;
            this.tbProductPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbProductCode
            // 
            this.tbProductCode.Location = new System.Drawing.Point(6, 43);
            this.tbProductCode.Name = "tbProductCode";
            this.tbProductCode.ReadOnly = true;
            this.tbProductCode.Size = new System.Drawing.Size(185, 20);
            this.tbProductCode.TabIndex = 0;
            this.tbProductCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbProductName
            // 
            this.tbProductName.Location = new System.Drawing.Point(6, 66);
            this.tbProductName.Name = "tbProductName";
            this.tbProductName.ReadOnly = true;
            this.tbProductName.Size = new System.Drawing.Size(185, 20);
            this.tbProductName.TabIndex = 0;
            this.tbProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbProductCodeSearch
            // 
            this.tbProductCodeSearch.Location = new System.Drawing.Point(6, 20);
            this.tbProductCodeSearch.Name = "tbProductCodeSearch";
            this.tbProductCodeSearch.Size = new System.Drawing.Size(185, 20);
            this.tbProductCodeSearch.TabIndex = 0;
            this.tbProductCodeSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbProductCodeSearch_KeyDown);
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition1;
            // 
            // ribbonPageGroup13
            // 
            this.ribbonPageGroup13.ItemLinks.Add(this.btnProduct);
            this.ribbonPageGroup13.ItemLinks.Add(this.btnProductList);
            this.ribbonPageGroup13.ItemLinks.Add(this.barCategory);
            this.ribbonPageGroup13.Name = "ribbonPageGroup13";
            this.ribbonPageGroup13.Text = "المنتجات";
            // 
            // FRM_Main
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 506);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FRM_Main";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "برنامج الحسابات المتكامل ( النسخة المتقدمة )";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.FRM_Main_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BVCDropdownMenu)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }//InitializeComponent

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Ribbon.BackstageViewClientControl backstageViewClientControl1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem1;
        private DevExpress.XtraBars.Ribbon.BackstageViewTabItem backstageViewTabItem9;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageالرئيسية;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator1;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BVCbtnClose;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator3;
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BVCbtnRestore;
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BVCbtnBackup;
        private DevExpress.XtraBars.Ribbon.BackstageViewItemSeparator backstageViewItemSeparator2;
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BVCbtnLogout;
        private DevExpress.XtraBars.Ribbon.BackstageViewControl BVCDropdownMenu;
        private DevExpress.XtraBars.BarButtonItem btnTransformation;
        private DevExpress.XtraBars.BarButtonItem btnTransformationList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
        private DevExpress.XtraBars.BarButtonItem btnDepositwithdrawal;
        private DevExpress.XtraBars.BarButtonItem btnDepositwithdrawalList;
        private DevExpress.XtraBars.BarButtonItem btnIncomeType;
        private DevExpress.XtraBars.BarButtonItem btnIncome;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
        private DevExpress.XtraBars.BarButtonItem btnIncomeList;
        private DevExpress.XtraBars.BarButtonItem btnExpenseType;
        private DevExpress.XtraBars.BarButtonItem btnExpense;
        private DevExpress.XtraBars.BarButtonItem btnExpenseList;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageايرادات;
        private DevExpress.XtraBars.BarButtonItem btnChartOfAccounts;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup11;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageالحسابات;
        private DevExpress.XtraBars.BarButtonItem btnCash;
        private DevExpress.XtraBars.BarButtonItem btnBank;
        private DevExpress.XtraBars.BarButtonItem btnUsers;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
        private DevExpress.XtraBars.BarButtonItem btnActivate1;
        private DevExpress.XtraBars.BarButtonItem btnPurchaseReturn;
        private DevExpress.XtraBars.BarButtonItem btnSalesInvoiceReturn;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbgPurchaseReturns;
        private DevExpress.XtraBars.BarButtonItem btnPurchaseReturnList;
        private DevExpress.XtraBars.BarButtonItem btnSalesInvoiceReturnList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbgSalesReturns;
        private System.Windows.Forms.Panel panel1;
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnChangeLogin;
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem btnMenuAbout;
        public DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BVCbtnLogin;
        private DevExpress.XtraBars.BarButtonItem btnAccountDefault;
        private DevExpress.XtraBars.BarButtonItem btnPurchaseOrderPrepare;
        private DevExpress.XtraBars.BarButtonItem btnCompany;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup18;
        private DevExpress.XtraBars.BarButtonItem btnBranch;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageمبيعات_مشتريات;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageالاعدادات;
        public DevExpress.XtraBars.BarButtonItem btnCustomerList;
        public DevExpress.XtraBars.BarButtonItem btnSalesInvoice;
        public DevExpress.XtraBars.BarButtonItem btnNewCustomer;
        public DevExpress.XtraBars.BarButtonItem btnSalesInvoiceList;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupالرئيسية_العملاءوالمبيعات;
        public DevExpress.XtraBars.BarButtonItem btnReceiptIn;
        public DevExpress.XtraBars.BarButtonItem btnNewVendor;
        public DevExpress.XtraBars.BarButtonItem btnReceiptOut;
        public DevExpress.XtraBars.BarButtonItem btnVendorList;
        public DevExpress.XtraBars.BarButtonItem btnAccountsBalance;
        public DevExpress.XtraBars.BarButtonItem btnDailyGournal;
        public DevExpress.XtraBars.BarButtonItem btnTransaction;
        public DevExpress.XtraBars.BarButtonItem btnPurchase;
        public DevExpress.XtraBars.BarButtonItem btnProduct;
        public DevExpress.XtraBars.BarButtonItem btnProductList;
        public DevExpress.XtraBars.BarButtonItem btnPurchaseList;
        public DevExpress.XtraBars.BarButtonItem btnReceiptInList;
        public DevExpress.XtraBars.BarButtonItem btnReceiptOutList;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupالرئيسية_السندات;
        public DevExpress.XtraBars.BarButtonItem btnDashBoard;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupالرئيسية_بحث;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupالرئيسية_الموردون_والمشتريات;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupالرئيسية_المنتجات;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnQueryProductsForWarrenty;
        private DevExpress.XtraBars.BarButtonItem btnWarrentyQuery;
        private DevExpress.XtraBars.BarButtonItem btnSendWarrentyToVendor;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup15;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup16;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup17;
        private DevExpress.Utils.WorkspaceManager workspaceManager1;
        private DevExpress.XtraBars.BarButtonItem btnRPTActualStock;
        private DevExpress.XtraBars.BarButtonItem btnRPTMoreProductsMovement;
        private DevExpress.XtraBars.BarButtonItem btnRPTMoreProductsProfit;
        private DevExpress.XtraBars.BarButtonItem btnRPTReceiptCash;
        private DevExpress.XtraBars.BarButtonItem btnRPTIncomeStatement;
        private DevExpress.XtraBars.BarButtonItem btnRPTProductsWithNoSales;
        private DevExpress.XtraBars.BarButtonItem btnRPTProductsPriceList;
        private DevExpress.XtraBars.BarButtonItem btnRPTCustomerContactList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup20;
        private DevExpress.XtraBars.BarButtonItem btnRPTVendorContactList;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup21;
        private DevExpress.XtraBars.BarButtonItem btnPRTCustomerAccountStatement;
        private DevExpress.XtraBars.BarButtonItem btnRPTVendorAccountStatement;
        private DevExpress.XtraBars.BarButtonItem btnRPTCustomerMovement;
        private DevExpress.XtraBars.BarButtonItem btnRPTVendorMovement;
        private DevExpress.XtraBars.BarButtonItem btnRPTCustomerProducts;
        private DevExpress.XtraBars.BarButtonItem btnRPTVendorProducts;
        private DevExpress.XtraBars.BarButtonItem btnRPTSales;
        private DevExpress.XtraBars.BarButtonItem btnRPTPurchases;
        private DevExpress.XtraBars.BarButtonItem btnRPTPurchaseOrders;
        private DevExpress.XtraBars.BarButtonItem btnRPTSalesReturn;
        private DevExpress.XtraBars.BarButtonItem btnPRTPurchasesReturn;
        private DevExpress.XtraBars.BarButtonItem btnRPTTrialBalance;
        private DevExpress.XtraBars.BarButtonItem btnRPTTransactions;
        private DevExpress.XtraBars.BarButtonItem btnRPTProductMovement;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageالضمانات;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageالموظفين;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpgReports;
        private DevExpress.XtraBars.BarButtonItem btnStore;
        private DevExpress.XtraBars.BarButtonItem btnPurchaseOrder;
        private DevExpress.XtraBars.BarButtonItem btnRPTStockEvaluation;
        private DevExpress.XtraBars.BarButtonItem BtnVendorProducts;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbProductPrice;
        private System.Windows.Forms.TextBox tbProductCode;
        private System.Windows.Forms.TextBox tbProductName;
        private System.Windows.Forms.TextBox tbProductCodeSearch;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BtnSetting;
        private DevExpress.XtraBars.BarButtonItem btnAbout;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup12;
        private DevExpress.XtraBars.BarButtonItem btnFinancialYear;
        private DevExpress.XtraBars.BarButtonItem btnCurrency;
        private DevExpress.XtraBars.BarButtonItem btnJournalEntry;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup19;
        private DevExpress.XtraBars.BarButtonItem btnJournalEntryList;
        private DevExpress.XtraBars.BarButtonItem btnAccountIntegration;
        private DevExpress.XtraBars.BarButtonItem btnResetData;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnFirstStockTaking;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup22;
        private DevExpress.XtraBars.BarButtonItem btnAccountOpeningBalance;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup23;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageFixData;
        private DevExpress.XtraBars.Ribbon.BackstageViewButtonItem BtnLicenseAndConfigurations;
        private DevExpress.XtraBars.BarButtonItem barCategory;
        private DevExpress.XtraBars.BarButtonItem btnProductAttribute;
        private DevExpress.XtraBars.BarButtonItem btnProductAttributesList;
        public DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageالمخازن;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup14;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup13;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup25;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbgProductAttributes;
        private DevExpress.XtraBars.BarButtonItem btnReportDesigner;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup24;
        private DevExpress.XtraBars.BarButtonItem btnEmployee;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup26;
    }
}
