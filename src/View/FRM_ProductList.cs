/*
 * Lists products in a grid with a text filter, refresh and delete, and opens the product form at
 * the double-clicked product. The product form navigates by position, so the row's ID is turned
 * into an index before that form is filled. Every grid load goes through the product field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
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
            DataRefresh();
        }

        /// <summary>
        /// Shared by the filter, delete and refresh handlers. Its initializer runs before the
        /// constructor body, so it is ready when the constructor calls DataRefresh.
        /// </summary>
        ProductService product = new ProductService();

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DataRefresh();
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Each key press fetches the whole list again and keeps rows whose name or code
            // contains the trimmed text. String.Contains is case sensitive, and an empty filter
            // matches every row.
            dgvProducts.DataSource = product.getProductList_For_DataGridView().Where(x => x.Name.Contains(tbFilter.Text.Trim()) || x.Code.Contains(tbFilter.Text.Trim())).ToList();
        }

        private void dgvProducts_DoubleClick(object sender, EventArgs e)
        {
            if (dgvProducts.CurrentRow == null)
                return;
            // The product form is shown first, then filled at the index, and then its position
            // label is updated.
            int index = new ProductService().getProductIndex(Convert.ToInt64(dgvProducts.CurrentRow.Cells["ID"].Value));
            FRM_Product frmProduct = FRM_Product.getFRM_Product;
            frmProduct.Show();
            frmProduct.refreshFields(index);
            frmProduct.Refresh_lblPosition();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (dgvProducts.CurrentRow == null)
                return;
            if (ConfirmDelete("هل تريد حذف المنتج بالفعل ؟", () => product.Delete(Convert.ToInt32(dgvProducts.CurrentRow.Cells["ID"].Value))))
                DataRefresh();
        }

        private void DataRefresh()
        {
            dgvProducts.DataSource = product.getProductList_For_DataGridView();
            // The ID column only carries the key that double-click and delete read, so it is
            // hidden.
            dgvProducts.Columns["ID"].Visible = false;
        }
    }
}
