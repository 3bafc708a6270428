using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CompanyBranch : BaseForm
    {
        #region Singleton Pattern
        private static FRM_CompanyBranch frmCompanyBranch;

        public static FRM_CompanyBranch getFRM_CompanyBranch
        {
            get
            {
                if (frmCompanyBranch == null || frmCompanyBranch.IsDisposed)
                    frmCompanyBranch = new FRM_CompanyBranch();
                return frmCompanyBranch;
            }
        }

        private static void frmCompanyBranch_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCompanyBranch)
                frmCompanyBranch = null;
        }
        #endregion

        public FRM_CompanyBranch()
        {
            InitializeComponent();
            if (frmCompanyBranch == null || frmCompanyBranch.IsDisposed)
                frmCompanyBranch = this;
            FormClosed += frmCompanyBranch_FormClosed;
        }
    }
}
