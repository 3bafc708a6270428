using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ReceiptOut : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ReceiptOut frmReceiptOut;

        public static FRM_ReceiptOut getFRM_ReceiptOut
        {
            get
            {
                if (frmReceiptOut == null || frmReceiptOut.IsDisposed)
                    frmReceiptOut = new FRM_ReceiptOut();
                return frmReceiptOut;
            }
        }

        private static void frmReceiptOut_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReceiptOut)
                frmReceiptOut = null;
        }
        #endregion

        public FRM_ReceiptOut()
        {
            InitializeComponent();
            if (frmReceiptOut == null || frmReceiptOut.IsDisposed)
                frmReceiptOut = this;
            FormClosed += frmReceiptOut_FormClosed;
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
