using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_VendorProduct : BaseForm
    {
        #region Singleton Pattern
        private static FRM_VendorProduct frmVendorProduct;

        public static FRM_VendorProduct getFRM_VendorProduct
        {
            get
            {
                if (frmVendorProduct == null || frmVendorProduct.IsDisposed)
                    frmVendorProduct = new FRM_VendorProduct();
                return frmVendorProduct;
            }
        }

        private static void frmVendorProduct_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmVendorProduct)
                frmVendorProduct = null;
        }
        #endregion

        public FRM_VendorProduct()
        {
            InitializeComponent();
            if (frmVendorProduct == null || frmVendorProduct.IsDisposed)
                frmVendorProduct = this;
            FormClosed += frmVendorProduct_FormClosed;
        }
    }
}
