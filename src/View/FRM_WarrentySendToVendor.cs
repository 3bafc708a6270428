using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_WarrentySendToVendor : BaseForm
    {
        #region Singleton Pattern
        private static FRM_WarrentySendToVendor frmWarrentySendToVendor;

        public static FRM_WarrentySendToVendor getFRM_WarrentyDeliveryToVendor
        {
            get
            {
                if (frmWarrentySendToVendor == null || frmWarrentySendToVendor.IsDisposed)
                    frmWarrentySendToVendor = new FRM_WarrentySendToVendor();
                return frmWarrentySendToVendor;
            }
        }

        private static void frmWarrentySendToVendor_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmWarrentySendToVendor)
                frmWarrentySendToVendor = null;
        }
        #endregion

        public FRM_WarrentySendToVendor()
        {
            InitializeComponent();
            if (frmWarrentySendToVendor == null || frmWarrentySendToVendor.IsDisposed)
                frmWarrentySendToVendor = this;
            FormClosed += frmWarrentySendToVendor_FormClosed;
        }
    }
}
