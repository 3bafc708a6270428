/*
 * Edits purchase orders: a header with vendor, date, store and discounts, a grid of product lines,
 * and a read-only list of saved orders. The constructor fills the lookups, resets the fields and
 * loads the list. Grid and discount edits go through CalculateOverAllTotals, which writes each
 * line total and hands the sum to HelperController.ShowTotals. Save builds header and detail
 * models from the controls and adds or updates depending on whether tbId is "0". Save and a
 * double-click on the list both reload a record through an index into
 * purchaseOrderController.Purchases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_PurchaseOrders : BaseForm
    {
        /// <summary>
        /// RefreshFields reads this instance's Purchases list with indexes from its
        /// getPurchaseIndex, so both calls must go through the same controller.
        /// </summary>
        private PurchaseOrderController purchaseOrderController = new PurchaseOrderController();

        #region Singleton Pattern
        private static FRM_PurchaseOrders frmPurchaseOrders;

        /// <summary>
        /// Returns the held form, creating a new one when none is held or the held one is disposed.
        /// </summary>
        public static FRM_PurchaseOrders getFRM_PurchaseOrders
        {
            get
            {
                if (frmPurchaseOrders == null || frmPurchaseOrders.IsDisposed)
                    frmPurchaseOrders = new FRM_PurchaseOrders();
                return frmPurchaseOrders;
            }
        }

        /// <summary>
        /// Clears the field only when the closing form is the held one, so closing another instance
        /// keeps the tracked form.
        /// </summary>
        private static void frmPurchaseOrders_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmPurchaseOrders)
                frmPurchaseOrders = null;
        }
        #endregion

        public FRM_PurchaseOrders()
        {
            InitializeComponent();
            // A form built directly while another is held is not tracked, but it still gets the
            // FormClosed handler.
            if (frmPurchaseOrders == null || frmPurchaseOrders.IsDisposed)
                frmPurchaseOrders = this;
            FormClosed += frmPurchaseOrders_FormClosed;

            // The store list is fetched once and shared by the header combo and the grid's StoreId
            // column, so both offer the same values.
            var stores = new CLS_Store().get_ComboBox_Store();
            LoadComboBox(cbVendor, new VendorService().get_ComboBox_Vendors(), "اختر المورد", true);
            // Preselects the first store's value, or null when there are no stores.
            LoadComboBox(cbCompanyStore, stores, "اختر المخزن", false, stores.Select(x => (int?)x.Value).FirstOrDefault());
            ProductId.DisplayMember = StoreId.DisplayMember = "Display";
            ProductId.ValueMember = StoreId.ValueMember = "Value";
            ProductId.DataSource = new ProductService().get_ComboBox_Products(false);
            StoreId.DataSource = stores;
            // Cell formatting is handled by a static method of FRM_Purchase.
            dgvPurchase.CellFormatting += FRM_Purchase.dgvPurchase_CellFormatting;
            Shown += Totals_Changed;
            New_Fields();
            DataRefresh();
        }

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Save();
            this.Cursor = Cursors.Default;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // "0" marks an unsaved order; the check comes first so no confirmation is shown for
            // it.
            if (tbId.Text == "0" || ConfirmNotification("هل تريد حذف طلب الشراء بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;
            // Only the exact string "Success" counts as a completed delete.
            if (purchaseOrderController.Delete(int.Parse(tbId.Text)) == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                New_Fields();
                DataRefresh();
            }
            else
                ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (tbId.Text == "0")
                return;
            purchaseOrderController.SetPurchaseIsFinished_true(int.Parse(tbId.Text));
            // The checkbox is disabled in the designer, so this code is the only place that sets
            // it to true.
            chIsFinished.Checked = true;
            SuccessNotification("تم إنهاء طلب الشراء", "طلب الشراء");
        }

        private void dgvPurchase_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A header cell change reports row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            DataGridViewRow row = dgvPurchase.Rows[e.RowIndex];
            // A price is looked up only when the product cell changed, holds a value and the
            // vendor combo's value is an int. If the lookup returns null the price becomes 0.
            // Quantity, discount and store keep existing values and otherwise default to 1, 0 and
            // the header store.
            if (e.ColumnIndex == ProductId.Index && row.Cells["ProductId"].Value != null && cbVendor.SelectedValue is int vendorId)
            {
                row.Cells["Price"].Value = PurchaseOrderController.getMinPriceForVendor(vendorId, Convert.ToInt64(row.Cells["ProductId"].Value)) ?? 0;
                row.Cells["Quantity"].Value = row.Cells["Quantity"].Value ?? 1;
                row.Cells["Discount"].Value = row.Cells["Discount"].Value ?? 0;
                row.Cells["StoreId"].Value = row.Cells["StoreId"].Value ?? cbCompanyStore.SelectedValue;
            }
            // CalculateOverAllTotals writes Total cells, which raises this event again; skipping
            // the Total column stops that loop.
            if (e.ColumnIndex != Total.Index)
                CalculateOverAllTotals();
        }

        private void Totals_Changed(object sender, EventArgs e)
        {
            CalculateOverAllTotals();
        }

        private void dgvPurchaseOrders_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string[] headers = { "م", "رقم الطلب", "المورد", "التاريخ", "إجمالى الخصم", "ملاحظات", "الإجمالى", "الصافى", "خصم ثابت", "خصم نسبة %", "المستخدم" };
            // Headers are applied by position, up to whichever of the array and the column list is
            // shorter.
            for (int i = 0; i < headers.Length && i < dgvPurchaseOrders.Columns.Count; i++)
                dgvPurchaseOrders.Columns[i].HeaderText = headers[i];
        }

        private void dgvPurchaseOrders_DoubleClick(object sender, EventArgs e)
        {
            if (dgvPurchaseOrders.CurrentRow != null)
                RefreshFields(purchaseOrderController.getPurchaseIndex((int)dgvPurchaseOrders.CurrentRow.Cells["PurchaseOrderHeaderID"].Value));
        }
        #endregion

        #region Methods
        /// <summary>
        /// Skips the grid's placeholder new row and rows without a product; it is re-evaluated on
        /// every enumeration.
        /// </summary>
        private IEnumerable<DataGridViewRow> Lines => dgvPurchase.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && r.Cells["ProductId"].Value != null);

        public void CalculateOverAllTotals()
        {
            // Discount is per unit: quantity 3, price 10, discount 2 gives 3 × (10 − 2) = 24.
            foreach (DataGridViewRow row in Lines)
                row.Cells["Total"].Value = HelperController.ToNumber(row.Cells["Quantity"].Value) * (HelperController.ToNumber(row.Cells["Price"].Value) - HelperController.ToNumber(row.Cells["Discount"].Value));
            HelperController.ShowTotals(Lines.Sum(r => HelperController.ToNumber(r.Cells["Total"].Value)), tbDiscountFixed, tbDiscountPercent, tbTotalBefore, tbTotalDiscount, tbTotalAfter);
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            tbNumber.Text = tbNote.Text = string.Empty;
            tbDiscountFixed.Text = tbDiscountPercent.Text = "0";
            dtpDate.Value = DateTime.Today;
            cbVendor.SelectedIndex = 0;
            chIsFinished.Checked = false;
            // Clearing raises RowsRemoved, which also recalculates; the call below still runs for
            // an empty grid.
            dgvPurchase.Rows.Clear();
            CalculateOverAllTotals();
        }

        private void DataRefresh()
        {
            dgvPurchaseOrders.DataSource = purchaseOrderController.getAllPurchases_For_DataGridView();
        }

        private string Save()
        {
            // The vendor must be an int of at least 1, and at least one line must have a product.
            if (!(cbVendor.SelectedValue is int vendorId) || vendorId < 1 || !Lines.Any())
            {
                MessageBox.Show("اختر المورد وأضف أصناف الطلب !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            // Recalculates first so the total boxes read below match the current grid.
            CalculateOverAllTotals();

            PurchaseOrderHeader ph = new PurchaseOrderHeader
            {
                Id = int.Parse(tbId.Text),
                VendorId = vendorId,
                Number = tbNumber.Text,
                Date = dtpDate.Value.Date,
                Note = tbNote.Text,
                TotalBefore = HelperController.ToNumber(tbTotalBefore.Text),
                DiscountFixed = HelperController.ToNumber(tbDiscountFixed.Text),
                DiscountPercent = HelperController.ToNumber(tbDiscountPercent.Text),
                TotalDiscount = HelperController.ToNumber(tbTotalDiscount.Text),
                TotalAfter = HelperController.ToNumber(tbTotalAfter.Text),
                UserId = WorkContext.CurrentUser.UserID,
                BranchId = WorkContext.CurrentBranch.Id,
                CompanyId = WorkContext.CurrentCompany.Id
            };
            List<PurchaseOrderDetail> pd = Lines.Select(r => new PurchaseOrderDetail
            {
                ProductId = Convert.ToInt64(r.Cells["ProductId"].Value),
                UnitId = ProductService.get_ComboBox_UnitsForProduct(Convert.ToInt64(r.Cells["ProductId"].Value)).Select(x => x.Value).FirstOrDefault(),
                StoreId = Convert.ToInt32(r.Cells["StoreId"].Value ?? cbCompanyStore.SelectedValue),
                Count = HelperController.ToNumber(r.Cells["Quantity"].Value),
                Price = HelperController.ToNumber(r.Cells["Price"].Value),
                Discount = HelperController.ToNumber(r.Cells["Discount"].Value)
            }).ToList();

            // Both calls return the saved order's id; 0 signals failure.
            int id = ph.Id == 0 ? purchaseOrderController.add(ph, pd) : purchaseOrderController.Update(ph, pd);
            if (id == 0)
            {
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "حفظ");
                return "error";
            }
            DataRefresh();
            // Reloads the list before asking for the index, so the record is then found by its
            // saved id.
            RefreshFields(purchaseOrderController.getPurchaseIndex(id));
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }

        private void RefreshFields(int index)
        {
            // Resets everything first; an out-of-range index, such as -1, leaves a blank new form.
            New_Fields();
            if (index < 0 || index >= purchaseOrderController.Purchases.Count)
                return;
            PurchaseOrderHeader ph = purchaseOrderController.Purchases[index];
            tbId.Text = ph.Id.ToString();
            tbNumber.Text = ph.Number;
            cbVendor.SelectedValue = ph.VendorId;
            dtpDate.Value = ph.Date;
            tbNote.Text = ph.Note;
            // Setting these boxes raises TextChanged, which recalculates totals.
            tbDiscountFixed.Text = ph.DiscountFixed.ToString();
            tbDiscountPercent.Text = ph.DiscountPercent.ToString();
            chIsFinished.Checked = ph.IsFinished;
            // Values follow column order: product, store, price, quantity, discount; Total is
            // filled by the recalculation below.
            foreach (PurchaseOrderDetail d in ph.PurchaseOrderDetails.OrderBy(x => x.Id))
                dgvPurchase.Rows.Add(d.ProductId, d.StoreId, d.Price, d.Count, d.Discount);
            CalculateOverAllTotals();
        }
        #endregion
    }
}
