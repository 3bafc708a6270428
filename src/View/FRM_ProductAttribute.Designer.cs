#region USING

using System;
using System.Drawing;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using DevExpress.XtraBars;

#endregion USING

namespace Advanced_JALDELIX.View
{
    #region PARTIAL_CLASS

    partial class FRM_ProductAttribute
    {
        #region PRIVATE_FIELD

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region DxControles

        private BarManager barManager1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem btnProductClose;
        private BarLargeButtonItem btnProductSave;
        private BarLargeButtonItem btnProductNew;
        private BarLargeButtonItem btnProductDelete;
        private BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Bar bar2;
        private BarAndDockingController barAndDockingController1;
        #endregion DxControles

        #endregion PRIVATE_FIELD

        #region METHOD
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbId;
        public DevExpress.XtraEditors.CheckEdit chIsActive;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbName;
        public System.Windows.Forms.ComboBox cbControlType;
        private System.Windows.Forms.Label label20;
        public DevExpress.XtraEditors.CheckEdit chIsApplyToAllProductTypes;
        public DevExpress.XtraEditors.CheckEdit chIsRequired;
        public DevExpress.XtraEditors.CheckEdit chIsUseInSearch;
        public DevExpress.XtraEditors.CheckEdit chIsApplyToAllProductCategories;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.DataGridView gvProductCategory;
        private System.Windows.Forms.DataGridView gvProductOption;
        private System.Windows.Forms.DataGridView gvValues;
        private System.Windows.Forms.GroupBox gbItemUnit;
        private DevExpress.XtraEditors.SimpleButton btnAddValue;
        private System.Windows.Forms.TextBox tbValue;
        private BarLargeButtonItem btnProductSaveAndNew;
        private DevExpress.XtraTab.XtraTabControl tabCtrl;
        private DevExpress.XtraTab.XtraTabPage tabValues;
        private DevExpress.XtraTab.XtraTabPage tabProductCategories;
        private DevExpress.XtraTab.XtraTabPage tabProductOption;
        private BarLargeButtonItem btnPurchaseList;
        private BarLargeButtonItem btnAttributesList;
        private DataGridViewTextBoxColumn colPO_Name;
        private DataGridViewTextBoxColumn colPO_Id;
        private DataGridViewCheckBoxColumn colPO_Choose;
        private DataGridViewTextBoxColumn colPC_Id;
        private DataGridViewTextBoxColumn colPC_Name;
        private DataGridViewCheckBoxColumn colPC_Choose;
        private DataGridViewTextBoxColumn colValues_Id;
        private DataGridViewTextBoxColumn colValues_Value;

