using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Category : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Category frmCategory;

        public static FRM_Category getFRM_Category
        {
            get
            {
                if (frmCategory == null || frmCategory.IsDisposed)
                    frmCategory = new FRM_Category();
                return frmCategory;
            }
        }

        private static void frmCategory_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCategory)
                frmCategory = null;
        }
        #endregion

        public FRM_Category()
        {
            InitializeComponent();
            if (frmCategory == null || frmCategory.IsDisposed)
                frmCategory = this;
            FormClosed += frmCategory_FormClosed;
        }
    }
}
