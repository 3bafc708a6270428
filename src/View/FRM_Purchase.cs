/*
 * Edits purchase invoices: a header with vendor, date, discounts and payment, plus a grid of
 * product lines. Line entry runs from the product code or product choice, to the unit, to the
 * price. Each added row feeds CalculateTotals, and Save reads the total boxes it fills back when
 * building the header. Saved invoices are browsed through Position, an index into
 * purchaseService.Purchases. RefreshFields loads the invoice at that index and Refresh_lblPosition
 * shows where it lies. Throughout, tbId "0" marks an invoice that has not been saved.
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
    public partial class FRM_Purchase : BaseForm
    {
        /// <summary>
        /// Internal so that FRM_PurchaseList can turn a header ID into an index of this same
        /// Purchases list before calling RefreshFields.
        /// </summary>
        internal PurchaseService purchaseService = new PurchaseService();
        private ProductService productService = new ProductService();

        #region Singleton Pattern
        private static FRM_Purchase frmPurchase;

        public static FRM_Purchase getFRM_Purchase
        {
            get
            {
                if (frmPurchase == null || frmPurchase.IsDisposed)
                    frmPurchase = new FRM_Purchase();
                return frmPurchase;
            }
        }

        private static void frmPurchase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmPurchase)
                frmPurchase = null;
        }
        #endregion

        public FRM_Purchase()
        {
            InitializeComponent();
            if (frmPurchase == null || frmPurchase.IsDisposed)
                frmPurchase = this;
            FormClosed += frmPurchase_FormClosed;

            var products = productService.get_ComboBox_Products(false);
            var units = productService.get_ComboBox_Units();
            var stores = new CLS_Store().get_ComboBox_Store();
            LoadComboBox(cbVendor, new VendorService().get_ComboBox_Vendors(), "اختر المورد", true);
            // The store box starts on the first store's value, or null when there are no stores.
            LoadComboBox(cbStore, stores, "اختر المخزن", false, stores.Select(x => (int?)x.Value).FirstOrDefault());
            // Every list bound here exposes Display and Value, the same property names that
            // dgvPurchase_CellFormatting reads by reflection.
            cbProduct.DisplayMember = ProductId.DisplayMember = StoreId.DisplayMember = UnitId.DisplayMember = "Display";
            cbProduct.ValueMember = ProductId.ValueMember = StoreId.ValueMember = UnitId.ValueMember = "Value";
            cbProduct.DataSource = products;
            // The grid column gets its own list instance, separate from the list bound to
            // cbProduct.
            ProductId.DataSource = products.ToList();
            StoreId.DataSource = stores;
            UnitId.DataSource = units;
            New_Fields();
        }

        #region Events
        /// <summary>
        /// Index of the shown invoice in purchaseService.Purchases. RefreshFields changes it only
        /// when given a valid index.
        /// </summary>
        private int Position = 0;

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
            // "0" is an invoice that was never saved, so there is nothing to delete.
            if (tbId.Text == "0")
                return;
            if (ConfirmNotification("هل تريد حذف الفاتورة بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;

            // The service signals success with the string "Success". Any other result is reported
            // as a failure, and the invoice stays on screen.
            if (purchaseService.Delete(Convert.ToInt32(tbId.Text)) == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                New_Fields();
            }
            else
                ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Previous stops at 0 and Next stops at the last index. With no purchases,
            // RefreshFields(0) only clears the form, because 0 is out of range.
            if (Position > 0)
                Position--;
            RefreshFields(Position);
            Refresh_lblPosition();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (Position < purchaseService.Purchases.Count - 1)
                Position++;
            RefreshFields(Position);
            Refresh_lblPosition();
        }

        private void tbProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter)
                return;
            // Only Enter runs the lookup. Setting cbProduct.SelectedValue then fires
            // cbProduct_SelectedIndexChanged, which fills the unit and, through cbUnit, the price.
            View_Product product = purchaseService.getViewProductByCode_ForPurchase(tbProductCode.Text.Trim(), null);
            if (product == null)
                ErrorNotification("لا يوجد صنف بهذا الكود !", "تنبيه");
            else
                cbProduct.SelectedValue = product.ProductId;
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo box is binding, SelectedValue may not yet be a long ID, and such
            // calls are skipped.
            if (!(cbProduct.SelectedValue is long productId))
                return;
            LoadComboBox(cbUnit, ProductService.get_ComboBox_UnitsForProduct(productId), "اختر الوحدة", false);
            // OrderByDescending on IsMasterBuy puts true rows first, so the master buy unit is
            // preferred when a product has several unit rows.
            View_Product product = purchaseService.ViewProducts.Where(x => x.ProductId == productId).OrderByDescending(x => x.IsMasterBuy).FirstOrDefault();
            if (product != null)
            {
                tbProductCode.Text = product.ProductCode;
                // Setting the unit fires cbUnit_SelectedIndexChanged, which fills tbPrice.
                cbUnit.SelectedValue = product.UnitId;
            }
        }

        private void cbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbProduct.SelectedValue is long productId && cbUnit.SelectedValue is int unitId)
            {
                View_Product product = purchaseService.getViewProductById_ForPurchase(productId, unitId);
                // The price is LastInPrice (0 when absent) times Unit_ValueOfSmallest. For
                // example, 2.5 with a unit value of 12 gives 30. With no matching view row the
                // price is "0".
                tbPrice.Text = product == null ? "0" : ((product.LastInPrice ?? 0) * product.Unit_ValueOfSmallest).ToString();
            }
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            double count, price, discount;
            // Product, unit and store must hold the exact types long, int and int, so any other
            // value is rejected. Count must parse and be above 0. Price and discount only need to
            // parse.
            if (!(cbProduct.SelectedValue is long) || !(cbUnit.SelectedValue is int) || !(cbStore.SelectedValue is int))
                ErrorNotification("اختر الصنف والوحدة والمخزن !", "تنبيه");
            else if (!double.TryParse(tbCount.Text, out count) || count <= 0 || !double.TryParse(tbPrice.Text, out price) || !double.TryParse(tbDiscount.Text, out discount))
                ErrorNotification("الكمية والسعر والخصم يجب أن تكون أرقاما !", "تنبيه");
            else
            {
                // Values follow the grid's column order: ProductId, StoreId, UnitId, Count, Price,
                // Discount, Total, Serial. Save reads these back by name and casts them to these
                // types. The discount applies per unit, so 3 × (10 − 1) gives a Total of 27.
                dgvPurchase.Rows.Add(cbProduct.SelectedValue, cbStore.SelectedValue, cbUnit.SelectedValue, count, price, discount, count * (price - discount), tbSerial.Text.Trim());
                // Only code, serial, count and discount reset; product, unit, store and price
                // remain as chosen.
                tbProductCode.Text = tbSerial.Text = string.Empty;
                tbCount.Text = "1";
                tbDiscount.Text = "0";
                CalculateTotals();
            }
        }

        private void Totals_Changed(object sender, EventArgs e)
        {
            CalculateTotals();
        }

        /// <summary>Shows the name that a combo box column's list gives the cell's id.</summary>
        internal static void dgvPurchase_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only combo box columns whose DataSource is a sequence of reference-type items
            // qualify. Equals compares boxed values, so a long cell matches only a long Value.
            if (((DataGridView)sender).Columns[e.ColumnIndex] is DataGridViewComboBoxColumn column && column.DataSource is IEnumerable<object> items)
            {
                object item = items.FirstOrDefault(x => Equals(x.GetType().GetProperty("Value").GetValue(x), e.Value));
                if (item != null)
                {
                    // FormattingApplied tells the grid the value is final, so it applies no
                    // further formatting.
                    e.Value = item.GetType().GetProperty("Display").GetValue(item);
                    e.FormattingApplied = true;
                }
            }
        }
        #endregion

        #region Methods
        private void CalculateTotals()
        {
            // Null cells convert to 0 and add nothing. ShowTotals gets the line sum, the two
            // discount boxes and the three total boxes it fills.
            HelperController.ShowTotals(dgvPurchase.Rows.Cast<DataGridViewRow>().Sum(r => Convert.ToDouble(r.Cells["Total"].Value)), tbDiscountFixed, tbDiscountPercent, tbTotalBefore, tbTotalDiscount, tbTotalAfter);
        }

        private string Validate_Fields()
        {
            string ErrorText = string.Empty;
            // Errors are collected one per line so that every problem shows in one message, and an
            // empty result means valid. The vendor must be an int of at least 1.
            if (!(cbVendor.SelectedValue is int vendorId) || vendorId < 1)
                ErrorText += "اختر المورد !" + Environment.NewLine;
            if (dgvPurchase.Rows.Count == 0)
                ErrorText += "أضف أصناف الفاتورة !" + Environment.NewLine;
            if (!double.TryParse(tbPaid.Text, out _) || !double.TryParse(tbDiscountFixed.Text, out _) || !double.TryParse(tbDiscountPercent.Text, out _))
                ErrorText += "المدفوع والخصم يجب أن تكون أرقاما !" + Environment.NewLine;
            return ErrorText;
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            tbNumber.Text = tbNote.Text = tbProductCode.Text = tbSerial.Text = lblPosition.Text = string.Empty;
            tbCount.Text = "1";
            tbPrice.Text = tbDiscount.Text = tbDiscountFixed.Text = tbDiscountPercent.Text = tbPaid.Text = "0";
            dtpDate.Value = DateTime.Today;
            // Index 0 is the first vendor entry, and Validate_Fields rejects any vendor value
            // below 1.
            cbVendor.SelectedIndex = 0;
            dgvPurchase.Rows.Clear();
            // With the grid empty, this writes zero totals.
            CalculateTotals();
        }

        /// <summary>
        /// Returns "failed", "error" or "success"; btnSave_Click ignores the result.
        /// </summary>
        private string Save()
        {
            string errors = Validate_Fields();
            if (!string.IsNullOrEmpty(errors))
            {
                MessageBox.Show(errors, "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return "failed";
            }
            // Recomputed so the total boxes parsed below match the current rows and discounts.
            CalculateTotals();

            PurchaseHeader ph = new PurchaseHeader
            {
                Id = long.Parse(tbId.Text),
                VendorId = (int)cbVendor.SelectedValue,
                Number = tbNumber.Text,
                Date = dtpDate.Value.Date,
                Note = tbNote.Text,
                TotalBefore = double.Parse(tbTotalBefore.Text),
                DiscountFixed = double.Parse(tbDiscountFixed.Text),
                DiscountPercent = double.Parse(tbDiscountPercent.Text),
                TotalDiscount = double.Parse(tbTotalDiscount.Text),
                TotalAfter = double.Parse(tbTotalAfter.Text),
                Paid = double.Parse(tbPaid.Text)
            };
            // Paid at or above the final total marks the invoice fully paid: 100 paid on 95 gives
            // true, 90 paid gives false.
            ph.IsFullPaid = ph.Paid >= ph.TotalAfter;
            // The direct casts rely on cells holding the boxed types that btnAddLine and
            // RefreshFields put there. A null Serial becomes empty.
            List<PurchaseDetail> pd = dgvPurchase.Rows.Cast<DataGridViewRow>().Select(r => new PurchaseDetail
            {
                ProductId = (long)r.Cells["ProductId"].Value,
                StoreId = (int)r.Cells["StoreId"].Value,
                UnitId = (int)r.Cells["UnitId"].Value,
                Count = (double)r.Cells["Count"].Value,
                Price = (double)r.Cells["Price"].Value,
                Discount = (double)r.Cells["Discount"].Value,
                Total = (double)r.Cells["Total"].Value,
                Serial = (string)r.Cells["Serial"].Value ?? string.Empty
            }).ToList();

            // Id 0 adds a new invoice and any other Id updates it. Both return the saved ID, and 0
            // means the save failed.
            long id = ph.Id == 0 ? purchaseService.add(ph, pd) : purchaseService.Update(ph, pd);
            if (id == 0)
            {
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "حفظ الفاتورة");
                return "error";
            }
            // Reloads the saved invoice from purchaseService's list at its index and updates the
            // position label.
            RefreshFields(purchaseService.getPurchaseIndex(id));
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }
        #endregion

        #region Record position
        public void RefreshFields(int index)
        {
            // Clearing first means an out-of-range index leaves an empty form and an unchanged
            // Position.
            New_Fields();
            if (index < 0 || index >= purchaseService.Purchases.Count)
                return;
            Position = index;
            View_PurchaseHeader ph = purchaseService.Purchases[index];
            tbId.Text = ph.Id.ToString();
            tbNumber.Text = ph.Number;
            cbVendor.SelectedValue = ph.VendorId;
            dtpDate.Value = ph.Date;
            tbNote.Text = ph.Note;
            tbDiscountFixed.Text = ph.DiscountFixed.ToString();
            tbDiscountPercent.Text = ph.DiscountPercent.ToString();
            tbPaid.Text = ph.Paid.ToString();
            // Lines come from UnitOfWork by header ID in Id order, in the same column order that
            // btnAddLine uses.
            foreach (PurchaseDetail d in purchaseService.UnitOfWork.PurchaseDetails.Where(x => x.PurchaseHeaderId == ph.Id).OrderBy(x => x.Id).ToList())
                dgvPurchase.Rows.Add(d.ProductId, d.StoreId, d.UnitId, d.Count, d.Price, d.Discount, d.Total, d.Serial);
            // Totals are recomputed from the loaded lines and discount boxes, not copied from the
            // stored header totals.
            CalculateTotals();
        }

        public void Refresh_lblPosition()
        {
            // Shows "0 / 0" with no purchases, otherwise the 1-based position: Position 2 of 5
            // reads "3 / 5".
            lblPosition.Text = "0 / 0";
            if (purchaseService.Purchases.Count != 0)
                lblPosition.Text = (Position + 1) + " / " + purchaseService.Purchases.Count;
        }
        #endregion
    }
}
