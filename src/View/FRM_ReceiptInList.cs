/*
 * Lists incoming receipts in a DevExpress grid and opens the receipt form on the record under a
 * double-clicked cell. A static field keeps one live instance, reachable through
 * getFRM_ReceiptInList and cleared when that instance closes.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ReceiptInList : BaseGridForm
    {
        private ReceiptInController receiptInController = new ReceiptInController();

        #region Singleton Pattern
        private static FRM_ReceiptInList frmReceiptInList;

        public static FRM_ReceiptInList getFRM_ReceiptInList
        {
            get
            {
                // A new form is created when none exists or the last one was disposed, since a
                // disposed form can't be shown again.
                if (frmReceiptInList == null || frmReceiptInList.IsDisposed)
                    frmReceiptInList = new FRM_ReceiptInList();
                return frmReceiptInList;
            }
        }

        private static void frmReceiptInList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Only the tracked instance clears the field; closing a form built directly with new
            // leaves it alone.
            if (sender == frmReceiptInList)
                frmReceiptInList = null;
        }
        #endregion

        public FRM_ReceiptInList()
        {
            InitializeComponent();
            if (frmReceiptInList == null || frmReceiptInList.IsDisposed)
                frmReceiptInList = this;
            FormClosed += frmReceiptInList_FormClosed;
        }

        internal override void loadGridControl_DataSource()
        {
            gControl.DataSource = receiptInController.getAllReceiptIn_For_DataGridView();
        }

        internal override void gControl_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates so the hit test finds the row
            // under the cursor.
            GridHitInfo info = gView.CalcHitInfo(gControl.PointToClient(Control.MousePosition));

            // Clicks on headers, empty space or anything outside a data cell are ignored.
            if (info.InRow && info.InRowCell)
            {
                // The ReceiptInID cell must hold a boxed long, or the unboxing cast throws; the id
                // is turned into a position in the controller's list.
                int index = new ReceiptInController().getReceiptInIndex((long)gView.GetRowCellValue(info.RowHandle, "ReceiptInID"));

                FRM_ReceiptIn frm = FRM_ReceiptIn.getFRM_ReceiptIn;
                frm.RefreshFields(index);
                frm.Refresh_lblPosition();
                frm.Show();
            }
        }

        internal override string getLayoutName()
        {
            return LayoutNames.ReceiptInListGridLayout;
        }
    }
}
