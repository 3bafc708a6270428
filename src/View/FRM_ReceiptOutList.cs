/*
 * Shows outgoing receipts in a DevExpress grid; double-clicking a cell opens FRM_ReceiptOut at
 * that receipt. One instance is tracked in a static field, handed out by getFRM_ReceiptOutList and
 * forgotten when it closes.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ReceiptOutList : BaseGridForm
    {
        private ReceiptOutController receiptOutController = new ReceiptOutController();

        #region Singleton Pattern
        private static FRM_ReceiptOutList frmReceiptOutList;

        public static FRM_ReceiptOutList getFRM_ReceiptOutList
        {
            get
            {
                // A disposed form is replaced just like a missing one, because it can no longer be
                // shown.
                if (frmReceiptOutList == null || frmReceiptOutList.IsDisposed)
                    frmReceiptOutList = new FRM_ReceiptOutList();
                return frmReceiptOutList;
            }
        }

        private static void frmReceiptOutList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReceiptOutList)
                frmReceiptOutList = null;
        }
        #endregion

        public FRM_ReceiptOutList()
        {
            InitializeComponent();
            // A form made with new registers itself only when no live instance is tracked, so an
            // existing one keeps its place.
            if (frmReceiptOutList == null || frmReceiptOutList.IsDisposed)
                frmReceiptOutList = this;
            FormClosed += frmReceiptOutList_FormClosed;
        }

        internal override void loadGridControl_DataSource()
        {
            gControl.DataSource = receiptOutController.getAllReceiptOut_For_DataGridView();
        }

        internal override void gControl_DoubleClick(object sender, EventArgs e)
        {
            // CalcHitInfo needs grid-relative coordinates, so the screen position of the mouse is
            // converted first.
            GridHitInfo info = gView.CalcHitInfo(gControl.PointToClient(Control.MousePosition));

            if (info.InRow && info.InRowCell)
            {
                // The ReceiptOutID value must be a boxed long for the cast; a separate controller
                // turns it into the index RefreshFields takes.
                int index = new ReceiptOutController().getReceiptOutIndex((long)gView.GetRowCellValue(info.RowHandle, "ReceiptOutID"));

                FRM_ReceiptOut frm = FRM_ReceiptOut.getFRM_ReceiptOut;
                // The record is loaded and the position label refreshed before the form is shown,
                // so it opens on the chosen receipt.
                frm.RefreshFields(index);
                frm.Refresh_lblPosition();
                frm.Show();
            }
        }

        internal override string getLayoutName()
        {
            return LayoutNames.ReceiptOutListGridLayout;
        }
    }
}
