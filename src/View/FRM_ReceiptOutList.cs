using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ReceiptOutList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ReceiptOutList frmReceiptOutList;

        public static FRM_ReceiptOutList getFRM_ReceiptOutList
        {
            get
            {
                if (frmReceiptOutList == null || frmReceiptOutList.IsDisposed)
                    frmReceiptOutList = new FRM_ReceiptOutList();
                return frmReceiptOutList;
            }
        }

        private static void frmReceiptOutList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReceiptOutList)
                frmReceiptOutList = null;
        }
        #endregion

        public FRM_ReceiptOutList()
        {
            InitializeComponent();
            if (frmReceiptOutList == null || frmReceiptOutList.IsDisposed)
                frmReceiptOutList = this;
            FormClosed += frmReceiptOutList_FormClosed;
        }
    }
}
