/*
 * Lets the user choose a vendor and tick the products it supplies, then saves the ticked set. The
 * constructor fills the product grid once, with one unticked row per product, and loads the vendor
 * combo. Choosing a vendor sets each row's tick from that vendor's stored VendorProduct links.
 * Save builds the link list from the ticked rows and hands it, with the vendor id, to
 * VendorProductController.UpdateRange. The form is kept as a single instance in a static field,
 * which is cleared when it closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_VendorProduct : BaseForm
    {
        private VendorProductController vendorProductController = new VendorProductController();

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

            foreach (var product in new ProductService().get_ComboBox_Products(false))
                dgvProducts.Rows.Add(false, product.Value, product.Display);
            LoadComboBox(cbVendor, new VendorService().get_ComboBox_Vendors(), "اختر المورد", true);
        }

        private void cbVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The pattern test leaves early whenever SelectedValue is not a boxed int, so no cast
            // is tried on any other value.
            if (!(cbVendor.SelectedValue is int vendorId))
                return;
            List<long> vendorProducts = vendorProductController.getVendorProductsByVendorId(vendorId).Select(x => x.ProductId).ToList();
            foreach (DataGridViewRow row in dgvProducts.Rows)
                row.Cells["Selected"].Value = vendorProducts.Contains((long)row.Cells["ProductId"].Value);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Ids below 1 are refused along with a missing or non-int selection, so nothing is
            // saved until a vendor id of 1 or more is chosen.
            if (!(cbVendor.SelectedValue is int vendorId) || vendorId < 1)
            {
                ErrorNotification("اختر المورد !", "تنبيه");
                return;
            }
            // EndEdit commits a tick box still being edited; otherwise the cell Value read next
            // could miss the last click.
            dgvProducts.EndEdit();
            // For vendor 2 with products 3 and 7 ticked, the list holds (2, 3) and (2, 7); when
            // nothing is ticked, an empty list is still passed to UpdateRange.
            List<VendorProduct> vendorProducts = dgvProducts.Rows.Cast<DataGridViewRow>().Where(r => (bool)r.Cells["Selected"].Value)
                .Select(r => new VendorProduct { VendorId = vendorId, ProductId = (long)r.Cells["ProductId"].Value }).ToList();
            if (vendorProductController.UpdateRange(vendorProducts, vendorId))
                SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
        }
    }
}
