using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Restore : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Restore frmRestore;

        public static FRM_Restore getFRM_Restore
        {
            get
            {
                if (frmRestore == null || frmRestore.IsDisposed)
                    frmRestore = new FRM_Restore();
                return frmRestore;
            }
        }

        private static void frmRestore_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmRestore)
                frmRestore = null;
        }
        #endregion

        public FRM_Restore()
        {
            InitializeComponent();
            if (frmRestore == null || frmRestore.IsDisposed)
                frmRestore = this;
            FormClosed += frmRestore_FormClosed;
        }
    }
}
