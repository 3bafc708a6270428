using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Vendor : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Vendor frmVendor;

        public static FRM_Vendor getFRM_Vendor
        {
            get
            {
                if (frmVendor == null || frmVendor.IsDisposed)
                    frmVendor = new FRM_Vendor();
                return frmVendor;
            }
        }

        private static void frmVendor_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmVendor)
                frmVendor = null;
        }
        #endregion

        public FRM_Vendor()
        {
            InitializeComponent();
            if (frmVendor == null || frmVendor.IsDisposed)
                frmVendor = this;
            FormClosed += frmVendor_FormClosed;
        }

        #region Record position
        // Moving the screen to the record at this index of its list, and showing that position,
        // come with the screen's own area.
        public void refreshFields(int index)
        {
        }

        public void Refresh_lblPosition()
        {
        }
        #endregion
    }
}
