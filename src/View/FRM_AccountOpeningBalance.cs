using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_AccountOpeningBalance : BaseForm
    {
        #region Singleton Pattern
        private static FRM_AccountOpeningBalance frmAccountOpeningBalance;

        public static FRM_AccountOpeningBalance getFRM_AccountOpeningBalance
        {
            get
            {
                if (frmAccountOpeningBalance == null || frmAccountOpeningBalance.IsDisposed)
                    frmAccountOpeningBalance = new FRM_AccountOpeningBalance();
                return frmAccountOpeningBalance;
            }
        }

        private static void frmAccountOpeningBalance_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmAccountOpeningBalance)
                frmAccountOpeningBalance = null;
        }
        #endregion

        public FRM_AccountOpeningBalance()
        {
            InitializeComponent();
            if (frmAccountOpeningBalance == null || frmAccountOpeningBalance.IsDisposed)
                frmAccountOpeningBalance = this;
            FormClosed += frmAccountOpeningBalance_FormClosed;
        }
    }
}
