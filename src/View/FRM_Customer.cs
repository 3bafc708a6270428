using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Customer : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Customer frmCustomer;

        public static FRM_Customer getFRM_Customer
        {
            get
            {
                if (frmCustomer == null || frmCustomer.IsDisposed)
                    frmCustomer = new FRM_Customer();
                return frmCustomer;
            }
        }

        private static void frmCustomer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCustomer)
                frmCustomer = null;
        }
        #endregion

        public FRM_Customer()
        {
            InitializeComponent();
            if (frmCustomer == null || frmCustomer.IsDisposed)
                frmCustomer = this;
            FormClosed += frmCustomer_FormClosed;
        }
    }
}
