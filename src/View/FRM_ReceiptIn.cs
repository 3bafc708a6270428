using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ReceiptIn : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ReceiptIn frmReceiptIn;

        public static FRM_ReceiptIn getFRM_ReceiptIn
        {
            get
            {
                if (frmReceiptIn == null || frmReceiptIn.IsDisposed)
                    frmReceiptIn = new FRM_ReceiptIn();
                return frmReceiptIn;
            }
        }

        private static void frmReceiptIn_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReceiptIn)
                frmReceiptIn = null;
        }
        #endregion

        public FRM_ReceiptIn()
        {
            InitializeComponent();
            if (frmReceiptIn == null || frmReceiptIn.IsDisposed)
                frmReceiptIn = this;
            FormClosed += frmReceiptIn_FormClosed;
        }

        #region Record position
        // Moving the screen to the record at this index of its list, and showing that position,
        // come with the screen's own area.
        public void RefreshFields(int index)
        {
        }

        public void Refresh_lblPosition()
        {
        }
        #endregion
    }
}
