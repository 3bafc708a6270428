using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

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
            this.barManager1 = new BarManager(this.components);
            this.bar2 = new Bar();
            this.btnNew = new BarLargeButtonItem();
            this.btnSave = new BarLargeButtonItem();
            this.btnSaveAndNew = new BarLargeButtonItem();
            this.btnDelete = new BarLargeButtonItem();
            this.btnClose = new BarLargeButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.label1 = new Label();
            this.tbId = new TextBox();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.chIsActive = new CheckEdit();
            this.groupBox1 = new GroupBox();
            this.tbFilter = new TextBox();
            this.btnClear = new SimpleButton();
            this.dgvCategories = new DataGridView();
            this.btnFirst = new SimpleButton();
            this.btnPrevious = new SimpleButton();
            this.btnNext = new SimpleButton();
            this.btnLast = new SimpleButton();
            this.lblPosition = new Label();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.barManager1.Bars.AddRange(new Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnNew, this.btnSave, this.btnSaveAndNew, this.btnDelete, this.btnClose });
            this.barManager1.MainMenu = this.bar2;
            this.bar2.BarName = "Main menu";
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.btnNew), new LinkPersistInfo(this.btnSave), new LinkPersistInfo(this.btnSaveAndNew), new LinkPersistInfo(this.btnDelete), new LinkPersistInfo(this.btnClose) });
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.btnNew.Caption = "جديد";
            this.btnNew.Name = "btnNew";
            this.btnNew.ItemClick += new ItemClickEventHandler(this.btnNew_ItemClick);
            this.btnSave.Caption = "حفظ";
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new ItemClickEventHandler(this.btnSave_ItemClick);
            this.btnSaveAndNew.Caption = "حفظ وجديد";
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.ItemClick += new ItemClickEventHandler(this.btnSaveAndNew_ItemClick);
            this.btnDelete.Caption = "حذف";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new ItemClickEventHandler(this.btnDelete_ItemClick);
            this.btnClose.Caption = "إغلاق";
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
            this.label1.Bounds = new Rectangle(520, 43, 110, 17);
            this.label1.Name = "label1";
            this.label1.Text = "الرقم";
            this.tbId.Bounds = new Rectangle(315, 40, 200, 21);
            this.tbId.Name = "tbId";
            this.tbId.ReadOnly = true;
            this.label2.Bounds = new Rectangle(520, 73, 110, 17);
            this.label2.Name = "label2";
            this.label2.Text = "اسم المجموعة";
            this.tbName.Bounds = new Rectangle(315, 70, 200, 21);
            this.tbName.Name = "tbName";
            this.chIsActive.Bounds = new Rectangle(315, 100, 200, 21);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.Text = "نشطة";
            this.groupBox1.Bounds = new Rectangle(10, 32, 280, 290);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Text = "المجموعات";
            this.tbFilter.Bounds = new Rectangle(62, 18, 210, 21);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.KeyUp += new KeyEventHandler(this.tbFilter_KeyUp);
            this.btnClear.Bounds = new Rectangle(8, 17, 50, 23);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "مسح";
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            this.dgvCategories.Bounds = new Rectangle(8, 46, 264, 236);
            this.dgvCategories.Name = "dgvCategories";
            this.dgvCategories.AllowUserToAddRows = false;
            this.dgvCategories.AllowUserToDeleteRows = false;
            this.dgvCategories.ReadOnly = true;
            this.dgvCategories.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCategories.DoubleClick += new EventHandler(this.dgvCategories_DoubleClick);
            this.btnFirst.Bounds = new Rectangle(565, 330, 65, 25);
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Text = "الأول";
            this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
            this.btnPrevious.Bounds = new Rectangle(495, 330, 65, 25);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Text = "السابق";
            this.btnPrevious.Click += new EventHandler(this.btnPrevious_Click);
            this.btnNext.Bounds = new Rectangle(355, 330, 65, 25);
            this.btnNext.Name = "btnNext";
            this.btnNext.Text = "التالى";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnLast.Bounds = new Rectangle(285, 330, 65, 25);
            this.btnLast.Name = "btnLast";
            this.btnLast.Text = "الأخير";
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            this.lblPosition.Bounds = new Rectangle(425, 334, 65, 17);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Text = "0 / 0";
            this.groupBox1.Controls.AddRange(new Control[] { this.tbFilter, this.btnClear, this.dgvCategories });
            this.ClientSize = new Size(640, 370);
            this.Controls.AddRange(new Control[] { this.label1, this.tbId, this.label2, this.tbName, this.chIsActive, this.groupBox1, this.btnFirst, this.btnPrevious, this.btnNext, this.btnLast, this.lblPosition, this.barDockControlTop });
            this.Name = "FRM_Category";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "مجموعات الأصناف";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private BarManager barManager1;
        private Bar bar2;
        private BarLargeButtonItem btnNew;
        private BarLargeButtonItem btnSave;
        private BarLargeButtonItem btnSaveAndNew;
        private BarLargeButtonItem btnDelete;
        private BarLargeButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private Label label1;
        private TextBox tbId;
        private Label label2;
        private TextBox tbName;
        private CheckEdit chIsActive;
        private GroupBox groupBox1;
        private TextBox tbFilter;
        private SimpleButton btnClear;
        private DataGridView dgvCategories;
        private SimpleButton btnFirst;
        private SimpleButton btnPrevious;
        private SimpleButton btnNext;
        private SimpleButton btnLast;
        private Label lblPosition;
    }
}
