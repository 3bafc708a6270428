/*
 * Enters the opening stock for one store at a time. The user picks a store, edits Quantity and
 * Cost in a grid of that store's products, and saves the whole list through ProductService. Every
 * refresh rebuilds the grid from the service, filtered to the selected store and sorted by product
 * name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_FirstStockTaking : BaseForm
    {
        #region Singleton Pattern
        private static FRM_FirstStockTaking frmFirstStockTaking;

        public static FRM_FirstStockTaking getFRM_FirstStockTaking
        {
            get
            {
                if (frmFirstStockTaking == null || frmFirstStockTaking.IsDisposed)
                    frmFirstStockTaking = new FRM_FirstStockTaking();
                return frmFirstStockTaking;
            }
        }

        private static void frmFirstStockTaking_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmFirstStockTaking)
                frmFirstStockTaking = null;
        }
        #endregion

        public FRM_FirstStockTaking()
        {
            InitializeComponent();
            if (frmFirstStockTaking == null || frmFirstStockTaking.IsDisposed)
                frmFirstStockTaking = this;
            FormClosed += frmFirstStockTaking_FormClosed;

            cbStore.ValueMember = "Value";
            cbStore.DisplayMember = "Display";
            // The store combo uses the Value/Display members of the items returned by
            // get_ComboBox_Store.
            cbStore.DataSource = new CLS_Store().get_ComboBox_Store();
            DataRefresh();
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this service already exists when
        /// the constructor calls DataRefresh.
        /// </summary>
        ProductService product = new ProductService();

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void cbStore_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // EndEdit commits the cell being edited, so its value is in the list before it is
            // read.
            dgvProducts.EndEdit();
            // The cast works because DataRefresh always binds a List of this row type. With no
            // rows, nothing is saved.
            List<dgvProductFirstStockTacking> data = (List<dgvProductFirstStockTacking>)dgvProducts.DataSource;
            if (data == null || data.Count == 0)
                return;
            // Item1 reports success and Item2 holds the error text shown on failure.
            Tuple<bool, string> Result = product.Save_FirstStockTacking(data);
            if (Result.Item1)
            {
                SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
                DataRefresh();
            }
            else
                ErrorNotification(Result.Item2, "خطأ");
        }

        private void DataRefresh()
        {
            // With no store selected, StoreId 0 is used for filtering.
            int StoreId = cbStore.SelectedValue == null ? 0 : (int)cbStore.SelectedValue;
            dgvProducts.DataSource = product.getProductList_For_DataGridView_FirstStockTacking().Where(x => x.StoreId == StoreId).OrderBy(x => x.ProductName).ToList();
            // Hides the id columns, which stay in the rows for saving.
            foreach (string col in new[] { "ProductId", "StoreId", "UnitId" })
                dgvProducts.Columns[col].Visible = false;
            // Every column except Quantity and Cost is made read-only, so only those two can be
            // edited.
            foreach (DataGridViewColumn col in dgvProducts.Columns)
                col.ReadOnly = col.Name != "Quantity" && col.Name != "Cost";
        }
    }
}
