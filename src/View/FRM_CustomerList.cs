using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CustomerList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_CustomerList frmCustomerList;

        public static FRM_CustomerList getFRM_CustomerList
        {
            get
            {
                if (frmCustomerList == null || frmCustomerList.IsDisposed)
                    frmCustomerList = new FRM_CustomerList();
                return frmCustomerList;
            }
        }

        private static void frmCustomerList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCustomerList)
                frmCustomerList = null;
        }
        #endregion

        public FRM_CustomerList()
        {
            InitializeComponent();
            if (frmCustomerList == null || frmCustomerList.IsDisposed)
                frmCustomerList = this;
            FormClosed += frmCustomerList_FormClosed;
        }
    }
}
