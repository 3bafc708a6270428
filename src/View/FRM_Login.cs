using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Login : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Login frmLogin;

        public static FRM_Login getFRM_Login
        {
            get
            {
                if (frmLogin == null || frmLogin.IsDisposed)
                    frmLogin = new FRM_Login();
                return frmLogin;
            }
        }

        private static void frmLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmLogin)
                frmLogin = null;
        }
        #endregion

        public FRM_Login()
        {
            InitializeComponent();
            if (frmLogin == null || frmLogin.IsDisposed)
                frmLogin = this;
            FormClosed += frmLogin_FormClosed;
        }
    }
}
