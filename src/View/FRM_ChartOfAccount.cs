using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ChartOfAccount : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ChartOfAccount frmChartOfAccount;

        public static FRM_ChartOfAccount getFRM_ChartOfAccount
        {
            get
            {
                if (frmChartOfAccount == null || frmChartOfAccount.IsDisposed)
                    frmChartOfAccount = new FRM_ChartOfAccount();
                return frmChartOfAccount;
            }
        }

        private static void frmChartOfAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmChartOfAccount)
                frmChartOfAccount = null;
        }
        #endregion

        public FRM_ChartOfAccount()
        {
            InitializeComponent();
            if (frmChartOfAccount == null || frmChartOfAccount.IsDisposed)
                frmChartOfAccount = this;
            FormClosed += frmChartOfAccount_FormClosed;
        }
    }
}
