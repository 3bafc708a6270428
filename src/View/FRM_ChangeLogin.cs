using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ChangeLogin : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ChangeLogin frmChangeLogin;

        public static FRM_ChangeLogin getFRM_ChangeLogin
        {
            get
            {
                if (frmChangeLogin == null || frmChangeLogin.IsDisposed)
                    frmChangeLogin = new FRM_ChangeLogin();
                return frmChangeLogin;
            }
        }

        private static void frmChangeLogin_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmChangeLogin)
                frmChangeLogin = null;
        }
        #endregion

        /// <summary>The user whose password this screen changes (set by FRM_User).</summary>
        public int _userId;

        public FRM_ChangeLogin()
        {
            InitializeComponent();
            if (frmChangeLogin == null || frmChangeLogin.IsDisposed)
                frmChangeLogin = this;
            FormClosed += frmChangeLogin_FormClosed;
        }
    }
}
