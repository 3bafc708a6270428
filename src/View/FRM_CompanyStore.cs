using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CompanyStore : BaseForm
    {
        #region Singleton Pattern
        private static FRM_CompanyStore frmCompanyStore;

        public static FRM_CompanyStore getFRM_CompanyStore
        {
            get
            {
                if (frmCompanyStore == null || frmCompanyStore.IsDisposed)
                    frmCompanyStore = new FRM_CompanyStore();
                return frmCompanyStore;
            }
        }

        private static void frmCompanyStore_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCompanyStore)
                frmCompanyStore = null;
        }
        #endregion

        public FRM_CompanyStore()
        {
            InitializeComponent();
            if (frmCompanyStore == null || frmCompanyStore.IsDisposed)
                frmCompanyStore = this;
            FormClosed += frmCompanyStore_FormClosed;
        }
    }
}
