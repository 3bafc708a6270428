using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_PurchaseList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_PurchaseList frmPurchaseList;

        public static FRM_PurchaseList getFRM_PurchaseList
        {
            get
            {
                if (frmPurchaseList == null || frmPurchaseList.IsDisposed)
                    frmPurchaseList = new FRM_PurchaseList();
                return frmPurchaseList;
            }
        }

        private static void frmPurchaseList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmPurchaseList)
                frmPurchaseList = null;
        }
        #endregion

        public FRM_PurchaseList()
        {
            InitializeComponent();
            if (frmPurchaseList == null || frmPurchaseList.IsDisposed)
                frmPurchaseList = this;
            FormClosed += frmPurchaseList_FormClosed;
        }
    }
}
