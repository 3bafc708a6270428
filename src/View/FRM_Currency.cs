using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Currency : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Currency frmCurrency;

        public static FRM_Currency getFRM_Currency
        {
            get
            {
                if (frmCurrency == null || frmCurrency.IsDisposed)
                    frmCurrency = new FRM_Currency();
                return frmCurrency;
            }
        }

        private static void frmCurrency_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCurrency)
                frmCurrency = null;
        }
        #endregion

        public FRM_Currency()
        {
            InitializeComponent();
            if (frmCurrency == null || frmCurrency.IsDisposed)
                frmCurrency = this;
            FormClosed += frmCurrency_FormClosed;
        }
    }
}