        #region WINDOWS_FORM

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FRM_ProductAttribute));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.gbItemUnit = new System.Windows.Forms.GroupBox();
            this.btnAddValue = new DevExpress.XtraEditors.SimpleButton();
            this.tbValue = new System.Windows.Forms.TextBox();
            this.gvValues = new System.Windows.Forms.DataGridView();
            this.colValues_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValues_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnProductClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnProductNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnProductSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnProductSaveAndNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnProductDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAttributesList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbId = new System.Windows.Forms.TextBox();
            this.chIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.cbControlType = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.chIsApplyToAllProductTypes = new DevExpress.XtraEditors.CheckEdit();
            this.chIsRequired = new DevExpress.XtraEditors.CheckEdit();
            this.chIsUseInSearch = new DevExpress.XtraEditors.CheckEdit();
            this.chIsApplyToAllProductCategories = new DevExpress.XtraEditors.CheckEdit();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.gvProductCategory = new System.Windows.Forms.DataGridView();
            this.colPC_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPC_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPC_Choose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gvProductOption = new System.Windows.Forms.DataGridView();
            this.colPO_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPO_Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPO_Choose = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabCtrl = new DevExpress.XtraTab.XtraTabControl();
            this.tabValues = new DevExpress.XtraTab.XtraTabPage();
            this.tabProductCategories = new DevExpress.XtraTab.XtraTabPage();
            this.tabProductOption = new DevExpress.XtraTab.XtraTabPage();
            this.btnPurchaseList = new DevExpress.XtraBars.BarLargeButtonItem();
            this.gbItemUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsApplyToAllProductTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsRequired.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsUseInSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsApplyToAllProductCategories.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).BeginInit();
            this.tabCtrl.SuspendLayout();
            this.tabValues.SuspendLayout();
            this.tabProductCategories.SuspendLayout();
            this.tabProductOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbItemUnit
            // 
            this.gbItemUnit.Controls.Add(this.btnAddValue);
            this.gbItemUnit.Controls.Add(this.tbValue);
            this.gbItemUnit.Font = new System.Drawing.Font("Tahoma", 8F);
            this.gbItemUnit.Location = new System.Drawing.Point(7, 4);
            this.gbItemUnit.Name = "gbItemUnit";
            this.gbItemUnit.Size = new System.Drawing.Size(310, 53);
            this.gbItemUnit.TabIndex = 172;
            this.gbItemUnit.TabStop = false;
            this.gbItemUnit.Text = "أضف القيم";
            // 
            // btnAddValue
            // 
            this.btnAddValue.Location = new System.Drawing.Point(7, 22);
            this.btnAddValue.Name = "btnAddValue";
            this.btnAddValue.Size = new System.Drawing.Size(52, 21);
            this.btnAddValue.TabIndex = 85;
            this.btnAddValue.Text = "إضافة";
            this.btnAddValue.Click += new System.EventHandler(this.btnAddValue_Click);
            // 
            // tbValue
            // 
            this.tbValue.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbValue.Location = new System.Drawing.Point(64, 22);
            this.tbValue.Multiline = true;
            this.tbValue.Name = "tbValue";
            this.tbValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbValue.Size = new System.Drawing.Size(242, 21);
            this.tbValue.TabIndex = 130;
            // 
            // gvValues
            // 
            this.gvValues.AllowUserToAddRows = false;
            this.gvValues.AllowUserToDeleteRows = false;
            this.gvValues.AllowUserToResizeColumns = false;
            this.gvValues.AllowUserToResizeRows = false;
            this.gvValues.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvValues.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colValues_Id,
            this.colValues_Value});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvValues.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvValues.Location = new System.Drawing.Point(7, 62);
            this.gvValues.Name = "gvValues";
            this.gvValues.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvValues.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gvValues.RowHeadersVisible = false;
            this.gvValues.Size = new System.Drawing.Size(310, 228);
            this.gvValues.TabIndex = 171;
            this.gvValues.CurrentCellDirtyStateChanged += new System.EventHandler(this.AllGridView_CurrentCellDirtyStateChanged);
            // 
            // colValues_Id
            // 
            this.colValues_Id.HeaderText = "الرقم";
            this.colValues_Id.Name = "colValues_Id";
            this.colValues_Id.ReadOnly = true;
            this.colValues_Id.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colValues_Id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colValues_Id.Visible = false;
            this.colValues_Id.Width = 60;
            // 
            // colValues_Value
            // 
            this.colValues_Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colValues_Value.DefaultCellStyle = dataGridViewCellStyle4;
            this.colValues_Value.HeaderText = "القيمة";
            this.colValues_Value.Name = "colValues_Value";
            this.colValues_Value.ReadOnly = true;
            this.colValues_Value.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.PaintStyleName = "WindowsXP";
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
            this.btnProductClose,
            this.btnProductSave,
            this.btnProductNew,
            this.btnProductDelete,
            this.btnProductSaveAndNew,
            this.btnAttributesList});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 16;
            // 
            // bar2
            // 
            this.bar2.BarAppearance.Normal.BackColor = System.Drawing.Color.White;
            this.bar2.BarAppearance.Normal.ForeColor = System.Drawing.Color.Black;
            this.bar2.BarAppearance.Normal.Options.UseBackColor = true;
            this.bar2.BarName = "Main menu";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProductClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProductNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProductSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProductSaveAndNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnProductDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttributesList)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            this.bar2.Text = "Main menu";
            // 
            // btnProductClose
            // 
            this.btnProductClose.Caption = "إغلاق";
            this.btnProductClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductClose.Glyph")));
            this.btnProductClose.Id = 6;
            this.btnProductClose.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductClose.LargeGlyph")));
            this.btnProductClose.Name = "btnProductClose";
            this.btnProductClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnProductNew
            // 
            this.btnProductNew.Caption = "جديد";
            this.btnProductNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductNew.Glyph")));
            this.btnProductNew.Id = 8;
            this.btnProductNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductNew.LargeGlyph")));
            this.btnProductNew.Name = "btnProductNew";
            this.btnProductNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            // 
            // btnProductSave
            // 
            this.btnProductSave.Caption = "حفظ";
            this.btnProductSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductSave.Glyph")));
            this.btnProductSave.Id = 7;
            this.btnProductSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductSave.LargeGlyph")));
            this.btnProductSave.Name = "btnProductSave";
            this.btnProductSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnProductSaveAndNew
            // 
            this.btnProductSaveAndNew.Caption = "حفظ و جديد";
            this.btnProductSaveAndNew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductSaveAndNew.Glyph")));
            this.btnProductSaveAndNew.Id = 11;
            this.btnProductSaveAndNew.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductSaveAndNew.LargeGlyph")));
            this.btnProductSaveAndNew.Name = "btnProductSaveAndNew";
            this.btnProductSaveAndNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndNew_ItemClick);
            // 
            // btnProductDelete
            // 
            this.btnProductDelete.Caption = "حذف";
            this.btnProductDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnProductDelete.Glyph")));
            this.btnProductDelete.Id = 10;
            this.btnProductDelete.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnProductDelete.LargeGlyph")));
            this.btnProductDelete.Name = "btnProductDelete";
            this.btnProductDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnAttributesList
            // 
            this.btnAttributesList.Caption = "قائمة خصائص الأصناف";
            this.btnAttributesList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAttributesList.Glyph")));
            this.btnAttributesList.Id = 15;
            this.btnAttributesList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnAttributesList.LargeGlyph")));
            this.btnAttributesList.Name = "btnAttributesList";
            this.btnAttributesList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttributesList_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(3, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(694, 60);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(3, 402);
            this.barDockControlBottom.Size = new System.Drawing.Size(694, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(3, 60);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 342);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(697, 60);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 342);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Id = -1;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label5.Location = new System.Drawing.Point(593, 161);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 13);
            this.label5.TabIndex = 149;
            this.label5.Text = "ملاحظات / وصف";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label4.Location = new System.Drawing.Point(616, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 147;
            this.label4.Text = "رقم السجل";
            // 
            // tbId
            // 
            this.tbId.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbId.Location = new System.Drawing.Point(379, 75);
            this.tbId.Multiline = true;
            this.tbId.Name = "tbId";
            this.tbId.ReadOnly = true;
            this.tbId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbId.Size = new System.Drawing.Size(201, 21);
            this.tbId.TabIndex = 139;
            // 
            // chIsActive
            // 
            this.chIsActive.EditValue = true;
            this.chIsActive.Location = new System.Drawing.Point(530, 212);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Properties.Caption = "نشط";
            this.chIsActive.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chIsActive.Size = new System.Drawing.Size(50, 19);
            this.chIsActive.TabIndex = 132;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label34.Location = new System.Drawing.Point(607, 106);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(67, 13);
            this.label34.TabIndex = 131;
            this.label34.Text = "اسم الخاصية";
            // 
            // tbName
            // 
            this.tbName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbName.Location = new System.Drawing.Point(379, 102);
            this.tbName.Multiline = true;
            this.tbName.Name = "tbName";
            this.tbName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbName.Size = new System.Drawing.Size(201, 21);
            this.tbName.TabIndex = 130;
            // 
            // cbControlType
            // 
            this.cbControlType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cbControlType.FormattingEnabled = true;
            this.cbControlType.Location = new System.Drawing.Point(379, 129);
            this.cbControlType.Name = "cbControlType";
            this.cbControlType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cbControlType.Size = new System.Drawing.Size(201, 21);
            this.cbControlType.TabIndex = 129;
            this.cbControlType.SelectedIndexChanged += new System.EventHandler(this.cbControlType_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F);
            this.label20.Location = new System.Drawing.Point(608, 133);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 128;
            this.label20.Text = "طريقة العرض";
            // 
            // chIsApplyToAllProductTypes
            // 
            this.chIsApplyToAllProductTypes.Location = new System.Drawing.Point(424, 315);
            this.chIsApplyToAllProductTypes.Name = "chIsApplyToAllProductTypes";
            this.chIsApplyToAllProductTypes.Properties.Caption = "تطبيق على كل أنواع الأصناف";
            this.chIsApplyToAllProductTypes.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chIsApplyToAllProductTypes.Size = new System.Drawing.Size(156, 19);
            this.chIsApplyToAllProductTypes.TabIndex = 162;
            this.chIsApplyToAllProductTypes.CheckedChanged += new System.EventHandler(this.chIsApplyToAllProductTypes_CheckedChanged);
            // 
            // chIsRequired
            // 
            this.chIsRequired.EditValue = true;
            this.chIsRequired.Location = new System.Drawing.Point(524, 237);
            this.chIsRequired.Name = "chIsRequired";
            this.chIsRequired.Properties.Caption = "مطلوب";
            this.chIsRequired.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chIsRequired.Size = new System.Drawing.Size(56, 19);
            this.chIsRequired.TabIndex = 132;
            // 
            // chIsUseInSearch
            // 
            this.chIsUseInSearch.EditValue = true;
            this.chIsUseInSearch.Location = new System.Drawing.Point(452, 263);
            this.chIsUseInSearch.Name = "chIsUseInSearch";
            this.chIsUseInSearch.Properties.Caption = "إظهار فى خيارات البحث";
            this.chIsUseInSearch.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chIsUseInSearch.Size = new System.Drawing.Size(128, 19);
            this.chIsUseInSearch.TabIndex = 132;
            // 
            // chIsApplyToAllProductCategories
            // 
            this.chIsApplyToAllProductCategories.Location = new System.Drawing.Point(407, 342);
            this.chIsApplyToAllProductCategories.Name = "chIsApplyToAllProductCategories";
            this.chIsApplyToAllProductCategories.Properties.Caption = "تطبيق على كل مجموعات الأصناف";
            this.chIsApplyToAllProductCategories.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chIsApplyToAllProductCategories.Size = new System.Drawing.Size(173, 19);
            this.chIsApplyToAllProductCategories.TabIndex = 167;
            this.chIsApplyToAllProductCategories.CheckedChanged += new System.EventHandler(this.chIsApplyToAllProductCategories_CheckedChanged);
            // 
            // tbNotes
            // 
            this.tbNotes.Font = new System.Drawing.Font("Tahoma", 8F);
            this.tbNotes.Location = new System.Drawing.Point(379, 156);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(201, 50);
            this.tbNotes.TabIndex = 168;
            // 
            // gvProductCategory
            // 
            this.gvProductCategory.AllowUserToAddRows = false;
            this.gvProductCategory.AllowUserToDeleteRows = false;
            this.gvProductCategory.AllowUserToResizeColumns = false;
            this.gvProductCategory.AllowUserToResizeRows = false;
            this.gvProductCategory.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvProductCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.gvProductCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProductCategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPC_Id,
            this.colPC_Name,
            this.colPC_Choose});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvProductCategory.DefaultCellStyle = dataGridViewCellStyle5;
            this.gvProductCategory.Location = new System.Drawing.Point(7, 10);
            this.gvProductCategory.Name = "gvProductCategory";
            this.gvProductCategory.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvProductCategory.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.gvProductCategory.RowHeadersVisible = false;
            this.gvProductCategory.Size = new System.Drawing.Size(310, 280);
            this.gvProductCategory.TabIndex = 169;
            this.gvProductCategory.CurrentCellDirtyStateChanged += new System.EventHandler(this.AllGridView_CurrentCellDirtyStateChanged);
            // 
            // colPC_Id
            // 
            this.colPC_Id.HeaderText = "الرقم";
            this.colPC_Id.Name = "colPC_Id";
            this.colPC_Id.ReadOnly = true;
            this.colPC_Id.Visible = false;
            // 
            // colPC_Name
            // 
            this.colPC_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colPC_Name.DefaultCellStyle = dataGridViewCellStyle7;
            this.colPC_Name.HeaderText = "الاسم";
            this.colPC_Name.Name = "colPC_Name";
            this.colPC_Name.ReadOnly = true;
            this.colPC_Name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colPC_Choose
            // 
            this.colPC_Choose.HeaderText = "اختر";
            this.colPC_Choose.Name = "colPC_Choose";
            this.colPC_Choose.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPC_Choose.Width = 50;
            // 
            // gvProductOption
            // 
            this.gvProductOption.AllowUserToAddRows = false;
            this.gvProductOption.AllowUserToDeleteRows = false;
            this.gvProductOption.AllowUserToResizeColumns = false;
            this.gvProductOption.AllowUserToResizeRows = false;
            this.gvProductOption.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvProductOption.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.gvProductOption.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvProductOption.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPO_Name,
            this.colPO_Id,
            this.colPO_Choose});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvProductOption.DefaultCellStyle = dataGridViewCellStyle17;
            this.gvProductOption.Location = new System.Drawing.Point(7, 10);
            this.gvProductOption.Name = "gvProductOption";
            this.gvProductOption.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gvProductOption.RowHeadersVisible = false;
            this.gvProductOption.Size = new System.Drawing.Size(310, 280);
            this.gvProductOption.TabIndex = 170;
            this.gvProductOption.CurrentCellDirtyStateChanged += new System.EventHandler(this.AllGridView_CurrentCellDirtyStateChanged);
            // 
            // colPO_Name
            // 
            this.colPO_Name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colPO_Name.DefaultCellStyle = dataGridViewCellStyle18;
            this.colPO_Name.HeaderText = "الاسم";
            this.colPO_Name.Name = "colPO_Name";
            this.colPO_Name.ReadOnly = true;
            this.colPO_Name.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colPO_Id
            // 
            this.colPO_Id.HeaderText = "الرقم";
            this.colPO_Id.Name = "colPO_Id";
            this.colPO_Id.ReadOnly = true;
            this.colPO_Id.Visible = false;
            // 
            // colPO_Choose
            // 
            this.colPO_Choose.HeaderText = "اختر";
            this.colPO_Choose.Name = "colPO_Choose";
            this.colPO_Choose.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colPO_Choose.Width = 50;
            // 
            // tabCtrl
            // 
            this.tabCtrl.Location = new System.Drawing.Point(24, 73);
            this.tabCtrl.Name = "tabCtrl";
            this.tabCtrl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabCtrl.SelectedTabPage = this.tabValues;
            this.tabCtrl.Size = new System.Drawing.Size(330, 326);
            this.tabCtrl.TabIndex = 179;
            this.tabCtrl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabValues,
            this.tabProductCategories,
            this.tabProductOption});
            // 
            // tabValues
            // 
            this.tabValues.Controls.Add(this.gvValues);
            this.tabValues.Controls.Add(this.gbItemUnit);
            this.tabValues.Name = "tabValues";
            this.tabValues.Size = new System.Drawing.Size(324, 298);
            this.tabValues.Text = "القيم";
            // 
            // tabProductCategories
            // 
            this.tabProductCategories.Controls.Add(this.gvProductCategory);
            this.tabProductCategories.Name = "tabProductCategories";
            this.tabProductCategories.Size = new System.Drawing.Size(324, 298);
            this.tabProductCategories.Text = "مجموعات الأصناف";
            // 
            // tabProductOption
            // 
            this.tabProductOption.Controls.Add(this.gvProductOption);
            this.tabProductOption.Name = "tabProductOption";
            this.tabProductOption.Size = new System.Drawing.Size(324, 298);
            this.tabProductOption.Text = "أنواع الأصناف";
            // 
            // btnPurchaseList
            // 
            this.btnPurchaseList.Caption = "قائمة فواتير الشراء";
            this.btnPurchaseList.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseList.Glyph")));
            this.btnPurchaseList.Id = 9;
            this.btnPurchaseList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPurchaseList.LargeGlyph")));
            this.btnPurchaseList.Name = "btnPurchaseList";

            // 
            // FRM_ProductAttribute
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 405);
            this.Controls.Add(this.tabCtrl);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.chIsApplyToAllProductCategories);
            this.Controls.Add(this.chIsApplyToAllProductTypes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbId);
            this.Controls.Add(this.chIsUseInSearch);
            this.Controls.Add(this.chIsRequired);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.cbControlType);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FRM_ProductAttribute";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "إضافة خصائص الصناف";
            this.gbItemUnit.ResumeLayout(false);
            this.gbItemUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsApplyToAllProductTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsRequired.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsUseInSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsApplyToAllProductCategories.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvProductOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCtrl)).EndInit();
            this.tabCtrl.ResumeLayout(false);
            this.tabValues.ResumeLayout(false);
            this.tabProductCategories.ResumeLayout(false);
            this.tabProductOption.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion   METHOD
        #endregion   WINDOWS_FORM
    }

    #endregion   PARTIAL_CLASS
}
