using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_IncomeType : BaseForm
    {
        #region Singleton Pattern
        private static FRM_IncomeType frmIncomeType;

        public static FRM_IncomeType getFRM_IncomeType
        {
            get
            {
                if (frmIncomeType == null || frmIncomeType.IsDisposed)
                    frmIncomeType = new FRM_IncomeType();
                return frmIncomeType;
            }
        }

        private static void frmIncomeType_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmIncomeType)
                frmIncomeType = null;
        }
        #endregion

        public FRM_IncomeType()
        {
            InitializeComponent();
            if (frmIncomeType == null || frmIncomeType.IsDisposed)
                frmIncomeType = this;
            FormClosed += frmIncomeType_FormClosed;
        }
    }
}
