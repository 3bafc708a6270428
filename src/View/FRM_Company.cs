using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Company : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Company frmCompany;

        public static FRM_Company getFRM_Company
        {
            get
            {
                if (frmCompany == null || frmCompany.IsDisposed)
                    frmCompany = new FRM_Company();
                return frmCompany;
            }
        }

        private static void frmCompany_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCompany)
                frmCompany = null;
        }
        #endregion

        public FRM_Company()
        {
            InitializeComponent();
            if (frmCompany == null || frmCompany.IsDisposed)
                frmCompany = this;
            FormClosed += frmCompany_FormClosed;
        }
    }
}
