using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace Advanced_JALDELIX.View
{
    partial class FRM_ProductAttributeList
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
            this.btnClose = new BarLargeButtonItem();
            this.barDockControlTop = new BarDockControl();
            this.dgvAttributes = new DataGridView();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.barManager1.Bars.AddRange(new Bar[] { this.bar2 });
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barDockControlTop.Dock = DockStyle.Top;
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new BarItem[] { this.btnDelete, this.btnClose });
            this.barManager1.MainMenu = this.bar2;
            this.bar2.BarName = "Main menu";
            this.bar2.LinksPersistInfo.AddRange(new LinkPersistInfo[] { new LinkPersistInfo(this.btnDelete), new LinkPersistInfo(this.btnClose) });
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.btnDelete.Caption = "حذف";
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new ItemClickEventHandler(this.btnDelete_ItemClick);
            this.btnClose.Caption = "إغلاق";
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new ItemClickEventHandler(this.btnClose_ItemClick);
            this.dgvAttributes.Bounds = new Rectangle(10, 32, 764, 418);
            this.dgvAttributes.Name = "dgvAttributes";
            this.dgvAttributes.AllowUserToAddRows = false;
            this.dgvAttributes.AllowUserToDeleteRows = false;
            this.dgvAttributes.ReadOnly = true;
            this.dgvAttributes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAttributes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvAttributes.DoubleClick += new EventHandler(this.dgvAttributes_DoubleClick);
            this.ClientSize = new Size(784, 461);
            this.Controls.AddRange(new Control[] { this.dgvAttributes, this.barDockControlTop });
            this.Name = "FRM_ProductAttributeList";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "قائمة خصائص الأصناف";
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        private BarManager barManager1;
        private Bar bar2;
        private BarLargeButtonItem btnDelete;
        private BarLargeButtonItem btnClose;
        private BarDockControl barDockControlTop;
        private DataGridView dgvAttributes;
    }
}
