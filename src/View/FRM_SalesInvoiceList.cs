/*
 * Shows all sales invoices in a grid and, on double-click of a row, opens the sales invoice editor
 * at that invoice. The grid is filled from SalesInvoiceService. One shared instance is kept in a
 * static field and cleared when the form closes, so the next request builds a fresh form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Advanced_JALDELIX.Core;
using Advanced_JALDELIX.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using Advanced_JALDELIX.Controller;
using Z.Data;

namespace Advanced_JALDELIX.View
{
    public class FRM_SalesInvoiceList : BaseGridForm
    {
        SalesInvoiceService salesinvoice = new SalesInvoiceService();
        private System.ComponentModel.IContainer components = null;
        private static FRM_SalesInvoiceList frmsalesinvoicelist;
        /// <summary>
        /// Creates the form on first access and hooks FormClosed, so a closed, disposed form is
        /// never handed out again.
        /// </summary>
        public static FRM_SalesInvoiceList getFRM_SalesInvoiceList
        {
            get
            {
                if (frmsalesinvoicelist == null)
                {
                    frmsalesinvoicelist = new FRM_SalesInvoiceList();
                    frmsalesinvoicelist.FormClosed += new System.Windows.Forms.FormClosedEventHandler(frmsalesinvoicelist_FormClosed);
                }
                return frmsalesinvoicelist;
            }

        }
        private static void frmsalesinvoicelist_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            frmsalesinvoicelist = null;
        }
        public FRM_SalesInvoiceList()
        {
            InitializeComponent();
            // A form built directly takes the shared slot only if it is empty; otherwise the
            // earlier instance stays registered.
            if (frmsalesinvoicelist == null) frmsalesinvoicelist = this;
        }

        internal override void loadGridControl_DataSource()
        {
            gControl.DataSource = salesinvoice.getAllSalesInvoices_For_DataGridView(new sView_SalesInvoiceHeader());
        }
        internal override void gControl_DoubleClick(object sender, EventArgs e)
        {
            GridHitInfo info = gView.CalcHitInfo(gControl.PointToClient(System.Windows.Forms.Control.MousePosition));

            // Only clicks on a data cell continue; clicks on headers or empty grid space are
            // ignored.
            if (info.InRow && info.InRowCell)
            {

                // The ID cell value is unboxed as long, and the service turns it into the position
                // the editor navigates by.
                int index = new SalesInvoiceService().getSalesInvoiceIndex((long)gView.GetRowCellValue(info.RowHandle, "SalesInvoiceHeaderID"));

                FRM_SalesInvoice frmsalesinvoice = FRM_SalesInvoice.getFRM_SalesInvoice;
                // The editor is moved to that position before its position label is refreshed and
                // the form is shown.
                frmsalesinvoice.RefreshFields(index);
                frmsalesinvoice.Refresh_lblPosition();
                frmsalesinvoice.Show();
            }
        }
        internal override string getLayoutName()
        {
            return LayoutNames.SalesInvoiceListGridLayout;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            BuildComponent();
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Name = "FRM_SalesInvoiceList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قائمة فواتير البيع";
            this.ResumeLayout(false);
        }
    }
}
