using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_SalesInvoiceReturnList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_SalesInvoiceReturnList frmSalesInvoiceReturnList;

        public static FRM_SalesInvoiceReturnList getFRM_SalesInvoiceReturnList
        {
            get
            {
                if (frmSalesInvoiceReturnList == null || frmSalesInvoiceReturnList.IsDisposed)
                    frmSalesInvoiceReturnList = new FRM_SalesInvoiceReturnList();
                return frmSalesInvoiceReturnList;
            }
        }

        private static void frmSalesInvoiceReturnList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSalesInvoiceReturnList)
                frmSalesInvoiceReturnList = null;
        }
        #endregion

        public FRM_SalesInvoiceReturnList()
        {
            InitializeComponent();
            if (frmSalesInvoiceReturnList == null || frmSalesInvoiceReturnList.IsDisposed)
                frmSalesInvoiceReturnList = this;
            FormClosed += frmSalesInvoiceReturnList_FormClosed;
        }
    }
}
