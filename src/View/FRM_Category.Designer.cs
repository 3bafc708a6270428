namespace Advanced_JALDELIX.View
{
    partial class FRM_Category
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.btnNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnSaveAndNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.label1 = new System.Windows.Forms.Label();
            this.tbId = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.chIsActive = new DevExpress.XtraEditors.CheckEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbFilter = new System.Windows.Forms.TextBox();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.dgvCategories = new System.Windows.Forms.DataGridView();
            this.btnFirst = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrevious = new DevExpress.XtraEditors.SimpleButton();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnLast = new DevExpress.XtraEditors.SimpleButton();
            this.lblPosition = new System.Windows.Forms.Label();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { this.btnNew, this.btnSave, this.btnSaveAndNew, this.btnDelete, this.btnClose });
            this.barManager1.MainMenu = this.bar2;
            this.bar2.BarName = "Main menu";
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(this.btnNew), new DevExpress.XtraBars.LinkPersistInfo(this.btnSave), new DevExpress.XtraBars.LinkPersistInfo(this.btnSaveAndNew), new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete), new DevExpress.XtraBars.LinkPersistInfo(this.btnClose) });
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.btnNew.Caption = "جديد";
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew_ItemClick);
            this.btnSave.Caption = "حفظ";
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            this.btnSaveAndNew.Caption = "حفظ وجديد";
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndNew_ItemClick);
            this.btnDelete.Caption = "حذف";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            this.btnClose.Caption = "إغلاق";
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            this.label1.Location = new System.Drawing.Point(520, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 17);
            this.label1.Text = "الرقم";
            this.tbId.Location = new System.Drawing.Point(315, 70);
            this.tbId.Name = "tbId";
            this.tbId.Size = new System.Drawing.Size(200, 21);
            this.tbId.ReadOnly = true;
            this.label2.Location = new System.Drawing.Point(520, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 17);
            this.label2.Text = "اسم المجموعة";
            this.tbName.Location = new System.Drawing.Point(315, 100);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(200, 21);
            this.chIsActive.Location = new System.Drawing.Point(315, 130);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Size = new System.Drawing.Size(200, 21);
            this.chIsActive.Text = "نشطة";
            this.groupBox1.Location = new System.Drawing.Point(10, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 290);
            this.groupBox1.Text = "المجموعات";
            this.tbFilter.Location = new System.Drawing.Point(62, 18);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.Size = new System.Drawing.Size(210, 21);
            this.tbFilter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFilter_KeyUp);
            this.btnClear.Location = new System.Drawing.Point(8, 17);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(50, 23);
            this.btnClear.Text = "مسح";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.dgvCategories.Location = new System.Drawing.Point(8, 46);
            this.dgvCategories.Name = "dgvCategories";
            this.dgvCategories.Size = new System.Drawing.Size(264, 236);
            this.dgvCategories.AllowUserToAddRows = false;
            this.dgvCategories.AllowUserToDeleteRows = false;
            this.dgvCategories.ReadOnly = true;
            this.dgvCategories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCategories.DoubleClick += new System.EventHandler(this.dgvCategories_DoubleClick);
            this.btnFirst.Location = new System.Drawing.Point(565, 360);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new System.Drawing.Size(65, 25);
            this.btnFirst.Text = "الأول";
            this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
            this.btnPrevious.Location = new System.Drawing.Point(495, 360);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(65, 25);
            this.btnPrevious.Text = "السابق";
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            this.btnNext.Location = new System.Drawing.Point(355, 360);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(65, 25);
            this.btnNext.Text = "التالى";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            this.btnLast.Location = new System.Drawing.Point(285, 360);
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new System.Drawing.Size(65, 25);
            this.btnLast.Text = "الأخير";
            this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
            this.lblPosition.Location = new System.Drawing.Point(425, 364);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(65, 17);
            this.lblPosition.Text = "0 / 0";
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tbFilter, this.btnClear, this.dgvCategories });
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.tbId, this.label2, this.tbName, this.chIsActive, this.groupBox1, this.btnFirst, this.btnPrevious, this.btnNext, this.btnLast, this.lblPosition, this.barDockControlTop });
            this.Name = "FRM_Category";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "مجموعات الأصناف";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem btnNew;
        private DevExpress.XtraBars.BarLargeButtonItem btnSave;
        private DevExpress.XtraBars.BarLargeButtonItem btnSaveAndNew;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelete;
        private DevExpress.XtraBars.BarLargeButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbId;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbName;
        private DevExpress.XtraEditors.CheckEdit chIsActive;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox tbFilter;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.DataGridView dgvCategories;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private System.Windows.Forms.Label lblPosition;
    }
}
