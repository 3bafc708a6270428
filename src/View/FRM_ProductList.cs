using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ProductList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ProductList frmProductList;

        public static FRM_ProductList getFRM_ProductList
        {
            get
            {
                if (frmProductList == null || frmProductList.IsDisposed)
                    frmProductList = new FRM_ProductList();
                return frmProductList;
            }
        }

        private static void frmProductList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmProductList)
                frmProductList = null;
        }
        #endregion

        public FRM_ProductList()
        {
            InitializeComponent();
            if (frmProductList == null || frmProductList.IsDisposed)
                frmProductList = this;
            FormClosed += frmProductList_FormClosed;
        }
    }
}
