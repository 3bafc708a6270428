using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_StartCompany : BaseForm
    {
        #region Singleton Pattern
        private static FRM_StartCompany frmStartCompany;

        public static FRM_StartCompany getFRM_StartCompany
        {
            get
            {
                if (frmStartCompany == null || frmStartCompany.IsDisposed)
                    frmStartCompany = new FRM_StartCompany();
                return frmStartCompany;
            }
        }

        private static void frmStartCompany_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmStartCompany)
                frmStartCompany = null;
        }
        #endregion

        public FRM_StartCompany()
        {
            InitializeComponent();
            if (frmStartCompany == null || frmStartCompany.IsDisposed)
                frmStartCompany = this;
            FormClosed += frmStartCompany_FormClosed;
        }
    }
}
