using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Advanced_JALDELIX.View
{
    partial class FRM_ProductList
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
            this.btnDelete = new BarLargeButtonItem();
            this.btnRefresh = new BarLargeButtonItem();
            this.btnClose = new BarLargeButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.label1 = new Label();
            this.tbFilter = new TextBox();
            this.dgvProducts = new DataGridView();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.barManager1.Bars.AddRange(new Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnDelete, this.btnRefresh, this.btnClose });
            this.barManager1.MainMenu = this.bar2;
            this.bar2.BarName = "Main menu";
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.btnDelete), new LinkPersistInfo(this.btnRefresh), new LinkPersistInfo(this.btnClose) });
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.btnDelete.Caption = "حذف";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new ItemClickEventHandler(this.btnDelete_ItemClick);
            this.btnRefresh.Caption = "تحديث";
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new ItemClickEventHandler(this.btnRefresh_ItemClick);
            this.btnClose.Caption = "إغلاق";
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
            this.label1.Bounds = new Rectangle(664, 35, 110, 17);
            this.label1.Name = "label1";
            this.label1.Text = "بحث";
            this.tbFilter.Bounds = new Rectangle(459, 32, 200, 21);
            this.tbFilter.Name = "tbFilter";
            this.tbFilter.KeyUp += new KeyEventHandler(this.tbFilter_KeyUp);
            this.dgvProducts.Bounds = new Rectangle(10, 60, 764, 390);
            this.dgvProducts.Name = "dgvProducts";
            this.dgvProducts.AllowUserToAddRows = false;
            this.dgvProducts.AllowUserToDeleteRows = false;
            this.dgvProducts.ReadOnly = true;
            this.dgvProducts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProducts.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvProducts.DoubleClick += new EventHandler(this.dgvProducts_DoubleClick);
            this.ClientSize = new Size(784, 461);
            this.Controls.AddRange(new Control[] { this.label1, this.tbFilter, this.dgvProducts, this.barDockControlTop });
            this.Name = "FRM_ProductList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "قائمة الأصناف";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private BarManager barManager1;
        private Bar bar2;
        private BarLargeButtonItem btnDelete;
        private BarLargeButtonItem btnRefresh;
        private BarLargeButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private Label label1;
        private TextBox tbFilter;
        private DataGridView dgvProducts;
    }
}
