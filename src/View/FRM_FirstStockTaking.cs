using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_FirstStockTaking : BaseForm
    {
        #region Singleton Pattern
        private static FRM_FirstStockTaking frmFirstStockTaking;

        public static FRM_FirstStockTaking getFRM_FirstStockTaking
        {
            get
            {
                if (frmFirstStockTaking == null || frmFirstStockTaking.IsDisposed)
                    frmFirstStockTaking = new FRM_FirstStockTaking();
                return frmFirstStockTaking;
            }
        }

        private static void frmFirstStockTaking_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmFirstStockTaking)
                frmFirstStockTaking = null;
        }
        #endregion

        public FRM_FirstStockTaking()
        {
            InitializeComponent();
            if (frmFirstStockTaking == null || frmFirstStockTaking.IsDisposed)
                frmFirstStockTaking = this;
            FormClosed += frmFirstStockTaking_FormClosed;
        }
    }
}
