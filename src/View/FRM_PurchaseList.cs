/*
 * Lists purchase invoices in a DevExpress grid and opens the double-clicked one in the shared
 * purchase form. It fills three BaseGridForm hooks: the grid data source, the double-click
 * handling and the layout name.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Z.Data;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_PurchaseList : BaseGridForm
    {
        #region Singleton Pattern
        private static FRM_PurchaseList frmPurchaseList;

        public static FRM_PurchaseList getFRM_PurchaseList
        {
            get
            {
                if (frmPurchaseList == null || frmPurchaseList.IsDisposed)
                    frmPurchaseList = new FRM_PurchaseList();
                return frmPurchaseList;
            }
        }

        private static void frmPurchaseList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmPurchaseList)
                frmPurchaseList = null;
        }
        #endregion

        public FRM_PurchaseList()
        {
            InitializeComponent();
            if (frmPurchaseList == null || frmPurchaseList.IsDisposed)
                frmPurchaseList = this;
            FormClosed += frmPurchaseList_FormClosed;
        }

        internal override void loadGridControl_DataSource()
        {
            gControl.DataSource = new PurchaseService().getAllPurchases_For_DataGridView(new sView_PurchaseHeader());
        }

        internal override void gControl_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is converted to grid coordinates for the hit test. Only a click
            // on a row cell opens an invoice; headers and empty space do nothing.
            GridHitInfo info = gView.CalcHitInfo(gControl.PointToClient(Control.MousePosition));

            if (info.InRow && info.InRowCell)
            {
                FRM_Purchase frmPurchase = FRM_Purchase.getFRM_Purchase;
                // The header ID is turned into an index of the purchase form's own Purchases list,
                // because that form navigates by position. Its label is refreshed before Show.
                frmPurchase.RefreshFields(frmPurchase.purchaseService.getPurchaseIndex((long)gView.GetRowCellValue(info.RowHandle, "PurchaseHeaderID")));
                frmPurchase.Refresh_lblPosition();
                frmPurchase.Show();
            }
        }

        internal override string getLayoutName()
        {
            return LayoutNames.PurchaseListGridLayout;
        }
    }
}
