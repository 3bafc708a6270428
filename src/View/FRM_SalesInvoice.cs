using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_SalesInvoice : BaseForm
    {
        #region Singleton Pattern
        private static FRM_SalesInvoice frmSalesInvoice;

        public static FRM_SalesInvoice getFRM_SalesInvoice
        {
            get
            {
                if (frmSalesInvoice == null || frmSalesInvoice.IsDisposed)
                    frmSalesInvoice = new FRM_SalesInvoice();
                return frmSalesInvoice;
            }
        }

        private static void frmSalesInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSalesInvoice)
                frmSalesInvoice = null;
        }
        #endregion

        public FRM_SalesInvoice()
        {
            InitializeComponent();
            if (frmSalesInvoice == null || frmSalesInvoice.IsDisposed)
                frmSalesInvoice = this;
            FormClosed += frmSalesInvoice_FormClosed;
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
