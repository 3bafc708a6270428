using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_VendorList : BaseForm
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
    }
}
