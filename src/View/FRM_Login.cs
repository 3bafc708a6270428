/*
 * Signs a user in and builds the WorkContext that other forms read. On a match it sets the current
 * user and loads their roles. It then finds a company and an active branch, asking the main form
 * to create either one when it is missing. If no branch results, it clears the context and leaves
 * the login form open. Only after today's financial year and the settings are loaded are the roles
 * applied and the form closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Login : BaseForm
    {
        private LoginController loginController = new LoginController();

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

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // The user name is trimmed, but the password is passed exactly as typed.
            User user = loginController.Login(tbUserName.Text.Trim(), tbPassword.Text);
            if (user == null)
            {
                ErrorNotification("اسم المستخدم أو كلمة المرور غير صحيحة", "تسجيل دخول");
                return;
            }

            WorkContext.CurrentUser = new ModelUser { UserID = user.Id, UserName = user.UserName };
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Include("Role") brings each UserRole's Role along in this query, before dbe is
                // disposed at the end of the block.
                WorkContext.CurrentUser.fillUserRoles(dbe.UserRoles.Include("Role").Where(x => x.UserId == user.Id).ToList());
            }

            // Each Open call below is followed by a reload, so whatever company or branch the
            // start form stored is picked up into the context.
            LoadCompanyAndBranch();
            if (WorkContext.CurrentCompany == null)
            {
                FRM_Main.getMainForm.OpenFrmStartCompany();
                LoadCompanyAndBranch();
            }
            if (WorkContext.CurrentCompany != null && WorkContext.CurrentBranch == null)
            {
                FRM_Main.getMainForm.OpenFrmStartBranch();
                LoadCompanyAndBranch();
            }
            // There is still no branch after the start forms. The context is cleared so no partial
            // sign-in remains, and the login form stays open.
            if (WorkContext.CurrentBranch == null)
            {
                WorkContext.clearWorkContext();
                return;
            }

            WorkContext.CurrentFinancialYear = new FinancialYearController().getFinancialYearByDate(DateTime.Today);
            WorkContext.SysSetting = SettingController.Load();
            WorkContext.CurrentUser.ApplyUserRoles();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Puts the company and its first active branch in the WorkContext.</summary>
        private static void LoadCompanyAndBranch()
        {
            using (AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Takes the company with the lowest Id. With no company, companyId is 0, so the
                // branch query filters on CompanyId 0. Among matching active branches, the one
                // with the lowest Id is taken.
                WorkContext.CurrentCompany = dbe.Companies.OrderBy(x => x.Id).FirstOrDefault();
                int companyId = WorkContext.CurrentCompany == null ? 0 : WorkContext.CurrentCompany.Id;
                WorkContext.CurrentBranch = dbe.Branches.Where(x => x.CompanyId == companyId && x.IsActive).OrderBy(x => x.Id).FirstOrDefault();
            }
        }
    }
}
