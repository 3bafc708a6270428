using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ProductCopyByAttribute : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ProductCopyByAttribute frmProductCopyByAttribute;

        public static FRM_ProductCopyByAttribute getFRM_ProductCopyByAttribute
        {
            get
            {
                if (frmProductCopyByAttribute == null || frmProductCopyByAttribute.IsDisposed)
                    frmProductCopyByAttribute = new FRM_ProductCopyByAttribute();
                return frmProductCopyByAttribute;
            }
        }

        private static void frmProductCopyByAttribute_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmProductCopyByAttribute)
                frmProductCopyByAttribute = null;
        }
        #endregion

        public FRM_ProductCopyByAttribute()
        {
            InitializeComponent();
            if (frmProductCopyByAttribute == null || frmProductCopyByAttribute.IsDisposed)
                frmProductCopyByAttribute = this;
            FormClosed += frmProductCopyByAttribute_FormClosed;
        }
    }
}
