namespace Advanced_JALDELIX.View
{
    partial class FRM_User
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( FRM_User ) );
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController( this.components );
            this.barManager1 = new DevExpress.XtraBars.BarManager( this.components );
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.tbId = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.dgvUsers = new System.Windows.Forms.DataGridView();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.lblPosition = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.btnSaveAndNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnUserLogin = new DevExpress.XtraBars.BarLargeButtonItem();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.tabs = new System.Windows.Forms.TabControl();
            this.tabUser = new System.Windows.Forms.TabPage();
            this.tabSalesPermissions = new System.Windows.Forms.TabPage();
            this.gbCustomer = new System.Windows.Forms.GroupBox();
            this.CustomerDelete = new System.Windows.Forms.CheckBox();
            this.CustomerEdit = new System.Windows.Forms.CheckBox();
            this.CustomerNew = new System.Windows.Forms.CheckBox();
            this.CustomerView = new System.Windows.Forms.CheckBox();
            this.gbVendor = new System.Windows.Forms.GroupBox();
            this.VendorDelete = new System.Windows.Forms.CheckBox();
            this.VendorEdit = new System.Windows.Forms.CheckBox();
            this.VendorNew = new System.Windows.Forms.CheckBox();
            this.VendorView = new System.Windows.Forms.CheckBox();
            this.gbSalesInvoice = new System.Windows.Forms.GroupBox();
            this.SalesInvoiceDelete = new System.Windows.Forms.CheckBox();
            this.SalesInvoiceEdit = new System.Windows.Forms.CheckBox();
            this.SalesInvoiceNew = new System.Windows.Forms.CheckBox();
            this.SalesInvoiceView = new System.Windows.Forms.CheckBox();
            this.gbProduct = new System.Windows.Forms.GroupBox();
            this.ProductDelete = new System.Windows.Forms.CheckBox();
            this.ProductEdit = new System.Windows.Forms.CheckBox();
            this.ProductNew = new System.Windows.Forms.CheckBox();
            this.ProductView = new System.Windows.Forms.CheckBox();
            this.gbPurchase = new System.Windows.Forms.GroupBox();
            this.PurchaseDelete = new System.Windows.Forms.CheckBox();
            this.PurchaseEdit = new System.Windows.Forms.CheckBox();
            this.PurchaseNew = new System.Windows.Forms.CheckBox();
            this.PurchaseView = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ReportPurchaseOrder = new System.Windows.Forms.CheckBox();
            this.ReportSalesReturn = new System.Windows.Forms.CheckBox();
            this.ReportPurchaseReturn = new System.Windows.Forms.CheckBox();
            this.ReportPurchase = new System.Windows.Forms.CheckBox();
            this.ReportSales = new System.Windows.Forms.CheckBox();
            this.ReportMostSoldProducts = new System.Windows.Forms.CheckBox();
            this.ReportTransactions = new System.Windows.Forms.CheckBox();
            this.ReportMoreProductsProfit = new System.Windows.Forms.CheckBox();
            this.ReportStockEvaluation = new System.Windows.Forms.CheckBox();
            this.ReportProductMovement = new System.Windows.Forms.CheckBox();
            this.ReportProductsPriceList = new System.Windows.Forms.CheckBox();
            this.ReportProductsWithNoSales = new System.Windows.Forms.CheckBox();
            this.ReportActualStock = new System.Windows.Forms.CheckBox();
            this.tabAccountsPermissions = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ReportAccountsBalance = new System.Windows.Forms.CheckBox();
            this.ReportReceiptCash = new System.Windows.Forms.CheckBox();
            this.ReportTrialBalance = new System.Windows.Forms.CheckBox();
            this.ReportIncomeStatement = new System.Windows.Forms.CheckBox();
            this.gbBankOut = new System.Windows.Forms.GroupBox();
            this.BankOutDelete = new System.Windows.Forms.CheckBox();
            this.BankOutEdit = new System.Windows.Forms.CheckBox();
            this.BankOutNew = new System.Windows.Forms.CheckBox();
            this.BankOutView = new System.Windows.Forms.CheckBox();
            this.gbReceiptIn = new System.Windows.Forms.GroupBox();
            this.ReceiptInDelete = new System.Windows.Forms.CheckBox();
            this.ReceiptInEdit = new System.Windows.Forms.CheckBox();
            this.ReceiptInNew = new System.Windows.Forms.CheckBox();
            this.ReceiptInView = new System.Windows.Forms.CheckBox();
            this.gbReceiptOut = new System.Windows.Forms.GroupBox();
            this.ReceiptOutDelete = new System.Windows.Forms.CheckBox();
            this.ReceiptOutEdit = new System.Windows.Forms.CheckBox();
            this.ReceiptOutNew = new System.Windows.Forms.CheckBox();
            this.ReceiptOutView = new System.Windows.Forms.CheckBox();
            this.gbBankIn = new System.Windows.Forms.GroupBox();
            this.BankInDelete = new System.Windows.Forms.CheckBox();
            this.BankInEdit = new System.Windows.Forms.CheckBox();
            this.BankInNew = new System.Windows.Forms.CheckBox();
            this.BankInView = new System.Windows.Forms.CheckBox();
            this.tabGeneralPermissions = new System.Windows.Forms.TabPage();
            this.gbMenu = new System.Windows.Forms.GroupBox();
            this.MenuReports = new System.Windows.Forms.CheckBox();
            this.MenuWarrenty = new System.Windows.Forms.CheckBox();
            this.MenuSetting = new System.Windows.Forms.CheckBox();
            this.MenuIncomeExpense = new System.Windows.Forms.CheckBox();
            this.MenuAccounts = new System.Windows.Forms.CheckBox();
            this.MenuPurchaseSale = new System.Windows.Forms.CheckBox();
            this.MenuMain = new System.Windows.Forms.CheckBox();
            this.MenuStock = new System.Windows.Forms.CheckBox();
            this.MenuEmployee = new System.Windows.Forms.CheckBox();
            this.gbServices = new System.Windows.Forms.GroupBox();
            this.dbRestore = new System.Windows.Forms.CheckBox();
            this.dbBackUp = new System.Windows.Forms.CheckBox();
            this.btnAddRoleGroup = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteRoleGroup = new DevExpress.XtraEditors.SimpleButton();
            this.cbRolesGroup = new System.Windows.Forms.ComboBox();
            this.cbSelectAllRoles = new System.Windows.Forms.CheckBox();
            this.tbRoleGroupName = new System.Windows.Forms.TextBox();
            ( (System.ComponentModel.ISupportInitialize)( this.barAndDockingController1 ) ).BeginInit();
            ( (System.ComponentModel.ISupportInitialize)( this.barManager1 ) ).BeginInit();
            this.groupBox3.SuspendLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvUsers ) ).BeginInit();
            this.tabs.SuspendLayout();
            this.tabUser.SuspendLayout();
            this.tabSalesPermissions.SuspendLayout();
            this.gbCustomer.SuspendLayout();
            this.gbVendor.SuspendLayout();
            this.gbSalesInvoice.SuspendLayout();
            this.gbProduct.SuspendLayout();
            this.gbPurchase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabAccountsPermissions.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbBankOut.SuspendLayout();
            this.gbReceiptIn.SuspendLayout();
            this.gbReceiptOut.SuspendLayout();
            this.gbBankIn.SuspendLayout();
            this.tabGeneralPermissions.SuspendLayout();
            this.gbMenu.SuspendLayout();
            this.gbServices.SuspendLayout();
            this.SuspendLayout();
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = "WindowsXP";
            this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size( 16, 16 );
            this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size( 32, 32 );
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange( new DevExpress.XtraBars.Bar[] {
            this.bar2} );
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add( this.barDockControlTop );
            this.barManager1.DockControls.Add( this.barDockControlBottom );
            this.barManager1.DockControls.Add( this.barDockControlLeft );
            this.barManager1.DockControls.Add( this.barDockControlRight );
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange( new DevExpress.XtraBars.BarItem[] {
            this.btnClose,
            this.btnSave,
            this.btnNew,
            this.btnDelete,
            this.btnSaveAndNew,
            this.btnUserLogin} );
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 15;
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
            this.bar2.LinksPersistInfo.AddRange( new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo( this.btnClose ),
            new DevExpress.XtraBars.LinkPersistInfo( this.btnNew ),
            new DevExpress.XtraBars.LinkPersistInfo( this.btnSave ),
            new DevExpress.XtraBars.LinkPersistInfo( this.btnSaveAndNew ),
            new DevExpress.XtraBars.LinkPersistInfo( this.btnDelete ),
            new DevExpress.XtraBars.LinkPersistInfo( this.btnUserLogin )} );
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnClose
            // 
            this.btnClose.Caption = "إغلاق";
            this.btnClose.Glyph = ( (System.Drawing.Image)( resources.GetObject( "btnClose.Glyph" ) ) );
            this.btnClose.Id = 6;
            this.btnClose.LargeGlyph = ( (System.Drawing.Image)( resources.GetObject( "btnClose.LargeGlyph" ) ) );
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnClose_ItemClick );
            // 
            // btnNew
            // 
            this.btnNew.Caption = "جديد";
            this.btnNew.Glyph = ( (System.Drawing.Image)( resources.GetObject( "btnNew.Glyph" ) ) );
            this.btnNew.Id = 8;
            this.btnNew.LargeGlyph = ( (System.Drawing.Image)( resources.GetObject( "btnNew.LargeGlyph" ) ) );
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnNew_ItemClick );
            // 
            // btnSave
            // 
            this.btnSave.Caption = "حفظ";
            this.btnSave.Glyph = ( (System.Drawing.Image)( resources.GetObject( "btnSave.Glyph" ) ) );
            this.btnSave.Id = 7;
            this.btnSave.LargeGlyph = ( (System.Drawing.Image)( resources.GetObject( "btnSave.LargeGlyph" ) ) );
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnSave_ItemClick );
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "حذف";
            this.btnDelete.Glyph = ( (System.Drawing.Image)( resources.GetObject( "btnDelete.Glyph" ) ) );
            this.btnDelete.Id = 10;
            this.btnDelete.LargeGlyph = ( (System.Drawing.Image)( resources.GetObject( "btnDelete.LargeGlyph" ) ) );
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnDelete_ItemClick );
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point( 0, 0 );
            this.barDockControlTop.Size = new System.Drawing.Size( 794, 60 );
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point( 0, 466 );
            this.barDockControlBottom.Size = new System.Drawing.Size( 794, 0 );
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point( 0, 60 );
            this.barDockControlLeft.Size = new System.Drawing.Size( 0, 406 );
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point( 794, 60 );
            this.barDockControlRight.Size = new System.Drawing.Size( 0, 406 );
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = -1;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // tbId
            // 
            this.tbId.Cursor = System.Windows.Forms.Cursors.No;
            this.tbId.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbId.Location = new System.Drawing.Point( 163, 38 );
            this.tbId.Name = "tbId";
            this.tbId.ReadOnly = true;
            this.tbId.Size = new System.Drawing.Size( 297, 20 );
            this.tbId.TabIndex = 7;
            this.tbId.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label1.Location = new System.Drawing.Point( 466, 42 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 60, 13 );
            this.label1.TabIndex = 10;
            this.label1.Text = "رقم السجل";
            // 
            // btnFirst
            // 
            this.btnFirst.Image = ( (System.Drawing.Image)( resources.GetObject( "btnFirst.Image" ) ) );
            this.btnFirst.Location = new System.Drawing.Point( 162, 66 );
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size( 24, 24 );
            this.btnFirst.TabIndex = 13;
            this.btnFirst.Click += new System.EventHandler( this.btnFirst_Click );
            // 
            // btnPrevious
            // 
            this.btnPrevious.Image = ( (System.Drawing.Image)( resources.GetObject( "btnPrevious.Image" ) ) );
            this.btnPrevious.Location = new System.Drawing.Point( 138, 66 );
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size( 24, 24 );
            this.btnPrevious.TabIndex = 13;
            this.btnPrevious.Click += new System.EventHandler( this.btnPrevious_Click );
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add( this.btnClear );
            this.groupBox3.Controls.Add( this.tbFilter );
            this.groupBox3.Controls.Add( this.dgvUsers );
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Right;
            this.groupBox3.Location = new System.Drawing.Point( 558, 60 );
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size( 236, 406 );
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = " قائمة المستخدمين  ";
            // 
            // btnClear
            // 
            this.btnClear.Image = ( (System.Drawing.Image)( resources.GetObject( "btnClear.Image" ) ) );
            this.btnClear.Location = new System.Drawing.Point( 4, 20 );
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size( 24, 24 );
            this.btnClear.TabIndex = 61;
            this.btnClear.Click += new System.EventHandler( this.btnClear_Click );
            // 
            // tbFilter
            // 
            this.tbFilter.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbFilter.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbFilter.Location = new System.Drawing.Point( 31, 20 );
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbFilter.Size = new System.Drawing.Size( 202, 24 );
            this.tbFilter.TabIndex = 2;
            this.tbFilter.KeyUp += new System.Windows.Forms.KeyEventHandler( this.tbFilter_KeyUp );
            // 
            // dgvUsers
            // 
            this.dgvUsers.AllowUserToAddRows = false;
            this.dgvUsers.AllowUserToDeleteRows = false;
            this.dgvUsers.AllowUserToOrderColumns = true;
            this.dgvUsers.AllowUserToResizeRows = false;
            this.dgvUsers.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvUsers.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dgvUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvUsers.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvUsers.Location = new System.Drawing.Point( 3, 50 );
            this.dgvUsers.Name = "dgvUsers";
            this.dgvUsers.ReadOnly = true;
            this.dgvUsers.RowHeadersVisible = false;
            this.dgvUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsers.Size = new System.Drawing.Size( 230, 353 );
            this.dgvUsers.TabIndex = 0;
            this.dgvUsers.DoubleClick += new System.EventHandler( this.dgvUsers_DoubleClick );
            // 
            // btnLast
            // 
            this.btnLast.Image = ( (System.Drawing.Image)( resources.GetObject( "btnLast.Image" ) ) );
            this.btnLast.Location = new System.Drawing.Point( 11, 66 );
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size( 24, 24 );
            this.btnLast.TabIndex = 44;
            this.btnLast.Click += new System.EventHandler( this.btnLast_Click );
            // 
            // btnNext
            // 
            this.btnNext.Image = ( (System.Drawing.Image)( resources.GetObject( "btnNext.Image" ) ) );
            this.btnNext.Location = new System.Drawing.Point( 35, 66 );
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size( 24, 24 );
            this.btnNext.TabIndex = 45;
            this.btnNext.Click += new System.EventHandler( this.btnNext_Click );
            // 
            // lblPosition
            // 
            this.lblPosition.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.lblPosition.Location = new System.Drawing.Point( 61, 68 );
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size( 75, 20 );
            this.lblPosition.TabIndex = 46;
            this.lblPosition.Text = "0 / 0";
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbName
            // 
            this.tbName.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbName.Location = new System.Drawing.Point( 162, 61 );
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size( 298, 20 );
            this.tbName.TabIndex = 0;
            this.tbName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font( "Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.label62.Location = new System.Drawing.Point( 466, 65 );
            this.label62.Name = "label62";
            this.label62.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label62.Size = new System.Drawing.Size( 36, 13 );
            this.label62.TabIndex = 123;
            this.label62.Text = "الاسم";
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Caption = "حفظ و جديد";
            this.btnSaveAndNew.Glyph = ( (System.Drawing.Image)( resources.GetObject( "btnSaveAndNew.Glyph" ) ) );
            this.btnSaveAndNew.Id = 11;
            this.btnSaveAndNew.LargeGlyph = ( (System.Drawing.Image)( resources.GetObject( "btnSaveAndNew.LargeGlyph" ) ) );
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnSaveAndNew_ItemClick );
            // 
            // btnUserLogin
            // 
            this.btnUserLogin.Caption = "إعادة تعيين كلمة المرور";
            this.btnUserLogin.Glyph = ( (System.Drawing.Image)( resources.GetObject( "btnUserLogin.Glyph" ) ) );
            this.btnUserLogin.Id = 14;
            this.btnUserLogin.LargeGlyph = ( (System.Drawing.Image)( resources.GetObject( "btnUserLogin.LargeGlyph" ) ) );
            this.btnUserLogin.Name = "btnUserLogin";
            this.btnUserLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler( this.btnUserLogin_ItemClick );
            // 
            // chIsActive
            // 
            this.chIsActive.AutoSize = true;
            this.chIsActive.Location = new System.Drawing.Point( 411, 15 );
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chIsActive.Size = new System.Drawing.Size( 49, 17 );
            this.chIsActive.TabIndex = 133;
            this.chIsActive.Text = "نشط";
            this.chIsActive.UseVisualStyleBackColor = true;
            // 
            // tabs
            // 
            this.tabs.Controls.Add( this.tabUser );
            this.tabs.Controls.Add( this.tabGeneralPermissions );
            this.tabs.Controls.Add( this.tabSalesPermissions );
            this.tabs.Controls.Add( this.tabAccountsPermissions );
            this.tabs.Location = new System.Drawing.Point( 7, 164 );
            this.tabs.Name = "tabs";
            this.tabs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabs.RightToLeftLayout = true;
            this.tabs.SelectedIndex = 0;
            this.tabs.Size = new System.Drawing.Size( 547, 296 );
            this.tabs.TabIndex = 138;
            // 
            // tabUser
            // 
            this.tabUser.Controls.Add( this.tbId );
            this.tabUser.Controls.Add( this.chIsActive );
            this.tabUser.Controls.Add( this.label1 );
            this.tabUser.Controls.Add( this.label62 );
            this.tabUser.Controls.Add( this.tbName );
            this.tabUser.Location = new System.Drawing.Point( 4, 22 );
            this.tabUser.Name = "tabUser";
            this.tabUser.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabUser.Size = new System.Drawing.Size( 539, 270 );
            this.tabUser.TabIndex = 0;
            this.tabUser.Text = "المستخدم";
            this.tabUser.UseVisualStyleBackColor = true;
            // 
            // tabSalesPermissions
            // 
            this.tabSalesPermissions.Controls.Add( this.gbCustomer );
            this.tabSalesPermissions.Controls.Add( this.gbVendor );
            this.tabSalesPermissions.Controls.Add( this.gbSalesInvoice );
            this.tabSalesPermissions.Controls.Add( this.gbProduct );
            this.tabSalesPermissions.Controls.Add( this.gbPurchase );
            this.tabSalesPermissions.Controls.Add( this.groupBox1 );
            this.tabSalesPermissions.Location = new System.Drawing.Point( 4, 22 );
            this.tabSalesPermissions.Name = "tabSalesPermissions";
            this.tabSalesPermissions.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabSalesPermissions.Size = new System.Drawing.Size( 539, 270 );
            this.tabSalesPermissions.TabIndex = 1;
            this.tabSalesPermissions.Text = "صلاحيات موديول المبيعات";
            this.tabSalesPermissions.UseVisualStyleBackColor = true;
            // 
            // gbCustomer
            // 
            this.gbCustomer.Controls.Add( this.CustomerDelete );
            this.gbCustomer.Controls.Add( this.CustomerEdit );
            this.gbCustomer.Controls.Add( this.CustomerNew );
            this.gbCustomer.Controls.Add( this.CustomerView );
            this.gbCustomer.Location = new System.Drawing.Point( 432, 10 );
            this.gbCustomer.Name = "gbCustomer";
            this.gbCustomer.Size = new System.Drawing.Size( 96, 115 );
            this.gbCustomer.TabIndex = 3;
            this.gbCustomer.TabStop = false;
            this.gbCustomer.Text = " العملاء ";
            // 
            // CustomerDelete
            // 
            this.CustomerDelete.AutoSize = true;
            this.CustomerDelete.Location = new System.Drawing.Point( 33, 88 );
            this.CustomerDelete.Name = "CustomerDelete";
            this.CustomerDelete.Size = new System.Drawing.Size( 49, 17 );
            this.CustomerDelete.TabIndex = 0;
            this.CustomerDelete.Text = "حذف";
            this.CustomerDelete.UseVisualStyleBackColor = true;
            // 
            // CustomerEdit
            // 
            this.CustomerEdit.AutoSize = true;
            this.CustomerEdit.Location = new System.Drawing.Point( 30, 65 );
            this.CustomerEdit.Name = "CustomerEdit";
            this.CustomerEdit.Size = new System.Drawing.Size( 52, 17 );
            this.CustomerEdit.TabIndex = 0;
            this.CustomerEdit.Text = "تعديل";
            this.CustomerEdit.UseVisualStyleBackColor = true;
            // 
            // CustomerNew
            // 
            this.CustomerNew.AutoSize = true;
            this.CustomerNew.Location = new System.Drawing.Point( 34, 42 );
            this.CustomerNew.Name = "CustomerNew";
            this.CustomerNew.Size = new System.Drawing.Size( 48, 17 );
            this.CustomerNew.TabIndex = 0;
            this.CustomerNew.Text = "جديد";
            this.CustomerNew.UseVisualStyleBackColor = true;
            // 
            // CustomerView
            // 
            this.CustomerView.AutoSize = true;
            this.CustomerView.Location = new System.Drawing.Point( 11, 19 );
            this.CustomerView.Name = "CustomerView";
            this.CustomerView.Size = new System.Drawing.Size( 71, 17 );
            this.CustomerView.TabIndex = 0;
            this.CustomerView.Text = "استعراض";
            this.CustomerView.UseVisualStyleBackColor = true;
            // 
            // gbVendor
            // 
            this.gbVendor.Controls.Add( this.VendorDelete );
            this.gbVendor.Controls.Add( this.VendorEdit );
            this.gbVendor.Controls.Add( this.VendorNew );
            this.gbVendor.Controls.Add( this.VendorView );
            this.gbVendor.Location = new System.Drawing.Point( 330, 10 );
            this.gbVendor.Name = "gbVendor";
            this.gbVendor.Size = new System.Drawing.Size( 96, 115 );
            this.gbVendor.TabIndex = 4;
            this.gbVendor.TabStop = false;
            this.gbVendor.Text = " الموردين ";
            // 
            // VendorDelete
            // 
            this.VendorDelete.AutoSize = true;
            this.VendorDelete.Location = new System.Drawing.Point( 33, 88 );
            this.VendorDelete.Name = "VendorDelete";
            this.VendorDelete.Size = new System.Drawing.Size( 49, 17 );
            this.VendorDelete.TabIndex = 0;
            this.VendorDelete.Text = "حذف";
            this.VendorDelete.UseVisualStyleBackColor = true;
            // 
            // VendorEdit
            // 
            this.VendorEdit.AutoSize = true;
            this.VendorEdit.Location = new System.Drawing.Point( 30, 65 );
            this.VendorEdit.Name = "VendorEdit";
            this.VendorEdit.Size = new System.Drawing.Size( 52, 17 );
            this.VendorEdit.TabIndex = 0;
            this.VendorEdit.Text = "تعديل";
            this.VendorEdit.UseVisualStyleBackColor = true;
            // 
            // VendorNew
            // 
            this.VendorNew.AutoSize = true;
            this.VendorNew.Location = new System.Drawing.Point( 34, 42 );
            this.VendorNew.Name = "VendorNew";
            this.VendorNew.Size = new System.Drawing.Size( 48, 17 );
            this.VendorNew.TabIndex = 0;
            this.VendorNew.Text = "جديد";
            this.VendorNew.UseVisualStyleBackColor = true;
            // 
            // VendorView
            // 
            this.VendorView.AutoSize = true;
            this.VendorView.Location = new System.Drawing.Point( 11, 19 );
            this.VendorView.Name = "VendorView";
            this.VendorView.Size = new System.Drawing.Size( 71, 17 );
            this.VendorView.TabIndex = 0;
            this.VendorView.Text = "استعراض";
            this.VendorView.UseVisualStyleBackColor = true;
            // 
            // gbSalesInvoice
            // 
            this.gbSalesInvoice.Controls.Add( this.SalesInvoiceDelete );
            this.gbSalesInvoice.Controls.Add( this.SalesInvoiceEdit );
            this.gbSalesInvoice.Controls.Add( this.SalesInvoiceNew );
            this.gbSalesInvoice.Controls.Add( this.SalesInvoiceView );
            this.gbSalesInvoice.Location = new System.Drawing.Point( 126, 9 );
            this.gbSalesInvoice.Name = "gbSalesInvoice";
            this.gbSalesInvoice.Size = new System.Drawing.Size( 96, 115 );
            this.gbSalesInvoice.TabIndex = 5;
            this.gbSalesInvoice.TabStop = false;
            this.gbSalesInvoice.Text = " فواتير المبيعات ";
            // 
            // SalesInvoiceDelete
            // 
            this.SalesInvoiceDelete.AutoSize = true;
            this.SalesInvoiceDelete.Location = new System.Drawing.Point( 33, 88 );
            this.SalesInvoiceDelete.Name = "SalesInvoiceDelete";
            this.SalesInvoiceDelete.Size = new System.Drawing.Size( 49, 17 );
            this.SalesInvoiceDelete.TabIndex = 0;
            this.SalesInvoiceDelete.Text = "حذف";
            this.SalesInvoiceDelete.UseVisualStyleBackColor = true;
            // 
            // SalesInvoiceEdit
            // 
            this.SalesInvoiceEdit.AutoSize = true;
            this.SalesInvoiceEdit.Location = new System.Drawing.Point( 30, 65 );
            this.SalesInvoiceEdit.Name = "SalesInvoiceEdit";
            this.SalesInvoiceEdit.Size = new System.Drawing.Size( 52, 17 );
            this.SalesInvoiceEdit.TabIndex = 0;
            this.SalesInvoiceEdit.Text = "تعديل";
            this.SalesInvoiceEdit.UseVisualStyleBackColor = true;
            // 
            // SalesInvoiceNew
            // 
            this.SalesInvoiceNew.AutoSize = true;
            this.SalesInvoiceNew.Location = new System.Drawing.Point( 34, 42 );
            this.SalesInvoiceNew.Name = "SalesInvoiceNew";
            this.SalesInvoiceNew.Size = new System.Drawing.Size( 48, 17 );
            this.SalesInvoiceNew.TabIndex = 0;
            this.SalesInvoiceNew.Text = "جديد";
            this.SalesInvoiceNew.UseVisualStyleBackColor = true;
            // 
            // SalesInvoiceView
            // 
            this.SalesInvoiceView.AutoSize = true;
            this.SalesInvoiceView.Location = new System.Drawing.Point( 11, 19 );
            this.SalesInvoiceView.Name = "SalesInvoiceView";
            this.SalesInvoiceView.Size = new System.Drawing.Size( 71, 17 );
            this.SalesInvoiceView.TabIndex = 0;
            this.SalesInvoiceView.Text = "استعراض";
            this.SalesInvoiceView.UseVisualStyleBackColor = true;
            // 
            // gbProduct
            // 
            this.gbProduct.Controls.Add( this.ProductDelete );
            this.gbProduct.Controls.Add( this.ProductEdit );
            this.gbProduct.Controls.Add( this.ProductNew );
            this.gbProduct.Controls.Add( this.ProductView );
            this.gbProduct.Location = new System.Drawing.Point( 228, 10 );
            this.gbProduct.Name = "gbProduct";
            this.gbProduct.Size = new System.Drawing.Size( 96, 115 );
            this.gbProduct.TabIndex = 6;
            this.gbProduct.TabStop = false;
            this.gbProduct.Text = " المنتجات ";
            // 
            // ProductDelete
            // 
            this.ProductDelete.AutoSize = true;
            this.ProductDelete.Location = new System.Drawing.Point( 33, 88 );
            this.ProductDelete.Name = "ProductDelete";
            this.ProductDelete.Size = new System.Drawing.Size( 49, 17 );
            this.ProductDelete.TabIndex = 0;
            this.ProductDelete.Text = "حذف";
            this.ProductDelete.UseVisualStyleBackColor = true;
            // 
            // ProductEdit
            // 
            this.ProductEdit.AutoSize = true;
            this.ProductEdit.Location = new System.Drawing.Point( 30, 65 );
            this.ProductEdit.Name = "ProductEdit";
            this.ProductEdit.Size = new System.Drawing.Size( 52, 17 );
            this.ProductEdit.TabIndex = 0;
            this.ProductEdit.Text = "تعديل";
            this.ProductEdit.UseVisualStyleBackColor = true;
            // 
            // ProductNew
            // 
            this.ProductNew.AutoSize = true;
            this.ProductNew.Location = new System.Drawing.Point( 34, 42 );
            this.ProductNew.Name = "ProductNew";
            this.ProductNew.Size = new System.Drawing.Size( 48, 17 );
            this.ProductNew.TabIndex = 0;
            this.ProductNew.Text = "جديد";
            this.ProductNew.UseVisualStyleBackColor = true;
            // 
            // ProductView
            // 
            this.ProductView.AutoSize = true;
            this.ProductView.Location = new System.Drawing.Point( 11, 19 );
            this.ProductView.Name = "ProductView";
            this.ProductView.Size = new System.Drawing.Size( 71, 17 );
            this.ProductView.TabIndex = 0;
            this.ProductView.Text = "استعراض";
            this.ProductView.UseVisualStyleBackColor = true;
            // 
            // gbPurchase
            // 
            this.gbPurchase.Controls.Add( this.PurchaseDelete );
            this.gbPurchase.Controls.Add( this.PurchaseEdit );
            this.gbPurchase.Controls.Add( this.PurchaseNew );
            this.gbPurchase.Controls.Add( this.PurchaseView );
            this.gbPurchase.Location = new System.Drawing.Point( 10, 10 );
            this.gbPurchase.Name = "gbPurchase";
            this.gbPurchase.Size = new System.Drawing.Size( 110, 115 );
            this.gbPurchase.TabIndex = 11;
            this.gbPurchase.TabStop = false;
            this.gbPurchase.Text = " فواتير المشتريات ";
            // 
            // PurchaseDelete
            // 
            this.PurchaseDelete.AutoSize = true;
            this.PurchaseDelete.Location = new System.Drawing.Point( 33, 88 );
            this.PurchaseDelete.Name = "PurchaseDelete";
            this.PurchaseDelete.Size = new System.Drawing.Size( 49, 17 );
            this.PurchaseDelete.TabIndex = 0;
            this.PurchaseDelete.Text = "حذف";
            this.PurchaseDelete.UseVisualStyleBackColor = true;
            // 
            // PurchaseEdit
            // 
            this.PurchaseEdit.AutoSize = true;
            this.PurchaseEdit.Location = new System.Drawing.Point( 30, 65 );
            this.PurchaseEdit.Name = "PurchaseEdit";
            this.PurchaseEdit.Size = new System.Drawing.Size( 52, 17 );
            this.PurchaseEdit.TabIndex = 0;
            this.PurchaseEdit.Text = "تعديل";
            this.PurchaseEdit.UseVisualStyleBackColor = true;
            // 
            // PurchaseNew
            // 
            this.PurchaseNew.AutoSize = true;
            this.PurchaseNew.Location = new System.Drawing.Point( 34, 42 );
            this.PurchaseNew.Name = "PurchaseNew";
            this.PurchaseNew.Size = new System.Drawing.Size( 48, 17 );
            this.PurchaseNew.TabIndex = 0;
            this.PurchaseNew.Text = "جديد";
            this.PurchaseNew.UseVisualStyleBackColor = true;
            // 
            // PurchaseView
            // 
            this.PurchaseView.AutoSize = true;
            this.PurchaseView.Location = new System.Drawing.Point( 11, 19 );
            this.PurchaseView.Name = "PurchaseView";
            this.PurchaseView.Size = new System.Drawing.Size( 71, 17 );
            this.PurchaseView.TabIndex = 0;
            this.PurchaseView.Text = "استعراض";
            this.PurchaseView.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add( this.ReportPurchaseOrder );
            this.groupBox1.Controls.Add( this.ReportSalesReturn );
            this.groupBox1.Controls.Add( this.ReportPurchaseReturn );
            this.groupBox1.Controls.Add( this.ReportPurchase );
            this.groupBox1.Controls.Add( this.ReportSales );
            this.groupBox1.Controls.Add( this.ReportMostSoldProducts );
            this.groupBox1.Controls.Add( this.ReportTransactions );
            this.groupBox1.Controls.Add( this.ReportMoreProductsProfit );
            this.groupBox1.Controls.Add( this.ReportStockEvaluation );
            this.groupBox1.Controls.Add( this.ReportProductMovement );
            this.groupBox1.Controls.Add( this.ReportProductsPriceList );
            this.groupBox1.Controls.Add( this.ReportProductsWithNoSales );
            this.groupBox1.Controls.Add( this.ReportActualStock );
            this.groupBox1.Location = new System.Drawing.Point( 10, 130 );
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size( 518, 134 );
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "التقارير";
            // 
            // ReportPurchaseOrder
            // 
            this.ReportPurchaseOrder.AutoSize = true;
            this.ReportPurchaseOrder.Location = new System.Drawing.Point( 242, 18 );
            this.ReportPurchaseOrder.Name = "ReportPurchaseOrder";
            this.ReportPurchaseOrder.Size = new System.Drawing.Size( 106, 17 );
            this.ReportPurchaseOrder.TabIndex = 0;
            this.ReportPurchaseOrder.Text = "تقرير أوامر الشراء";
            this.ReportPurchaseOrder.UseVisualStyleBackColor = true;
            // 
            // ReportSalesReturn
            // 
            this.ReportSalesReturn.AutoSize = true;
            this.ReportSalesReturn.Location = new System.Drawing.Point( 373, 86 );
            this.ReportSalesReturn.Name = "ReportSalesReturn";
            this.ReportSalesReturn.Size = new System.Drawing.Size( 131, 17 );
            this.ReportSalesReturn.TabIndex = 0;
            this.ReportSalesReturn.Text = "تقرير مردودات المبيعات";
            this.ReportSalesReturn.UseVisualStyleBackColor = true;
            // 
            // ReportPurchaseReturn
            // 
            this.ReportPurchaseReturn.AutoSize = true;
            this.ReportPurchaseReturn.Location = new System.Drawing.Point( 366, 63 );
            this.ReportPurchaseReturn.Name = "ReportPurchaseReturn";
            this.ReportPurchaseReturn.Size = new System.Drawing.Size( 138, 17 );
            this.ReportPurchaseReturn.TabIndex = 0;
            this.ReportPurchaseReturn.Text = "تقريرمردودات المشتريات";
            this.ReportPurchaseReturn.UseVisualStyleBackColor = true;
            // 
            // ReportPurchase
            // 
            this.ReportPurchase.AutoSize = true;
            this.ReportPurchase.Location = new System.Drawing.Point( 404, 41 );
            this.ReportPurchase.Name = "ReportPurchase";
            this.ReportPurchase.Size = new System.Drawing.Size( 100, 17 );
            this.ReportPurchase.TabIndex = 0;
            this.ReportPurchase.Text = "تقرير المشتريات";
            this.ReportPurchase.UseVisualStyleBackColor = true;
            // 
            // ReportSales
            // 
            this.ReportSales.AutoSize = true;
            this.ReportSales.Location = new System.Drawing.Point( 414, 18 );
            this.ReportSales.Name = "ReportSales";
            this.ReportSales.Size = new System.Drawing.Size( 90, 17 );
            this.ReportSales.TabIndex = 0;
            this.ReportSales.Text = "تقرير المبيعات";
            this.ReportSales.UseVisualStyleBackColor = true;
            // 
            // ReportMostSoldProducts
            // 
            this.ReportMostSoldProducts.AutoSize = true;
            this.ReportMostSoldProducts.Location = new System.Drawing.Point( 215, 86 );
            this.ReportMostSoldProducts.Name = "ReportMostSoldProducts";
            this.ReportMostSoldProducts.Size = new System.Drawing.Size( 133, 17 );
            this.ReportMostSoldProducts.TabIndex = 0;
            this.ReportMostSoldProducts.Text = "تقرير أكثر الأصناف مبيعا";
            this.ReportMostSoldProducts.UseVisualStyleBackColor = true;
            // 
            // ReportTransactions
            // 
            this.ReportTransactions.AutoSize = true;
            this.ReportTransactions.Location = new System.Drawing.Point( 262, 41 );
            this.ReportTransactions.Name = "ReportTransactions";
            this.ReportTransactions.Size = new System.Drawing.Size( 86, 17 );
            this.ReportTransactions.TabIndex = 0;
            this.ReportTransactions.Text = "تقرير الحركات";
            this.ReportTransactions.UseVisualStyleBackColor = true;
            // 
            // ReportMoreProductsProfit
            // 
            this.ReportMoreProductsProfit.AutoSize = true;
            this.ReportMoreProductsProfit.Location = new System.Drawing.Point( 221, 63 );
            this.ReportMoreProductsProfit.Name = "ReportMoreProductsProfit";
            this.ReportMoreProductsProfit.Size = new System.Drawing.Size( 127, 17 );
            this.ReportMoreProductsProfit.TabIndex = 0;
            this.ReportMoreProductsProfit.Text = "تقرير أكثر الأصناف ربحا";
            this.ReportMoreProductsProfit.UseVisualStyleBackColor = true;
            // 
            // ReportStockEvaluation
            // 
            this.ReportStockEvaluation.AutoSize = true;
            this.ReportStockEvaluation.Location = new System.Drawing.Point( 388, 109 );
            this.ReportStockEvaluation.Name = "ReportStockEvaluation";
            this.ReportStockEvaluation.Size = new System.Drawing.Size( 116, 17 );
            this.ReportStockEvaluation.TabIndex = 0;
            this.ReportStockEvaluation.Text = "تقرير تقييم المخزون";
            this.ReportStockEvaluation.UseVisualStyleBackColor = true;
            // 
            // ReportProductMovement
            // 
            this.ReportProductMovement.AutoSize = true;
            this.ReportProductMovement.Location = new System.Drawing.Point( 85, 87 );
            this.ReportProductMovement.Name = "ReportProductMovement";
            this.ReportProductMovement.Size = new System.Drawing.Size( 113, 17 );
            this.ReportProductMovement.TabIndex = 0;
            this.ReportProductMovement.Text = "تقرير حركة الأصناف";
            this.ReportProductMovement.UseVisualStyleBackColor = true;
            // 
            // ReportProductsPriceList
            // 
            this.ReportProductsPriceList.AutoSize = true;
            this.ReportProductsPriceList.Location = new System.Drawing.Point( 81, 64 );
            this.ReportProductsPriceList.Name = "ReportProductsPriceList";
            this.ReportProductsPriceList.Size = new System.Drawing.Size( 117, 17 );
            this.ReportProductsPriceList.TabIndex = 0;
            this.ReportProductsPriceList.Text = "تقرير أسعار الأصناف";
            this.ReportProductsPriceList.UseVisualStyleBackColor = true;
            // 
            // ReportProductsWithNoSales
            // 
            this.ReportProductsWithNoSales.AutoSize = true;
            this.ReportProductsWithNoSales.Location = new System.Drawing.Point( 78, 41 );
            this.ReportProductsWithNoSales.Name = "ReportProductsWithNoSales";
            this.ReportProductsWithNoSales.Size = new System.Drawing.Size( 120, 17 );
            this.ReportProductsWithNoSales.TabIndex = 0;
            this.ReportProductsWithNoSales.Text = "تقرير الأصناف الرواكد";
            this.ReportProductsWithNoSales.UseVisualStyleBackColor = true;
            // 
            // ReportActualStock
            // 
            this.ReportActualStock.AutoSize = true;
            this.ReportActualStock.Location = new System.Drawing.Point( 74, 18 );
            this.ReportActualStock.Name = "ReportActualStock";
            this.ReportActualStock.Size = new System.Drawing.Size( 124, 17 );
            this.ReportActualStock.TabIndex = 0;
            this.ReportActualStock.Text = "تقرير المخزون الفعلى";
            this.ReportActualStock.UseVisualStyleBackColor = true;
            // 
            // tabAccountsPermissions
            // 
            this.tabAccountsPermissions.Controls.Add( this.groupBox2 );
            this.tabAccountsPermissions.Controls.Add( this.gbBankOut );
            this.tabAccountsPermissions.Controls.Add( this.gbReceiptIn );
            this.tabAccountsPermissions.Controls.Add( this.gbReceiptOut );
            this.tabAccountsPermissions.Controls.Add( this.gbBankIn );
            this.tabAccountsPermissions.Location = new System.Drawing.Point( 4, 22 );
            this.tabAccountsPermissions.Name = "tabAccountsPermissions";
            this.tabAccountsPermissions.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabAccountsPermissions.Size = new System.Drawing.Size( 539, 270 );
            this.tabAccountsPermissions.TabIndex = 2;
            this.tabAccountsPermissions.Text = "صلاحيات موديول الحسابات";
            this.tabAccountsPermissions.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add( this.ReportAccountsBalance );
            this.groupBox2.Controls.Add( this.ReportReceiptCash );
            this.groupBox2.Controls.Add( this.ReportTrialBalance );
            this.groupBox2.Controls.Add( this.ReportIncomeStatement );
            this.groupBox2.Location = new System.Drawing.Point( 118, 130 );
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size( 412, 115 );
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "التقارير";
            // 
            // ReportAccountsBalance
            // 
            this.ReportAccountsBalance.AutoSize = true;
            this.ReportAccountsBalance.Location = new System.Drawing.Point( 304, 42 );
            this.ReportAccountsBalance.Name = "ReportAccountsBalance";
            this.ReportAccountsBalance.Size = new System.Drawing.Size( 94, 17 );
            this.ReportAccountsBalance.TabIndex = 1;
            this.ReportAccountsBalance.Text = "تقرير الحسابات";
            this.ReportAccountsBalance.UseVisualStyleBackColor = true;
            // 
            // ReportReceiptCash
            // 
            this.ReportReceiptCash.AutoSize = true;
            this.ReportReceiptCash.Location = new System.Drawing.Point( 316, 19 );
            this.ReportReceiptCash.Name = "ReportReceiptCash";
            this.ReportReceiptCash.Size = new System.Drawing.Size( 82, 17 );
            this.ReportReceiptCash.TabIndex = 2;
            this.ReportReceiptCash.Text = "تقرير النقدية";
            this.ReportReceiptCash.UseVisualStyleBackColor = true;
            // 
            // ReportTrialBalance
            // 
            this.ReportTrialBalance.AutoSize = true;
            this.ReportTrialBalance.Location = new System.Drawing.Point( 279, 88 );
            this.ReportTrialBalance.Name = "ReportTrialBalance";
            this.ReportTrialBalance.Size = new System.Drawing.Size( 119, 17 );
            this.ReportTrialBalance.TabIndex = 3;
            this.ReportTrialBalance.Text = "تقرير ميزان المراجعة";
            this.ReportTrialBalance.UseVisualStyleBackColor = true;
            // 
            // ReportIncomeStatement
            // 
            this.ReportIncomeStatement.AutoSize = true;
            this.ReportIncomeStatement.Location = new System.Drawing.Point( 293, 65 );
            this.ReportIncomeStatement.Name = "ReportIncomeStatement";
            this.ReportIncomeStatement.Size = new System.Drawing.Size( 105, 17 );
            this.ReportIncomeStatement.TabIndex = 4;
            this.ReportIncomeStatement.Text = "تقرير قائمة الدخل";
            this.ReportIncomeStatement.UseVisualStyleBackColor = true;
            // 
            // gbBankOut
            // 
            this.gbBankOut.Controls.Add( this.BankOutDelete );
            this.gbBankOut.Controls.Add( this.BankOutEdit );
            this.gbBankOut.Controls.Add( this.BankOutNew );
            this.gbBankOut.Controls.Add( this.BankOutView );
            this.gbBankOut.Location = new System.Drawing.Point( 118, 9 );
            this.gbBankOut.Name = "gbBankOut";
            this.gbBankOut.Size = new System.Drawing.Size( 96, 115 );
            this.gbBankOut.TabIndex = 11;
            this.gbBankOut.TabStop = false;
            this.gbBankOut.Text = " ايصال دفع بنكى ";
            // 
            // BankOutDelete
            // 
            this.BankOutDelete.AutoSize = true;
            this.BankOutDelete.Location = new System.Drawing.Point( 33, 88 );
            this.BankOutDelete.Name = "BankOutDelete";
            this.BankOutDelete.Size = new System.Drawing.Size( 49, 17 );
            this.BankOutDelete.TabIndex = 0;
            this.BankOutDelete.Text = "حذف";
            this.BankOutDelete.UseVisualStyleBackColor = true;
            // 
            // BankOutEdit
            // 
            this.BankOutEdit.AutoSize = true;
            this.BankOutEdit.Location = new System.Drawing.Point( 30, 65 );
            this.BankOutEdit.Name = "BankOutEdit";
            this.BankOutEdit.Size = new System.Drawing.Size( 52, 17 );
            this.BankOutEdit.TabIndex = 0;
            this.BankOutEdit.Text = "تعديل";
            this.BankOutEdit.UseVisualStyleBackColor = true;
            // 
            // BankOutNew
            // 
            this.BankOutNew.AutoSize = true;
            this.BankOutNew.Location = new System.Drawing.Point( 34, 42 );
            this.BankOutNew.Name = "BankOutNew";
            this.BankOutNew.Size = new System.Drawing.Size( 48, 17 );
            this.BankOutNew.TabIndex = 0;
            this.BankOutNew.Text = "جديد";
            this.BankOutNew.UseVisualStyleBackColor = true;
            // 
            // BankOutView
            // 
            this.BankOutView.AutoSize = true;
            this.BankOutView.Location = new System.Drawing.Point( 11, 19 );
            this.BankOutView.Name = "BankOutView";
            this.BankOutView.Size = new System.Drawing.Size( 71, 17 );
            this.BankOutView.TabIndex = 0;
            this.BankOutView.Text = "استعراض";
            this.BankOutView.UseVisualStyleBackColor = true;
            // 
            // gbReceiptIn
            // 
            this.gbReceiptIn.Controls.Add( this.ReceiptInDelete );
            this.gbReceiptIn.Controls.Add( this.ReceiptInEdit );
            this.gbReceiptIn.Controls.Add( this.ReceiptInNew );
            this.gbReceiptIn.Controls.Add( this.ReceiptInView );
            this.gbReceiptIn.Location = new System.Drawing.Point( 434, 9 );
            this.gbReceiptIn.Name = "gbReceiptIn";
            this.gbReceiptIn.Size = new System.Drawing.Size( 96, 115 );
            this.gbReceiptIn.TabIndex = 12;
            this.gbReceiptIn.TabStop = false;
            this.gbReceiptIn.Text = " ايصال استلام ";
            // 
            // ReceiptInDelete
            // 
            this.ReceiptInDelete.AutoSize = true;
            this.ReceiptInDelete.Location = new System.Drawing.Point( 33, 88 );
            this.ReceiptInDelete.Name = "ReceiptInDelete";
            this.ReceiptInDelete.Size = new System.Drawing.Size( 49, 17 );
            this.ReceiptInDelete.TabIndex = 0;
            this.ReceiptInDelete.Text = "حذف";
            this.ReceiptInDelete.UseVisualStyleBackColor = true;
            // 
            // ReceiptInEdit
            // 
            this.ReceiptInEdit.AutoSize = true;
            this.ReceiptInEdit.Location = new System.Drawing.Point( 30, 65 );
            this.ReceiptInEdit.Name = "ReceiptInEdit";
            this.ReceiptInEdit.Size = new System.Drawing.Size( 52, 17 );
            this.ReceiptInEdit.TabIndex = 0;
            this.ReceiptInEdit.Text = "تعديل";
            this.ReceiptInEdit.UseVisualStyleBackColor = true;
            // 
            // ReceiptInNew
            // 
            this.ReceiptInNew.AutoSize = true;
            this.ReceiptInNew.Location = new System.Drawing.Point( 34, 42 );
            this.ReceiptInNew.Name = "ReceiptInNew";
            this.ReceiptInNew.Size = new System.Drawing.Size( 48, 17 );
            this.ReceiptInNew.TabIndex = 0;
            this.ReceiptInNew.Text = "جديد";
            this.ReceiptInNew.UseVisualStyleBackColor = true;
            // 
            // ReceiptInView
            // 
            this.ReceiptInView.AutoSize = true;
            this.ReceiptInView.Location = new System.Drawing.Point( 11, 19 );
            this.ReceiptInView.Name = "ReceiptInView";
            this.ReceiptInView.Size = new System.Drawing.Size( 71, 17 );
            this.ReceiptInView.TabIndex = 0;
            this.ReceiptInView.Text = "استعراض";
            this.ReceiptInView.UseVisualStyleBackColor = true;
            // 
            // gbReceiptOut
            // 
            this.gbReceiptOut.Controls.Add( this.ReceiptOutDelete );
            this.gbReceiptOut.Controls.Add( this.ReceiptOutEdit );
            this.gbReceiptOut.Controls.Add( this.ReceiptOutNew );
            this.gbReceiptOut.Controls.Add( this.ReceiptOutView );
            this.gbReceiptOut.Location = new System.Drawing.Point( 332, 9 );
            this.gbReceiptOut.Name = "gbReceiptOut";
            this.gbReceiptOut.Size = new System.Drawing.Size( 96, 115 );
            this.gbReceiptOut.TabIndex = 13;
            this.gbReceiptOut.TabStop = false;
            this.gbReceiptOut.Text = " ايصال دفع ";
            // 
            // ReceiptOutDelete
            // 
            this.ReceiptOutDelete.AutoSize = true;
            this.ReceiptOutDelete.Location = new System.Drawing.Point( 33, 88 );
            this.ReceiptOutDelete.Name = "ReceiptOutDelete";
            this.ReceiptOutDelete.Size = new System.Drawing.Size( 49, 17 );
            this.ReceiptOutDelete.TabIndex = 0;
            this.ReceiptOutDelete.Text = "حذف";
            this.ReceiptOutDelete.UseVisualStyleBackColor = true;
            // 
            // ReceiptOutEdit
            // 
            this.ReceiptOutEdit.AutoSize = true;
            this.ReceiptOutEdit.Location = new System.Drawing.Point( 30, 65 );
            this.ReceiptOutEdit.Name = "ReceiptOutEdit";
            this.ReceiptOutEdit.Size = new System.Drawing.Size( 52, 17 );
            this.ReceiptOutEdit.TabIndex = 0;
            this.ReceiptOutEdit.Text = "تعديل";
            this.ReceiptOutEdit.UseVisualStyleBackColor = true;
            // 
            // ReceiptOutNew
            // 
            this.ReceiptOutNew.AutoSize = true;
            this.ReceiptOutNew.Location = new System.Drawing.Point( 34, 42 );
            this.ReceiptOutNew.Name = "ReceiptOutNew";
            this.ReceiptOutNew.Size = new System.Drawing.Size( 48, 17 );
            this.ReceiptOutNew.TabIndex = 0;
            this.ReceiptOutNew.Text = "جديد";
            this.ReceiptOutNew.UseVisualStyleBackColor = true;
            // 
            // ReceiptOutView
            // 
            this.ReceiptOutView.AutoSize = true;
            this.ReceiptOutView.Location = new System.Drawing.Point( 11, 19 );
            this.ReceiptOutView.Name = "ReceiptOutView";
            this.ReceiptOutView.Size = new System.Drawing.Size( 71, 17 );
            this.ReceiptOutView.TabIndex = 0;
            this.ReceiptOutView.Text = "استعراض";
            this.ReceiptOutView.UseVisualStyleBackColor = true;
            // 
            // gbBankIn
            // 
            this.gbBankIn.Controls.Add( this.BankInDelete );
            this.gbBankIn.Controls.Add( this.BankInEdit );
            this.gbBankIn.Controls.Add( this.BankInNew );
            this.gbBankIn.Controls.Add( this.BankInView );
            this.gbBankIn.Location = new System.Drawing.Point( 220, 9 );
            this.gbBankIn.Name = "gbBankIn";
            this.gbBankIn.Size = new System.Drawing.Size( 106, 115 );
            this.gbBankIn.TabIndex = 14;
            this.gbBankIn.TabStop = false;
            this.gbBankIn.Text = " ايصال قبض بنكى ";
            // 
            // BankInDelete
            // 
            this.BankInDelete.AutoSize = true;
            this.BankInDelete.Location = new System.Drawing.Point( 33, 88 );
            this.BankInDelete.Name = "BankInDelete";
            this.BankInDelete.Size = new System.Drawing.Size( 49, 17 );
            this.BankInDelete.TabIndex = 0;
            this.BankInDelete.Text = "حذف";
            this.BankInDelete.UseVisualStyleBackColor = true;
            // 
            // BankInEdit
            // 
            this.BankInEdit.AutoSize = true;
            this.BankInEdit.Location = new System.Drawing.Point( 30, 65 );
            this.BankInEdit.Name = "BankInEdit";
            this.BankInEdit.Size = new System.Drawing.Size( 52, 17 );
            this.BankInEdit.TabIndex = 0;
            this.BankInEdit.Text = "تعديل";
            this.BankInEdit.UseVisualStyleBackColor = true;
            // 
            // BankInNew
            // 
            this.BankInNew.AutoSize = true;
            this.BankInNew.Location = new System.Drawing.Point( 34, 42 );
            this.BankInNew.Name = "BankInNew";
            this.BankInNew.Size = new System.Drawing.Size( 48, 17 );
            this.BankInNew.TabIndex = 0;
            this.BankInNew.Text = "جديد";
            this.BankInNew.UseVisualStyleBackColor = true;
            // 
            // BankInView
            // 
            this.BankInView.AutoSize = true;
            this.BankInView.Location = new System.Drawing.Point( 11, 19 );
            this.BankInView.Name = "BankInView";
            this.BankInView.Size = new System.Drawing.Size( 71, 17 );
            this.BankInView.TabIndex = 0;
            this.BankInView.Text = "استعراض";
            this.BankInView.UseVisualStyleBackColor = true;
            // 
            // tabGeneralPermissions
            // 
            this.tabGeneralPermissions.Controls.Add( this.gbMenu );
            this.tabGeneralPermissions.Controls.Add( this.gbServices );
            this.tabGeneralPermissions.Location = new System.Drawing.Point( 4, 22 );
            this.tabGeneralPermissions.Name = "tabGeneralPermissions";
            this.tabGeneralPermissions.Padding = new System.Windows.Forms.Padding( 3 );
            this.tabGeneralPermissions.Size = new System.Drawing.Size( 539, 270 );
            this.tabGeneralPermissions.TabIndex = 5;
            this.tabGeneralPermissions.Text = "صلاحيات عامة";
            this.tabGeneralPermissions.UseVisualStyleBackColor = true;
            // 
            // gbMenu
            // 
            this.gbMenu.Controls.Add( this.MenuReports );
            this.gbMenu.Controls.Add( this.MenuWarrenty );
            this.gbMenu.Controls.Add( this.MenuSetting );
            this.gbMenu.Controls.Add( this.MenuIncomeExpense );
            this.gbMenu.Controls.Add( this.MenuAccounts );
            this.gbMenu.Controls.Add( this.MenuPurchaseSale );
            this.gbMenu.Controls.Add( this.MenuMain );
            this.gbMenu.Controls.Add( this.MenuStock );
            this.gbMenu.Controls.Add( this.MenuEmployee );
            this.gbMenu.Location = new System.Drawing.Point( 289, 6 );
            this.gbMenu.Name = "gbMenu";
            this.gbMenu.Size = new System.Drawing.Size( 241, 138 );
            this.gbMenu.TabIndex = 13;
            this.gbMenu.TabStop = false;
            this.gbMenu.Text = " القوائم ";
            // 
            // MenuReports
            // 
            this.MenuReports.AutoSize = true;
            this.MenuReports.Location = new System.Drawing.Point( 28, 65 );
            this.MenuReports.Name = "MenuReports";
            this.MenuReports.Size = new System.Drawing.Size( 57, 17 );
            this.MenuReports.TabIndex = 0;
            this.MenuReports.Text = "التقارير";
            this.MenuReports.UseVisualStyleBackColor = true;
            // 
            // MenuWarrenty
            // 
            this.MenuWarrenty.AutoSize = true;
            this.MenuWarrenty.Location = new System.Drawing.Point( 19, 42 );
            this.MenuWarrenty.Name = "MenuWarrenty";
            this.MenuWarrenty.Size = new System.Drawing.Size( 66, 17 );
            this.MenuWarrenty.TabIndex = 0;
            this.MenuWarrenty.Text = "الضمانات";
            this.MenuWarrenty.UseVisualStyleBackColor = true;
            // 
            // MenuSetting
            // 
            this.MenuSetting.AutoSize = true;
            this.MenuSetting.Location = new System.Drawing.Point( 16, 19 );
            this.MenuSetting.Name = "MenuSetting";
            this.MenuSetting.Size = new System.Drawing.Size( 69, 17 );
            this.MenuSetting.TabIndex = 0;
            this.MenuSetting.Text = "الاعدادات";
            this.MenuSetting.UseVisualStyleBackColor = true;
            // 
            // MenuIncomeExpense
            // 
            this.MenuIncomeExpense.AutoSize = true;
            this.MenuIncomeExpense.Location = new System.Drawing.Point( 113, 88 );
            this.MenuIncomeExpense.Name = "MenuIncomeExpense";
            this.MenuIncomeExpense.Size = new System.Drawing.Size( 107, 17 );
            this.MenuIncomeExpense.TabIndex = 0;
            this.MenuIncomeExpense.Text = "ايرادات ومصروفات";
            this.MenuIncomeExpense.UseVisualStyleBackColor = true;
            // 
            // MenuAccounts
            // 
            this.MenuAccounts.AutoSize = true;
            this.MenuAccounts.Location = new System.Drawing.Point( 151, 65 );
            this.MenuAccounts.Name = "MenuAccounts";
            this.MenuAccounts.Size = new System.Drawing.Size( 69, 17 );
            this.MenuAccounts.TabIndex = 0;
            this.MenuAccounts.Text = "الحسابات";
            this.MenuAccounts.UseVisualStyleBackColor = true;
            // 
            // MenuPurchaseSale
            // 
            this.MenuPurchaseSale.AutoSize = true;
            this.MenuPurchaseSale.Location = new System.Drawing.Point( 112, 42 );
            this.MenuPurchaseSale.Name = "MenuPurchaseSale";
            this.MenuPurchaseSale.Size = new System.Drawing.Size( 108, 17 );
            this.MenuPurchaseSale.TabIndex = 0;
            this.MenuPurchaseSale.Text = "مبيعات ومشتريات";
            this.MenuPurchaseSale.UseVisualStyleBackColor = true;
            // 
            // MenuMain
            // 
            this.MenuMain.AutoSize = true;
            this.MenuMain.Location = new System.Drawing.Point( 154, 19 );
            this.MenuMain.Name = "MenuMain";
            this.MenuMain.Size = new System.Drawing.Size( 66, 17 );
            this.MenuMain.TabIndex = 0;
            this.MenuMain.Text = "الرئيسية";
            this.MenuMain.UseVisualStyleBackColor = true;
            // 
            // MenuStock
            // 
            this.MenuStock.AutoSize = true;
            this.MenuStock.Location = new System.Drawing.Point( 23, 88 );
            this.MenuStock.Name = "MenuStock";
            this.MenuStock.Text = "المخازن";
            // 
            // MenuEmployee
            // 
            this.MenuEmployee.AutoSize = true;
            this.MenuEmployee.Location = new System.Drawing.Point( 154, 111 );
            this.MenuEmployee.Name = "MenuEmployee";
            this.MenuEmployee.Text = "الموظفين";
            // 
            // gbServices
            // 
            this.gbServices.Controls.Add( this.dbRestore );
            this.gbServices.Controls.Add( this.dbBackUp );
            this.gbServices.Location = new System.Drawing.Point( 128, 6 );
            this.gbServices.Name = "gbServices";
            this.gbServices.Size = new System.Drawing.Size( 155, 115 );
            this.gbServices.TabIndex = 14;
            this.gbServices.TabStop = false;
            this.gbServices.Text = " خدمات ";
            // 
            // dbRestore
            // 
            this.dbRestore.AutoSize = true;
            this.dbRestore.Location = new System.Drawing.Point( 10, 42 );
            this.dbRestore.Name = "dbRestore";
            this.dbRestore.Size = new System.Drawing.Size( 135, 17 );
            this.dbRestore.TabIndex = 0;
            this.dbRestore.Text = "استعادة نسخة احتياطية";
            this.dbRestore.UseVisualStyleBackColor = true;
            // 
            // dbBackUp
            // 
            this.dbBackUp.AutoSize = true;
            this.dbBackUp.Location = new System.Drawing.Point( 26, 19 );
            this.dbBackUp.Name = "dbBackUp";
            this.dbBackUp.Size = new System.Drawing.Size( 119, 17 );
            this.dbBackUp.TabIndex = 0;
            this.dbBackUp.Text = "حفظ نسخة احتياطية";
            this.dbBackUp.UseVisualStyleBackColor = true;
            // 
            // btnAddRoleGroup
            // 
            this.btnAddRoleGroup.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnAddRoleGroup.Appearance.Options.UseFont = true;
            this.btnAddRoleGroup.Image = ( (System.Drawing.Image)( resources.GetObject( "btnAddRoleGroup.Image" ) ) );
            this.btnAddRoleGroup.Location = new System.Drawing.Point( 36, 105 );
            this.btnAddRoleGroup.Name = "btnAddRoleGroup";
            this.btnAddRoleGroup.Size = new System.Drawing.Size( 24, 24 );
            this.btnAddRoleGroup.TabIndex = 104;
            this.btnAddRoleGroup.Click += new System.EventHandler( this.btnAddRoleGroup_Click );
            // 
            // btnDeleteRoleGroup
            // 
            this.btnDeleteRoleGroup.Appearance.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.btnDeleteRoleGroup.Appearance.Options.UseFont = true;
            this.btnDeleteRoleGroup.Image = ( (System.Drawing.Image)( resources.GetObject( "btnDeleteRoleGroup.Image" ) ) );
            this.btnDeleteRoleGroup.Location = new System.Drawing.Point( 10, 105 );
            this.btnDeleteRoleGroup.Name = "btnDeleteRoleGroup";
            this.btnDeleteRoleGroup.Size = new System.Drawing.Size( 24, 24 );
            this.btnDeleteRoleGroup.TabIndex = 103;
            // 
            // cbRolesGroup
            // 
            this.cbRolesGroup.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.cbRolesGroup.FormattingEnabled = true;
            this.cbRolesGroup.Location = new System.Drawing.Point( 311, 105 );
            this.cbRolesGroup.Name = "cbRolesGroup";
            this.cbRolesGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbRolesGroup.Size = new System.Drawing.Size( 243, 24 );
            this.cbRolesGroup.TabIndex = 67;
            this.cbRolesGroup.Text = "اختر مجموعة الصلاحيات ...";
            this.cbRolesGroup.SelectedIndexChanged += new System.EventHandler( this.cbRolesGroup_SelectedIndexChanged );
            // 
            // cbSelectAllRoles
            // 
            this.cbSelectAllRoles.AutoSize = true;
            this.cbSelectAllRoles.Location = new System.Drawing.Point( 480, 140 );
            this.cbSelectAllRoles.Name = "cbSelectAllRoles";
            this.cbSelectAllRoles.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbSelectAllRoles.Size = new System.Drawing.Size( 74, 17 );
            this.cbSelectAllRoles.TabIndex = 0;
            this.cbSelectAllRoles.Text = "تحديد الكل";
            this.cbSelectAllRoles.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cbSelectAllRoles.UseVisualStyleBackColor = true;
            this.cbSelectAllRoles.CheckedChanged += new System.EventHandler( this.cbSelectAllRoles_CheckedChanged );
            // 
            // tbRoleGroupName
            // 
            this.tbRoleGroupName.Font = new System.Drawing.Font( "Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
            this.tbRoleGroupName.Location = new System.Drawing.Point( 64, 105 );
            this.tbRoleGroupName.Name = "tbRoleGroupName";
            this.tbRoleGroupName.Size = new System.Drawing.Size( 241, 24 );
            this.tbRoleGroupName.TabIndex = 2;
            this.tbRoleGroupName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // FRM_User
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size( 794, 466 );
            this.Controls.Add( this.btnAddRoleGroup );
            this.Controls.Add( this.tabs );
            this.Controls.Add( this.btnDeleteRoleGroup );
            this.Controls.Add( this.lblPosition );
            this.Controls.Add( this.cbRolesGroup );
            this.Controls.Add( this.btnLast );
            this.Controls.Add( this.cbSelectAllRoles );
            this.Controls.Add( this.tbRoleGroupName );
            this.Controls.Add( this.btnNext );
            this.Controls.Add( this.groupBox3 );
            this.Controls.Add( this.btnPrevious );
            this.Controls.Add( this.btnFirst );
            this.Controls.Add( this.barDockControlLeft );
            this.Controls.Add( this.barDockControlRight );
            this.Controls.Add( this.barDockControlBottom );
            this.Controls.Add( this.barDockControlTop );
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.Name = "FRM_User";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "المستخدمين";
            ( (System.ComponentModel.ISupportInitialize)( this.barAndDockingController1 ) ).EndInit();
            ( (System.ComponentModel.ISupportInitialize)( this.barManager1 ) ).EndInit();
            this.groupBox3.ResumeLayout( false );
            this.groupBox3.PerformLayout();
            ( (System.ComponentModel.ISupportInitialize)( this.dgvUsers ) ).EndInit();
            this.tabs.ResumeLayout( false );
            this.tabUser.ResumeLayout( false );
            this.tabUser.PerformLayout();
            this.tabSalesPermissions.ResumeLayout( false );
            this.gbCustomer.ResumeLayout( false );
            this.gbCustomer.PerformLayout();
            this.gbVendor.ResumeLayout( false );
            this.gbVendor.PerformLayout();
            this.gbSalesInvoice.ResumeLayout( false );
            this.gbSalesInvoice.PerformLayout();
            this.gbProduct.ResumeLayout( false );
            this.gbProduct.PerformLayout();
            this.gbPurchase.ResumeLayout( false );
            this.gbPurchase.PerformLayout();
            this.groupBox1.ResumeLayout( false );
            this.groupBox1.PerformLayout();
            this.tabAccountsPermissions.ResumeLayout( false );
            this.groupBox2.ResumeLayout( false );
            this.groupBox2.PerformLayout();
            this.gbBankOut.ResumeLayout( false );
            this.gbBankOut.PerformLayout();
            this.gbReceiptIn.ResumeLayout( false );
            this.gbReceiptIn.PerformLayout();
            this.gbReceiptOut.ResumeLayout( false );
            this.gbReceiptOut.PerformLayout();
            this.gbBankIn.ResumeLayout( false );
            this.gbBankIn.PerformLayout();
            this.tabGeneralPermissions.ResumeLayout( false );
            this.gbMenu.ResumeLayout( false );
            this.gbMenu.PerformLayout();
            this.gbServices.ResumeLayout( false );
            this.gbServices.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarLargeButtonItem btnClose;
        private DevExpress.XtraBars.BarLargeButtonItem btnSave;
        private DevExpress.XtraBars.BarLargeButtonItem btnNew;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbId;
        private DevExpress.XtraBars.BarLargeButtonItem btnSaveAndNew;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvUsers;
        private System.Windows.Forms.Label lblPosition;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label label62;
        private DevExpress.XtraBars.BarLargeButtonItem btnUserLogin;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.TabControl tabs;
        private System.Windows.Forms.TabPage tabUser;
        private System.Windows.Forms.TabPage tabSalesPermissions;
        private DevExpress.XtraEditors.SimpleButton btnAddRoleGroup;
        private DevExpress.XtraEditors.SimpleButton btnDeleteRoleGroup;
        private System.Windows.Forms.ComboBox cbRolesGroup;
        private System.Windows.Forms.CheckBox cbSelectAllRoles;
        private System.Windows.Forms.TextBox tbRoleGroupName;
        private System.Windows.Forms.GroupBox gbCustomer;
        private System.Windows.Forms.CheckBox CustomerDelete;
        private System.Windows.Forms.CheckBox CustomerEdit;
        private System.Windows.Forms.CheckBox CustomerNew;
        private System.Windows.Forms.CheckBox CustomerView;
        private System.Windows.Forms.GroupBox gbVendor;
        private System.Windows.Forms.CheckBox VendorDelete;
        private System.Windows.Forms.CheckBox VendorEdit;
        private System.Windows.Forms.CheckBox VendorNew;
        private System.Windows.Forms.CheckBox VendorView;
        private System.Windows.Forms.GroupBox gbSalesInvoice;
        private System.Windows.Forms.CheckBox SalesInvoiceDelete;
        private System.Windows.Forms.CheckBox SalesInvoiceEdit;
        private System.Windows.Forms.CheckBox SalesInvoiceNew;
        private System.Windows.Forms.CheckBox SalesInvoiceView;
        private System.Windows.Forms.GroupBox gbProduct;
        private System.Windows.Forms.CheckBox ProductDelete;
        private System.Windows.Forms.CheckBox ProductEdit;
        private System.Windows.Forms.CheckBox ProductNew;
        private System.Windows.Forms.CheckBox ProductView;
        private System.Windows.Forms.GroupBox gbPurchase;
        private System.Windows.Forms.CheckBox PurchaseDelete;
        private System.Windows.Forms.CheckBox PurchaseEdit;
        private System.Windows.Forms.CheckBox PurchaseNew;
        private System.Windows.Forms.CheckBox PurchaseView;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox ReportProductsWithNoSales;
        private System.Windows.Forms.CheckBox ReportActualStock;
        private System.Windows.Forms.CheckBox ReportProductsPriceList;
        private System.Windows.Forms.CheckBox ReportProductMovement;
        private System.Windows.Forms.CheckBox ReportStockEvaluation;
        private System.Windows.Forms.CheckBox ReportMoreProductsProfit;
        private System.Windows.Forms.CheckBox ReportTransactions;
        private System.Windows.Forms.CheckBox ReportPurchaseReturn;
        private System.Windows.Forms.CheckBox ReportPurchase;
        private System.Windows.Forms.CheckBox ReportSales;
        private System.Windows.Forms.CheckBox ReportMostSoldProducts;
        private System.Windows.Forms.CheckBox ReportSalesReturn;
        private System.Windows.Forms.CheckBox ReportPurchaseOrder;
        private System.Windows.Forms.TabPage tabAccountsPermissions;
        private System.Windows.Forms.TabPage tabGeneralPermissions;
        private System.Windows.Forms.GroupBox gbMenu;
        private System.Windows.Forms.CheckBox MenuReports;
        private System.Windows.Forms.CheckBox MenuWarrenty;
        private System.Windows.Forms.CheckBox MenuSetting;
        private System.Windows.Forms.CheckBox MenuIncomeExpense;
        private System.Windows.Forms.CheckBox MenuAccounts;
        private System.Windows.Forms.CheckBox MenuPurchaseSale;
        private System.Windows.Forms.CheckBox MenuMain;
        private System.Windows.Forms.CheckBox MenuStock;
        private System.Windows.Forms.CheckBox MenuEmployee;
        private System.Windows.Forms.GroupBox gbServices;
        private System.Windows.Forms.CheckBox dbRestore;
        private System.Windows.Forms.CheckBox dbBackUp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ReportAccountsBalance;
        private System.Windows.Forms.CheckBox ReportReceiptCash;
        private System.Windows.Forms.CheckBox ReportTrialBalance;
        private System.Windows.Forms.CheckBox ReportIncomeStatement;
        private System.Windows.Forms.GroupBox gbBankOut;
        private System.Windows.Forms.CheckBox BankOutDelete;
        private System.Windows.Forms.CheckBox BankOutEdit;
        private System.Windows.Forms.CheckBox BankOutNew;
        private System.Windows.Forms.CheckBox BankOutView;
        private System.Windows.Forms.GroupBox gbReceiptIn;
        private System.Windows.Forms.CheckBox ReceiptInDelete;
        private System.Windows.Forms.CheckBox ReceiptInEdit;
        private System.Windows.Forms.CheckBox ReceiptInNew;
        private System.Windows.Forms.CheckBox ReceiptInView;
        private System.Windows.Forms.GroupBox gbReceiptOut;
        private System.Windows.Forms.CheckBox ReceiptOutDelete;
        private System.Windows.Forms.CheckBox ReceiptOutEdit;
        private System.Windows.Forms.CheckBox ReceiptOutNew;
        private System.Windows.Forms.CheckBox ReceiptOutView;
        private System.Windows.Forms.GroupBox gbBankIn;
        private System.Windows.Forms.CheckBox BankInDelete;
        private System.Windows.Forms.CheckBox BankInEdit;
        private System.Windows.Forms.CheckBox BankInNew;
        private System.Windows.Forms.CheckBox BankInView;
    }
}
