using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_SalesInvoiceReturn : BaseForm
    {
        #region Singleton Pattern
        private static FRM_SalesInvoiceReturn frmSalesInvoiceReturn;

        public static FRM_SalesInvoiceReturn getFRM_SalesInvoiceReturn
        {
            get
            {
                if (frmSalesInvoiceReturn == null || frmSalesInvoiceReturn.IsDisposed)
                    frmSalesInvoiceReturn = new FRM_SalesInvoiceReturn();
                return frmSalesInvoiceReturn;
            }
        }

        private static void frmSalesInvoiceReturn_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSalesInvoiceReturn)
                frmSalesInvoiceReturn = null;
        }
        #endregion

        public FRM_SalesInvoiceReturn()
        {
            InitializeComponent();
            if (frmSalesInvoiceReturn == null || frmSalesInvoiceReturn.IsDisposed)
                frmSalesInvoiceReturn = this;
            FormClosed += frmSalesInvoiceReturn_FormClosed;
        }
    }
}
