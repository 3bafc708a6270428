using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_PurchaseOrders : BaseForm
    {
        #region Singleton Pattern
        private static FRM_PurchaseOrders frmPurchaseOrders;

        public static FRM_PurchaseOrders getFRM_PurchaseOrders
        {
            get
            {
                if (frmPurchaseOrders == null || frmPurchaseOrders.IsDisposed)
                    frmPurchaseOrders = new FRM_PurchaseOrders();
                return frmPurchaseOrders;
            }
        }

        private static void frmPurchaseOrders_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmPurchaseOrders)
                frmPurchaseOrders = null;
        }
        #endregion

        public FRM_PurchaseOrders()
        {
            InitializeComponent();
            if (frmPurchaseOrders == null || frmPurchaseOrders.IsDisposed)
                frmPurchaseOrders = this;
            FormClosed += frmPurchaseOrders_FormClosed;
        }

        // Summing the rows into the order's totals comes with the purchase orders area.
        public void CalculateOverAllTotals()
        {
        }
    }
}
