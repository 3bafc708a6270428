using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ReceiptInList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ReceiptInList frmReceiptInList;

        public static FRM_ReceiptInList getFRM_ReceiptInList
        {
            get
            {
                if (frmReceiptInList == null || frmReceiptInList.IsDisposed)
                    frmReceiptInList = new FRM_ReceiptInList();
                return frmReceiptInList;
            }
        }

        private static void frmReceiptInList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReceiptInList)
                frmReceiptInList = null;
        }
        #endregion

        public FRM_ReceiptInList()
        {
            InitializeComponent();
            if (frmReceiptInList == null || frmReceiptInList.IsDisposed)
                frmReceiptInList = this;
            FormClosed += frmReceiptInList_FormClosed;
        }
    }
}
