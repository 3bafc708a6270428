/*
 * Shows the vendor list in a DevExpress grid, filled from VendorService, with its saved layout
 * named by getLayoutName. A double-click on a row cell opens the single vendor editor at that
 * row's vendor. One instance is kept in a static field. The getter makes a new form when the field
 * is null or disposed, the constructor takes the field when it is free, and FormClosed clears it
 * only when the closing form is the one held.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_VendorList : BaseGridForm
    {
        #region Singleton Pattern
        private static FRM_VendorList frmVendorList;

        public static FRM_VendorList getFRM_VendorList
        {
            get
            {
                if (frmVendorList == null || frmVendorList.IsDisposed)
                    frmVendorList = new FRM_VendorList();
                return frmVendorList;
            }
        }

        private static void frmVendorList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmVendorList)
                frmVendorList = null;
        }
        #endregion

        public FRM_VendorList()
        {
            InitializeComponent();
            if (frmVendorList == null || frmVendorList.IsDisposed)
                frmVendorList = this;
            FormClosed += frmVendorList_FormClosed;
        }

        internal override void loadGridControl_DataSource()
        {
            gControl.DataSource = new VendorService().getVendorList_For_DataGridView();
        }

        internal override void gControl_DoubleClick(object sender, EventArgs e)
        {
            // The mouse position is turned into grid client coordinates so the hit test can tell
            // whether the click fell on a data cell.
            GridHitInfo info = gView.CalcHitInfo(gControl.PointToClient(Control.MousePosition));

            // Clicks on headers, empty space or anything that is not a row cell fail this test and
            // are ignored.
            if (info.InRow && info.InRowCell)
            {
                FRM_Vendor frmVendor = FRM_Vendor.getFRM_Vendor;
                // The clicked row's ID cell is turned to text, parsed as a long, and mapped by the
                // editor's getVendorIndex to the value refreshFields is given; refreshFields runs
                // before Refresh_lblPosition and Show.
                frmVendor.refreshFields(frmVendor.vendorService.getVendorIndex(long.Parse(gView.GetRowCellValue(info.RowHandle, "ID").ToString())));
                frmVendor.Refresh_lblPosition();
                frmVendor.Show();
            }
        }

        internal override string getLayoutName()
        {
            return LayoutNames.VendorListGridLayout;
        }
    }
}
