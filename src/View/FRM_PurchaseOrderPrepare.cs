/*
 * Builds a grid that compares vendor prices for each product, and turns a selection from it into a
 * prefilled purchase order. The constructor adds one column per vendor, whose column name holds
 * the vendor Id, and one row per reorder product, whose row header holds the product name. Each
 * cell gets that vendor's minimum price for the product, and the cheapest cells in each row are
 * tinted. Below the product rows come, in order, an average row, a row of submit buttons and a row
 * of delete-vendor buttons; a checkbox column and a delete-product column follow the vendor
 * columns. The click handler treats the rows above the average row as product rows, so this layout
 * order must hold.
 */
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Z.Data.Model;
using System.Drawing;
using Z.Core.DependencyInjection;
using Z.Data;
using Z.Core.Models;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_PurchaseOrderPrepare : XtraForm
    {
        /// <summary>
        /// Shared instance handed out by getFRM_PurchaseOrderPrepare; it is cleared when that
        /// instance closes, so the next request builds a fresh form.
        /// </summary>
        private static FRM_PurchaseOrderPrepare frmPurchaseOrderPrepare;
        public DataGridView dgvPurchaseOrderPrepare;

        /// <summary>
        /// Handles FormClosed for the instance the property created, resetting the cache so a
        /// closed form is not returned again.
        /// </summary>
        static void frmPurchaseOrderPrepare_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmPurchaseOrderPrepare = null;
        }

        /// <summary>
        /// Creates the form on first access and hooks the reset handler; later calls return the
        /// same object until it closes.
        /// </summary>
        public static FRM_PurchaseOrderPrepare getFRM_PurchaseOrderPrepare
        {
            get
            {
                if (frmPurchaseOrderPrepare == null)
                {
                    frmPurchaseOrderPrepare = new FRM_PurchaseOrderPrepare();
                    frmPurchaseOrderPrepare.FormClosed += new FormClosedEventHandler(frmPurchaseOrderPrepare_FormClosed);
                }
                return frmPurchaseOrderPrepare;
            }
        }

        VendorService vendor = DependencyRegister.GetInstance<VendorService>();
        /// <summary>
        /// Supplies the reorder product list, and the lookup from product name to Id used on
        /// submit.
        /// </summary>
        ProductService product = new ProductService();
        /// <summary>
        /// Supplies the vendors that become grid columns.
        /// </summary>
        PurchaseService purchase = new PurchaseService();
        public FRM_PurchaseOrderPrepare()
        {
            InitializeComponent();
            // A form constructed directly, not through the property, still takes the shared slot
            // when it is empty, but no FormClosed reset is attached in that case.
            if (frmPurchaseOrderPrepare == null) frmPurchaseOrderPrepare = this;
            // The whole grid is built during construction, so it reflects the data as of form
            // creation; the Load handler runs later over the finished columns.
            dgvFillVendorsAndProductsName();
        }

        /// <summary>
        /// Clears the selection after every row paint, so the grid never shows a highlighted cell
        /// or row.
        /// </summary>
        private void dgvPurchaseOrderPrepare_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            dgvPurchaseOrderPrepare.ClearSelection();
        }
        /// <summary>
        /// These texts are both button labels and markers. The click handler switches on the button
        /// text, and the average row is found by its header text. The padding spaces are part of
        /// each match, so changing a constant changes both the label and the lookup.
        /// </summary>
        public sealed class POP_Operations
        {
            public const string Submit = " تنفيذ ", Average = " المتوسط ", DeleteVendor = " حذف مورد ", DeleteProduct = " حذف صنف ";
        }
        private void dgvPurchaseOrderPrepare_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry an index of -1 and are ignored.
            if (e.ColumnIndex != -1 && e.RowIndex != -1)
            {
                var currentCell = dgvPurchaseOrderPrepare[e.ColumnIndex, e.RowIndex];
                if (currentCell is DataGridViewButtonCell)
                {
                    // The button text picks the action. A vendor column's Submit and DeleteVendor
                    // buttons differ only by row, and the DeleteProduct button sits in the last
                    // column of each product row.
                    switch (currentCell.Value.ToString())
                    {
                        case POP_Operations.DeleteVendor:
                            DialogResult dResult = MessageBox.Show("  هل تريد حذف المورد- " + dgvPurchaseOrderPrepare.Columns[e.ColumnIndex].HeaderCell.Value.ToString() + "- بالفعل ؟ ", "تأكيد عمليه الحذف!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (dResult == DialogResult.Yes)
                            {
                                Cursor = Cursors.WaitCursor;
                                // Removing a vendor column drops its prices and its buttons
                                // together. Averages are per column, so the other averages need no
                                // recalculation.
                                dgvPurchaseOrderPrepare.Columns.Remove(dgvPurchaseOrderPrepare.Columns[e.ColumnIndex]);
                                // Two columns left means only the checkbox and delete-product
                                // columns remain, so no vendor is shown and the grid is hidden.
                                if (dgvPurchaseOrderPrepare.Columns.Count == 2) dgvPurchaseOrderPrepare.Visible = false;
                                Cursor = Cursors.Default;
                            }
                            break;
                        case POP_Operations.DeleteProduct:
                            DialogResult dResult1 = MessageBox.Show("  هل تريد حذف الصنف- " + dgvPurchaseOrderPrepare.Rows[e.RowIndex].HeaderCell.Value.ToString() + "- بالفعل ؟ ", "تأكيد عمليه الحذف!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                            if (dResult1 == DialogResult.Yes)
                            {
                                Cursor = Cursors.WaitCursor;
                                Cursor = Cursors.WaitCursor;
                                dgvPurchaseOrderPrepare.Rows.Remove(dgvPurchaseOrderPrepare.Rows[e.RowIndex]);
                                // Recomputed because every vendor average included the removed
                                // row's price.
                                dgvCalculateAverage();
                                // Three rows left means only the average, submit and delete-vendor
                                // rows remain. AllowUserToAddRows is off, so no new-row
                                // placeholder is counted.
                                if (dgvPurchaseOrderPrepare.Rows.Count == 3) dgvPurchaseOrderPrepare.Visible = false;
                                Cursor = Cursors.Default;
                            }
                            break;
                        case POP_Operations.Submit:
                            // Counts checked rows across the whole grid. Fixed rows have no
                            // checkbox cell, so their value is null and they are skipped.
                            var selectedProductRows = (from DataGridViewRow r in dgvPurchaseOrderPrepare.Rows where r.Cells["chProCol"].Value != null && ((bool)r.Cells["chProCol"].Value) select r).Count();
                            if (selectedProductRows < 1)
                            {
                                MessageBox.Show("يجب تحديد منتجات لعمل طلب الشراء", "تنبيه",
                                                 MessageBoxButtons.OK,
                                                 MessageBoxIcon.Hand);
                                break;
                            }
                            Cursor = Cursors.WaitCursor;
                            // The target form is filled first, then shown modally, and disposed
                            // once it closes.
                            FRM_PurchaseOrders frmPurchaseOrders = new FRM_PurchaseOrders();
                            // Product rows are exactly those above the average row, so its index
                            // bounds the copy loop.
                            var dgvLastAverageRow = (from DataGridViewRow r in dgvPurchaseOrderPrepare.Rows where r.HeaderCell.Value != null && r.HeaderCell.Value.ToString() == POP_Operations.Average select r).LastOrDefault().Index;
                            for (int i = 0; i < dgvLastAverageRow; i++)
                            {
                                if (dgvPurchaseOrderPrepare.Rows[i].Cells["chProCol"].Value != null && ((bool)dgvPurchaseOrderPrepare.Rows[i].Cells["chProCol"].Value))
                                {
                                    // The column of the clicked Submit button is the chosen
                                    // vendor; its column name is the vendor Id set when the grid
                                    // was filled.
                                    int vendorID = int.Parse(dgvPurchaseOrderPrepare.Columns[e.ColumnIndex].Name.ToString());
                                    // The row header holds the product display name, which is
                                    // mapped back to a product Id here.
                                    long productID = product.GetProductIDbyProductName(dgvPurchaseOrderPrepare.Rows[i].HeaderCell.Value.ToString());
                                    // The same vendor is set on every pass, so the order holds
                                    // lines from this one vendor only.
                                    frmPurchaseOrders.cbVendor.SelectedValue = vendorID;
                                    frmPurchaseOrders.dtpDate.Value = DateTime.Today;
                                    int rIndex = frmPurchaseOrders.dgvPurchase.Rows.Add();
                                    var pId = (DataGridViewComboBoxCell)frmPurchaseOrders.dgvPurchase.Rows[rIndex].Cells["ProductId"];
                                    pId.Value = productID;
                                    var cPrice = (DataGridViewTextBoxCell)frmPurchaseOrders.dgvPurchase.Rows[rIndex].Cells["Price"];
                                    // An empty price cell becomes 0. Otherwise the value is parsed
                                    // and rounded to four decimals, e.g. 12.345678 becomes
                                    // 12.3457.
                                    cPrice.Value = dgvPurchaseOrderPrepare[e.ColumnIndex, i].Value == null ? 0 : Math.Round(decimal.Parse(dgvPurchaseOrderPrepare[e.ColumnIndex, i].Value.ToString()), 4);
                                    var cQty = (DataGridViewTextBoxCell)frmPurchaseOrders.dgvPurchase.Rows[rIndex].Cells["Quantity"];
                                    cQty.Value = 1;
                                    var cDiscount = (DataGridViewTextBoxCell)frmPurchaseOrders.dgvPurchase.Rows[rIndex].Cells["Discount"];
                                    cDiscount.Value = 0;
                                    var cTotal = (DataGridViewTextBoxCell)frmPurchaseOrders.dgvPurchase.Rows[rIndex].Cells["Total"];
                                    // With quantity 1 and discount 0, the line total equals the
                                    // price.
                                    cTotal.Value = cPrice.Value;
                                    var cStoreId = (DataGridViewComboBoxCell)frmPurchaseOrders.dgvPurchase.Rows[rIndex].Cells["StoreId"];
                                    // Each line takes whichever store is currently selected on the
                                    // new form.
                                    cStoreId.Value = frmPurchaseOrders.cbCompanyStore.SelectedValue;
                                }
                            }
                            // Totals are computed once, after all lines are added.
                            frmPurchaseOrders.CalculateOverAllTotals();
                            frmPurchaseOrders.ShowDialog();
                            frmPurchaseOrders.Dispose();
                            Cursor = Cursors.Default;
                            break;
                    }
                }
                // The grid is read-only, so checkbox cells do not toggle by themselves; the value
                // is flipped here by hand.
                if (currentCell is DataGridViewCheckBoxCell)
                {
                    // A null value counts as unchecked, so the first click sets the cell to true.
                    if (currentCell.Value != null && ((bool)currentCell.Value)) currentCell.Value = false;
                    else
                    {
                        currentCell.Value = true;
                        dgvPurchaseOrderPrepare.EndEdit();
                    }
                }
            }
        }

        private void FRM_PurchaseOrderPrepare_Load(object sender, EventArgs e)
        {
            // Sorting is turned off on every column. Sorting would move the average and button
            // rows among the products, and the loops that stop at the average row's index expect
            // product rows to come first.
            dgvPurchaseOrderPrepare.Columns.Cast<DataGridViewColumn>().ToList().ForEach(f => f.SortMode = DataGridViewColumnSortMode.NotSortable);
        }

        public void dgvFillVendorsAndProductsName()
        {
            // Each vendor becomes a column, named by its Id and headed by its name.
            foreach (Vendor ven in purchase.getPurchaseHeaderVendors())
            {
                dgvPurchaseOrderPrepare.Columns.Add(ven.Id.ToString(), ven.Name);
            }
            // With no vendors, no rows or extra columns are added and the grid stays empty.
            if (dgvPurchaseOrderPrepare.Columns.Count > 0)
            {
                foreach (ComboBoxItem<long> pro in product.getAllReOrderProducts())
                {
                    int rIndex = dgvPurchaseOrderPrepare.Rows.Add();
                    for (int i = 0; i < dgvPurchaseOrderPrepare.Columns.Count; i++)
                    {
                        dgvPurchaseOrderPrepare.Rows[rIndex].HeaderCell.Value = pro.Display;
                        // A null minimum price leaves the cell empty, and the later minimum and
                        // average passes skip empty cells.
                        Double? price = PurchaseOrderController.getMinPriceForVendor(int.Parse(dgvPurchaseOrderPrepare.Columns[i].Name), pro.Value);
                        dgvPurchaseOrderPrepare.Rows[rIndex].Cells[i].Value = price;
                    }
                    // Only vendor columns exist at this point, so the row minimum is taken across
                    // vendors only.
                    dgvColorMinValues(rIndex);
                }
                // The order of these calls matters. The average row must exist before the checkbox
                // and delete-product helpers run, because they read its index. The submit and
                // delete-vendor rows are added before those two columns, so their buttons span
                // only vendor columns. With 3 products, rows 0–2 are products, row 3 is the
                // average, row 4 holds submit buttons and row 5 holds delete-vendor buttons.
                dgvCalculateAverage();
                dgvButtonCell_Submit();
                dgvButtonCell_DeleteVendorColumn();
                dgvCheckBoxCell();
                dgvButtonCell_DeleteProductRow();
            }

        }

        /// <summary>
        /// Tints every non-empty cell in the row that equals the row's smallest value, so ties are
        /// all tinted: prices 5, 3 and 3 colour both 3 cells. A row with no prices is left
        /// unchanged.
        /// </summary>
        private void dgvColorMinValues(int r)
        {
            List<double> RowCellValuesWithoutNull = new List<double>();
            foreach (DataGridViewCell c in dgvPurchaseOrderPrepare.Rows[r].Cells)
            {
                if (c.Value != null)
                {
                    RowCellValuesWithoutNull.Add(double.Parse(c.Value.ToString()));
                }
            }
            if (RowCellValuesWithoutNull.Count() > 0)
            {
                for (int i = 0; i < dgvPurchaseOrderPrepare.Columns.Count; i++)
                {
                    var myCell = dgvPurchaseOrderPrepare.Rows[r].Cells[i];

                    if (myCell.Value != null)
                        if (double.Parse(myCell.Value.ToString()) == RowCellValuesWithoutNull.Min()) myCell.Style.BackColor = Color.DarkSeaGreen;
                }
            }
        }

        /// <summary>
        /// Creates the average row if it is absent, then fills one cell per vendor column with the
        /// mean of that column's numeric cells, rounded to two places.
        /// </summary>
        private void dgvCalculateAverage()
        {
            int rIndex = 0;
            List<DataGridViewRow> avgRow = (from DataGridViewRow r in dgvPurchaseOrderPrepare.Rows where r.HeaderCell.Value != null && r.HeaderCell.Value.ToString() == POP_Operations.Average select r).ToList();
            if (avgRow.Count < 1)
            {
                rIndex = dgvPurchaseOrderPrepare.Rows.Add();
                dgvPurchaseOrderPrepare.Rows[rIndex].HeaderCell.Value = POP_Operations.Average;
            }
            rIndex = (from DataGridViewRow r in dgvPurchaseOrderPrepare.Rows where r.HeaderCell.Value != null && r.HeaderCell.Value.ToString() == POP_Operations.Average select r).LastOrDefault().Index;
            // Before the checkbox column exists, this covers all columns. Afterwards the checkbox
            // column's index equals the number of vendor columns, so only vendor columns are
            // averaged.
            int coloumnsCount = dgvPurchaseOrderPrepare.Columns.Contains("chProCol") ? dgvPurchaseOrderPrepare.Columns["chProCol"].Index : dgvPurchaseOrderPrepare.Columns.Count;
            for (int i = 0; i < coloumnsCount; i++)
            {
                // Blanking the average cell first keeps its old value out of the new mean.
                dgvPurchaseOrderPrepare.Rows[rIndex].Cells[i].Value = string.Empty; ;
                // Skips empty cells and the submit and delete-vendor labels, so only prices
                // remain; e.g. 10, an empty cell and 12.5 give 11.25.
                var rows = (from DataGridViewRow row in dgvPurchaseOrderPrepare.Rows where row.Cells[i].FormattedValue.ToString() != string.Empty && row.Cells[i].FormattedValue.ToString() != POP_Operations.Submit && row.Cells[i].FormattedValue.ToString() != POP_Operations.DeleteVendor select row).Select(row => Convert.ToDouble(row.Cells[i].FormattedValue)).ToArray();
                if (rows.Count() > 0)
                {
                    dgvPurchaseOrderPrepare[i, rIndex].Value = Math.Round(rows.Average(), 2);
                    dgvPurchaseOrderPrepare[i, rIndex].Style.BackColor = Color.Tomato;
                }
            }
        }

        /// <summary>
        /// Adds a row of Submit buttons, one for each column that exists at call time, which during
        /// the initial fill is every vendor column.
        /// </summary>
        private void dgvButtonCell_Submit()
        {
            int rIndex = dgvPurchaseOrderPrepare.Rows.Add();
            for (int i = 0; i < dgvPurchaseOrderPrepare.Columns.Count; i++)
            {
                DataGridViewButtonCell buttonCell = new DataGridViewButtonCell();
                buttonCell.Value = POP_Operations.Submit;
                buttonCell.FlatStyle = FlatStyle.Flat;
                buttonCell.Style.BackColor = Color.LightSkyBlue;
                buttonCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvPurchaseOrderPrepare[i, rIndex] = buttonCell;
            }
        }

        /// <summary>
        /// Builds a row like the submit row but with DeleteVendor buttons, placed in the row after
        /// it.
        /// </summary>
        private void dgvButtonCell_DeleteVendorColumn()
        {
            int rIndex = dgvPurchaseOrderPrepare.Rows.Add();
            for (int i = 0; i < dgvPurchaseOrderPrepare.Columns.Count; i++)
            {
                DataGridViewButtonCell buttonCell = new DataGridViewButtonCell();
                buttonCell.Value = POP_Operations.DeleteVendor;
                buttonCell.FlatStyle = FlatStyle.Flat;
                buttonCell.Style.BackColor = Color.Red;
                buttonCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvPurchaseOrderPrepare[i, rIndex] = buttonCell;
            }
        }

        /// <summary>
        /// Appends the selection column and puts checkbox cells only in product rows, those above
        /// the average row; the fixed rows keep plain cells with a null value.
        /// </summary>
        private void dgvCheckBoxCell()
        {
            int columnIndex = dgvPurchaseOrderPrepare.Columns.Add("chProCol", "اختر المنتج");
            var dgvLastAverageRowIndex = (from DataGridViewRow r in dgvPurchaseOrderPrepare.Rows where r.HeaderCell.Value != null && r.HeaderCell.Value.ToString() == POP_Operations.Average select r).LastOrDefault().Index;
            for (int i = 0; i < dgvLastAverageRowIndex; i++)
            {
                DataGridViewCheckBoxCell checkCell = new DataGridViewCheckBoxCell();
                checkCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvPurchaseOrderPrepare[columnIndex, i] = checkCell;
            }
        }

        /// <summary>
        /// Appends an unnamed column headed DeleteProduct and gives each product row a delete
        /// button. The fixed rows below get none, so they cannot be removed this way.
        /// </summary>
        private void dgvButtonCell_DeleteProductRow()
        {
            int columnIndex = dgvPurchaseOrderPrepare.Columns.Add("", POP_Operations.DeleteProduct);
            var dgvLastAverageRowIndex = (from DataGridViewRow r in dgvPurchaseOrderPrepare.Rows where r.HeaderCell.Value != null && r.HeaderCell.Value.ToString() == POP_Operations.Average select r).LastOrDefault().Index;
            for (int i = 0; i < dgvLastAverageRowIndex; i++)
            {
                DataGridViewButtonCell buttonCell = new DataGridViewButtonCell();
                buttonCell.Value = POP_Operations.DeleteProduct;
                buttonCell.FlatStyle = FlatStyle.Flat;
                buttonCell.Style.BackColor = Color.Red;
                buttonCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvPurchaseOrderPrepare[columnIndex, i] = buttonCell;
            }
        }
    }
}
