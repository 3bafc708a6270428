using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Account : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Account frmAccount;

        public static FRM_Account getFRM_Account
        {
            get
            {
                if (frmAccount == null || frmAccount.IsDisposed)
                    frmAccount = new FRM_Account();
                return frmAccount;
            }
        }

        private static void frmAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmAccount)
                frmAccount = null;
        }
        #endregion

        public FRM_Account()
        {
            InitializeComponent();
            if (frmAccount == null || frmAccount.IsDisposed)
                frmAccount = this;
            FormClosed += frmAccount_FormClosed;
        }
    }
}
