using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_FinancialYear : BaseForm
    {
        #region Singleton Pattern
        private static FRM_FinancialYear frmFinancialYear;

        public static FRM_FinancialYear getFRM_FinancialYear
        {
            get
            {
                if (frmFinancialYear == null || frmFinancialYear.IsDisposed)
                    frmFinancialYear = new FRM_FinancialYear();
                return frmFinancialYear;
            }
        }

        private static void frmFinancialYear_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmFinancialYear)
                frmFinancialYear = null;
        }
        #endregion

        public FRM_FinancialYear()
        {
            InitializeComponent();
            if (frmFinancialYear == null || frmFinancialYear.IsDisposed)
                frmFinancialYear = this;
            FormClosed += frmFinancialYear_FormClosed;
        }
    }
}
