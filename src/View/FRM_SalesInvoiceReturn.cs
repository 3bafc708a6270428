/*
 * Records a sales return against one chosen sales invoice. Picking an invoice fills the grid with
 * one row per invoice detail, showing quantity sold, quantity already returned and unit price, and
 * loads how much fixed and percent discount is still left to return. The user sets a return
 * quantity per row, and each change recomputes the totals from the sum of quantity times unit
 * price. Saving checks quantities, discounts and payment against those loaded limits, builds a
 * header plus one detail per row with a positive quantity, and hands both to the service. A
 * success re-reads the invoice so the returned-before figures are refreshed.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Core.Models;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_SalesInvoiceReturn : BaseForm
    {
        private SalesInvoiceReturnService salesInvoiceReturnService = new SalesInvoiceReturnService();
        private SalesInvoiceService salesInvoiceService = new SalesInvoiceService();
        private BindingList<ReturnLine> lines = new BindingList<ReturnLine>();
        private SalesInvoiceHeader invoice;
        /// <summary>
        /// Invoice discount minus what earlier returns already took back, set on invoice selection;
        /// Validate_Fields uses them as upper bounds, e.g. fixed discount 20 with 5 returned before
        /// leaves 15.
        /// </summary>
        private double discountFixedLeft, discountPercentLeft;

        /// <summary>
        /// One grid row; DisplayName sets each column header, Browsable(false) hides Detail, and
        /// ReturnCount is the only editable value.
        /// </summary>
        class ReturnLine
        {
            [DisplayName("الصنف")]
            public string ProductName { get; }
            [DisplayName("المباع")]
            public double Sold { get; }
            [DisplayName("مرتجع من قبل")]
            public double ReturnedBefore { get; }
            [DisplayName("السعر")]
            public double Price { get; }
            [DisplayName("الكمية المرتجعة")]
            public double ReturnCount { get; set; }
            [Browsable(false)]
            public SalesInvoiceDetail Detail { get; }

            public ReturnLine(string productName, double returnedBefore, SalesInvoiceDetail detail)
            {
                ProductName = productName;
                Sold = detail.Count;
                ReturnedBefore = returnedBefore;
                // Unit price is derived from the detail total, e.g. Total 150 over Count 3 gives
                // 50; a zero count yields 0 instead of dividing by zero.
                Price = detail.Count == 0 ? 0 : detail.Total / detail.Count;
                Detail = detail;
            }
        }

        #region Singleton Pattern
        private static FRM_SalesInvoiceReturn frmSalesInvoiceReturn;

        public static FRM_SalesInvoiceReturn getFRM_SalesInvoiceReturn
        {
            get
            {
                // A new instance is built when none exists or the last one was disposed.
                if (frmSalesInvoiceReturn == null || frmSalesInvoiceReturn.IsDisposed)
                    frmSalesInvoiceReturn = new FRM_SalesInvoiceReturn();
                return frmSalesInvoiceReturn;
            }
        }

        /// <summary>
        /// Drops the static reference only when the registered instance closes, so the next getter
        /// call builds a fresh form.
        /// </summary>
        private static void frmSalesInvoiceReturn_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSalesInvoiceReturn)
                frmSalesInvoiceReturn = null;
        }
        #endregion

        public FRM_SalesInvoiceReturn()
        {
            InitializeComponent();
            // Direct construction also registers this instance when no live one exists.
            if (frmSalesInvoiceReturn == null || frmSalesInvoiceReturn.IsDisposed)
                frmSalesInvoiceReturn = this;
            FormClosed += frmSalesInvoiceReturn_FormClosed;
            LoadComboBox(cbSalesInvoice, salesInvoiceService.SalesInvoices.Select(x => new ComboBoxItem<int> { Display = x.Number + " - " + x.Date.ToShortDateString(), Value = (int)x.Id }).ToList(), "اختر فاتورة البيع", true);
            dgvDetails.DataSource = lines;
            New_Fields();
        }

        private void cbSalesInvoice_SelectedIndexChanged(object sender, EventArgs e)
        {
            lines.Clear();
            // A SelectedValue that is not an int is treated as Id 0.
            invoice = salesInvoiceService.SalesInvoices.FirstOrDefault(x => x.Id == ((cbSalesInvoice.SelectedValue as int?) ?? 0));
            lblCustomer.Text = string.Empty;
            if (invoice != null)
            {
                // One context serves every lookup below and is disposed once they finish.
                var db = new AdvancedJALDELIX_WinFormsEntities();
                lblCustomer.Text = db.Customers.Find(invoice.CustomerId).Name;
                // First throws if no product view row matches a detail's product.
                foreach (SalesInvoiceDetail item in invoice.SalesInvoiceDetails)
                    lines.Add(new ReturnLine(salesInvoiceService.ViewProducts.First(x => x.ProductId == item.ProductId).ProductName,
                                             SalesInvoiceReturnService.GetQuantityReturnedBefore(db, item.ProductId, invoice.Id), item));
                discountFixedLeft = invoice.DiscountFixed - SalesInvoiceReturnService.GetDiscountFixedReturnedBefore(db, invoice.Id);
                discountPercentLeft = invoice.DiscountPercent - SalesInvoiceReturnService.GetDiscountPercentReturnedBefore(invoice.Id, db);
                db.Dispose();
            }
            // Runs even with no invoice, so the totals fall back to a zero sum.
            Calculate_Totals();
        }

        private void btnSetCount_Click(object sender, EventArgs e)
        {
            double count;
            // With no current row the first line is edited.
            int index = dgvDetails.CurrentRow == null ? 0 : dgvDetails.CurrentRow.Index;
            // Unparsable text is ignored here; range checks happen only in Validate_Fields.
            if (lines.Count == 0 || !double.TryParse(tbReturnCount.Text, out count))
                return;
            lines[index].ReturnCount = count;
            // ReturnLine raises no change notifications, so the grid is told to redraw this row
            // explicitly.
            lines.ResetItem(index);
            Calculate_Totals();
        }

        private void Totals_TextChanged(object sender, EventArgs e)
        {
            Calculate_Totals();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string errors = Validate_Fields();
            if (!string.IsNullOrEmpty(errors))
            {
                ErrorNotification(errors, "تنبيه");
                return;
            }
            // Totals are read back from the labels Calculate_Totals filled; the discount and paid
            // parses are safe because Validate_Fields already parsed them.
            var sh = new SalesInvoiceReturnHeader
            {
                SalesInvoiceHeaderId = invoice.Id,
                CustomerId = invoice.CustomerId,
                CustomerName = lblCustomer.Text,
                Number = tbNumber.Text.Trim(),
                Date = dtpDate.Value.Date,
                Note = tbNote.Text,
                TotalBefore = double.Parse(lblTotalBefore.Text),
                DiscountFixed = double.Parse(tbDiscountFixed.Text),
                DiscountPercent = double.Parse(tbDiscountPercent.Text),
                TotalDiscount = double.Parse(lblTotalDiscount.Text),
                TotalAfter = double.Parse(lblTotalAfter.Text),
                Paid = double.Parse(tbPaid.Text)
            };
            // Serial is copied only when the whole sold quantity comes back, e.g. sold 2 returned
            // 2; a partial return stores an empty serial.
            var sid = lines.Where(x => x.ReturnCount > 0).Select(x => new SalesInvoiceReturnDetail
            {
                ProductId = x.Detail.ProductId,
                StoreId = x.Detail.StoreId,
                UnitId = x.Detail.UnitId,
                Count = x.ReturnCount,
                Serial = x.ReturnCount == x.Sold ? x.Detail.Serial ?? string.Empty : string.Empty
            }).ToList();
            // A returned id of 0 signals a failed save.
            long id = salesInvoiceReturnService.add(sh, sid);
            if (id == 0)
                ErrorNotification("حدث خطأ أثناء الحفظ", "حفظ المرتجع");
            else
            {
                tbId.Text = id.ToString();
                // Reloads the current invoice so returned-before quantities and remaining
                // discounts include this return.
                cbSalesInvoice_SelectedIndexChanged(null, null);
                SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            }
        }

        private void Calculate_Totals()
        {
            // Passes the return subtotal, e.g. 2 × 50 + 1 × 30 = 130, for the discount and total
            // fields to be applied.
            HelperController.ShowTotals(lines.Sum(x => x.ReturnCount * x.Price), tbDiscountFixed, tbDiscountPercent, lblTotalBefore, lblTotalDiscount, lblTotalAfter);
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            // Suggests the next number as existing return count plus one.
            tbNumber.Text = (salesInvoiceReturnService.SalesInvoiceReturns.Count + 1).ToString();
            dtpDate.Value = DateTime.Today;
            cbSalesInvoice.SelectedIndex = 0;
            tbNote.Text = lblCustomer.Text = string.Empty;
            tbDiscountFixed.Text = tbDiscountPercent.Text = tbPaid.Text = "0";
            invoice = null;
            tbReturnCount.Text = string.Empty;
            lines.Clear();
            Calculate_Totals();
        }

        /// <summary>
        /// Collects every message, each ending in a newline; an empty result means the form is
        /// valid.
        /// </summary>
        private string Validate_Fields()
        {
            string ErrorText = string.Empty;
            double fixedDiscount, percent, paid;
            if (invoice == null)
                ErrorText += "قم باختيار فاتورة البيع !" + Environment.NewLine;
            if (!lines.Any(x => x.ReturnCount > 0))
                ErrorText += "قم بإدخال الكميات المرتجعة !" + Environment.NewLine;
            // Each row must lie between 0 and Sold − ReturnedBefore, e.g. sold 5 with 2 returned
            // allows at most 3.
            if (lines.Any(x => x.ReturnCount < 0 || x.ReturnCount > x.Sold - x.ReturnedBefore))
                ErrorText += "الكمية المرتجعة أكبر من الكمية المباعة !" + Environment.NewLine;
            // The else-if chain checks discount limits only when all three fields parse, and paid
            // only when the discounts pass.
            if (!double.TryParse(tbDiscountFixed.Text, out fixedDiscount) || !double.TryParse(tbDiscountPercent.Text, out percent) || !double.TryParse(tbPaid.Text, out paid))
                ErrorText += "قم بإدخال أرقام صحيحة !" + Environment.NewLine;
            else if (fixedDiscount > discountFixedLeft || percent > discountPercentLeft)
                ErrorText += "الخصم المرتجع أكبر من خصم الفاتورة !" + Environment.NewLine;
            else if (paid > double.Parse(lblTotalAfter.Text))
                ErrorText += "المدفوع أكبر من إجمالى المرتجع !" + Environment.NewLine;
            return ErrorText;
        }
    }
}
