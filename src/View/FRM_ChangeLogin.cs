/*
 * Lets a user change a login, either for the signed-in user when _userId is 0, or for the user
 * whose id is placed in _userId before the form loads, with the name locked. Load fills the name
 * box. Save checks that a name and password are given and that the confirmation matches, sends the
 * change to ChangeLoginController or UserService, and closes on success. A static field holds one
 * live instance and is reset when that instance closes.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Controller.Security;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;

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
                // A new instance is created when none is held or the held one was disposed, so a
                // closed form is not shown again.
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
            // A form built directly with new registers itself only when no live instance is held,
            // so the accessor keeps returning the first live one.
            if (frmChangeLogin == null || frmChangeLogin.IsDisposed)
                frmChangeLogin = this;
            FormClosed += frmChangeLogin_FormClosed;
        }

        private void FRM_ChangeLogin_Load(object sender, EventArgs e)
        {
            // _userId must be set before Load runs. A value of 0 means the current user, whose
            // name stays editable.
            if (_userId == 0)
                tbUserName.Text = WorkContext.CurrentUser.UserName;
            else
            {
                // For another user the name is looked up by id and then locked, because on this
                // path only the password changes.
                tbUserName.Text = new UserService().Users.Find(x => x.Id == _userId).UserName;
                tbUserName.Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbUserName.Text.Trim()) || string.IsNullOrEmpty(tbPassword.Text))
            {
                MessageBox.Show("قم بإدخال اسم المستخدم وكلمة المرور !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (tbPassword.Text != tbConfirmPassword.Text)
            {
                MessageBox.Show("كلمة المرور وتأكيدها غير متطابقين !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Only the current-user path sends the name; the other path changes the password
            // alone.
            bool saved = _userId == 0
                ? new ChangeLoginController().Save(tbUserName.Text.Trim(), tbPassword.Text)
                : new UserService().ChangePassword(_userId, tbPassword.Text);
            if (!saved)
            {
                ErrorNotification("عفوا حدث خطأ أثناء الحفظ", "حفظ");
                return;
            }
            // Keeps the in-memory current user's name in step with what was saved.
            if (_userId == 0)
                WorkContext.CurrentUser.UserName = tbUserName.Text.Trim();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            Close();
        }
    }
}
