/*
 * Drives a sales invoice screen built on BaseForm, with data access through SalesInvoiceService
 * and CustomerService. A product is picked by code, combo box or serial number into currentProduct
 * and currentSerial, then checked against stock and added as an InvoiceLine to the lines list
 * bound to the grid. Every change to the lines or to the discount boxes recalculates the totals,
 * and Save reads those totals back from their labels. Saved invoices are browsed through Position,
 * an index into SalesInvoices that RefreshFields sets and Refresh_lblPosition shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_SalesInvoice : BaseForm
    {
        /// <summary>
        /// Shared source of invoices, products, serials and stock lookups for every handler in the
        /// form.
        /// </summary>
        private SalesInvoiceService salesInvoiceService = new SalesInvoiceService();
        private CustomerService customerService = new CustomerService();
        /// <summary>
        /// Rows shown in dgvDetails; because the grid is bound to this list, a grid row index is
        /// also an index into it.
        /// </summary>
        private BindingList<InvoiceLine> lines = new BindingList<InvoiceLine>();
        /// <summary>
        /// Product chosen for the line being entered; null means no line is in progress, and
        /// Clear_Line resets it after each add.
        /// </summary>
        private View_Product currentProduct;
        private string currentSerial = string.Empty;
        /// <summary>
        /// Zero-based index into salesInvoiceService.SalesInvoices of the record last loaded by
        /// RefreshFields.
        /// </summary>
        private int Position = 0;

        /// <summary>
        /// Grid row wrapper: the headed properties read through to Detail, so the grid shows the
        /// detail's own values and only the names are stored here.
        /// </summary>
        class InvoiceLine
        {
            [DisplayName("الصنف")]
            public string ProductName { get; set; }
            [DisplayName("الوحدة")]
            public string UnitName { get; set; }
            [DisplayName("الكمية")]
            public double Count { get => Detail.Count; }
            [DisplayName("السعر")]
            public double Price { get => Detail.Price; }
            [DisplayName("الخصم")]
            public double Discount { get => Detail.Discount; }
            [DisplayName("الإجمالى")]
            public double Total { get => Detail.Total; }
            [DisplayName("السريال")]
            public string Serial { get => Detail.Serial; }
            /// <summary>
            /// Hidden from the grid by Browsable(false); Save copies the saved values from here.
            /// </summary>
            [Browsable(false)]
            public SalesInvoiceDetail Detail { get; set; }
        }

        #region Singleton Pattern
        private static FRM_SalesInvoice frmSalesInvoice;

        public static FRM_SalesInvoice getFRM_SalesInvoice
        {
            get
            {
                // Creates a new form when none is held or the held one was disposed, so callers
                // never get a closed window.
                if (frmSalesInvoice == null || frmSalesInvoice.IsDisposed)
                    frmSalesInvoice = new FRM_SalesInvoice();
                return frmSalesInvoice;
            }
        }

        /// <summary>
        /// Clears the static slot only when the closing form is the one held, so closing a second
        /// instance leaves the held one registered.
        /// </summary>
        private static void frmSalesInvoice_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSalesInvoice)
                frmSalesInvoice = null;
        }
        #endregion

        public FRM_SalesInvoice()
        {
            InitializeComponent();
            // A form created directly with new registers itself when the slot is free, so the
            // getter returns it later.
            if (frmSalesInvoice == null || frmSalesInvoice.IsDisposed)
                frmSalesInvoice = this;
            FormClosed += frmSalesInvoice_FormClosed;
            LoadComboBox(cbCustomer, customerService.get_ComboBox_Customers(), "اختر العميل", true);
            LoadComboBox(cbStore, new CLS_Store().get_ComboBox_Store(), "اختر المخزن", true);
            // Selects the second entry when there is one, so a store is chosen by default instead
            // of the first entry.
            if (cbStore.Items.Count > 1)
                cbStore.SelectedIndex = 1;
            cbProduct.DisplayMember = "ProductName";
            cbProduct.ValueMember = "ProductId";
            // Keeps the first row of each ProductId, so the list has one entry per product even
            // when ViewProducts holds several rows for it.
            cbProduct.DataSource = salesInvoiceService.ViewProducts.GroupBy(x => x.ProductId).Select(x => x.First()).ToList();
            cbProduct.SelectedIndex = -1;
            dgvDetails.DataSource = lines;
            New_Fields();
        }

        #region Record position
        public void RefreshFields(int index)
        {
            // Out-of-range indexes are ignored and Position is left unchanged; this also covers an
            // empty invoice list, where Count - 1 is -1.
            if (index < 0 || index >= salesInvoiceService.SalesInvoices.Count)
                return;
            Position = index;
            SalesInvoiceHeader sh = salesInvoiceService.SalesInvoices[index];
            tbId.Text = sh.Id.ToString();
            tbNumber.Text = sh.Number;
            dtpDate.Value = sh.Date;
            cbCustomer.SelectedValue = sh.CustomerId;
            tbNote.Text = sh.Note;
            tbDiscountFixed.Text = sh.DiscountFixed.ToString();
            tbDiscountPercent.Text = sh.DiscountPercent.ToString();
            tbPaid.Text = sh.Paid.ToString();
            lines.Clear();
            foreach (SalesInvoiceDetail item in sh.SalesInvoiceDetails)
            {
                // The store box follows each loaded line in turn, so it ends on the store of the
                // last line.
                cbStore.SelectedValue = item.StoreId;
                AddLine(item);
            }
            Clear_Line();
            Calculate_Totals();
        }

        public void Refresh_lblPosition()
        {
            // Shown one-based, so Position 0 of 5 invoices reads "1 / 5".
            lblPosition.Text = (Position + 1) + " / " + salesInvoiceService.SalesInvoices.Count;
        }
        #endregion

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // An Id of "0" marks an invoice that has not been saved, so there is nothing to delete
            // and no prompt is shown.
            if (tbId.Text == "0" || ConfirmNotification("هل تريد حذف الفاتورة بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;
            if (salesInvoiceService.Delete(int.Parse(tbId.Text)) == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                New_Fields();
            }
            else
                ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            RefreshFields(0);
            Refresh_lblPosition();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Clamped at 0, so pressing Previous on the first record reloads the first record.
            RefreshFields(Math.Max(Position - 1, 0));
            Refresh_lblPosition();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Clamped at the last index, so pressing Next on the last record reloads the last
            // record.
            RefreshFields(Math.Min(Position + 1, salesInvoiceService.SalesInvoices.Count - 1));
            Refresh_lblPosition();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            RefreshFields(salesInvoiceService.SalesInvoices.Count - 1);
            Refresh_lblPosition();
        }

        private void tbProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Enter and only once a store with a value of at least 1 is selected,
            // because the lookup is made per store.
            if (e.KeyCode != Keys.Enter || (int)cbStore.SelectedValue < 1)
                return;
            View_Product product = salesInvoiceService.getViewProductByCode_ForSalesInvoice(tbProductCode.Text.Trim(), (int)cbStore.SelectedValue, null, null, true);
            if (product == null)
                ErrorNotification("لا يوجد صنف بهذا الكود", "تنبيه");
            else
                Select_Product(product, string.Empty);
        }

        private void cbProduct_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cbProduct.SelectedValue != null && (int)cbStore.SelectedValue > 0)
                Select_Product(salesInvoiceService.getViewProductById_ForSalesInvoice((long)cbProduct.SelectedValue, (int)cbStore.SelectedValue, null, null, true), string.Empty);
        }

        private void tbSerial_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter || (int)cbStore.SelectedValue < 1)
                return;
            string serial = tbSerial.Text.Trim();
            // A serial is taken only when it is listed as available in the selected store.
            var available = salesInvoiceService.AvailableSerials.FirstOrDefault(x => x.Serial == serial && x.StoreId == (int)cbStore.SelectedValue);
            if (available != null)
                Select_Product(salesInvoiceService.getViewProductById_ForSalesInvoice(available.ProductId, available.StoreId, null, null, true), serial);
            else if (salesInvoiceService.getProductIdBySerialNo(serial) > 0)
                ErrorNotification("هذا الرقم التسلسلى مباع من قبل", "تنبيه");
            else
                ErrorNotification("هذا الرقم التسلسلى غير متاح فى هذا المخزن", "تنبيه");
        }

        private void cbUnit_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Looks the product up again in the chosen unit and keeps the current serial, so price
            // and available quantity are shown in that unit.
            if (currentProduct != null)
                Select_Product(salesInvoiceService.getViewProductById_ForSalesInvoice(currentProduct.ProductId, currentProduct.StoreId, (int)cbUnit.SelectedValue), currentSerial);
        }

        private void btnAddLine_Click(object sender, EventArgs e)
        {
            double count, price, discount;
            // Checks run in order and only the first failure is reported: product chosen, numbers
            // valid with a positive count, enough stock, then serial rules.
            if (currentProduct == null)
                ErrorNotification("قم باختيار الصنف", "تنبيه");
            else if (!double.TryParse(tbQuantity.Text, out count) || !double.TryParse(tbPrice.Text, out price) || !double.TryParse(tbDiscount.Text, out discount) || count <= 0)
                ErrorNotification("قم بإدخال أرقام صحيحة !", "تنبيه");
            else if (currentProduct.ProductOptionId != (int)Z.Data.Domains.ProductOption.Service
                     && count * currentProduct.Unit_ValueOfSmallest + lines.Where(x => x.Detail.ProductId == currentProduct.ProductId && x.Detail.StoreId == currentProduct.StoreId && x.Detail.Id == 0)
                        .Sum(x => x.Count * salesInvoiceService.getViewProductById_ForSalesInvoice(x.Detail.ProductId, x.Detail.StoreId, x.Detail.UnitId).Unit_ValueOfSmallest) > currentProduct.StoreAvailableQuantity_SmallestUnit)
                ErrorNotification("الكمية المتاحة فى المخزن لا تكفى", "تنبيه");
            else if (!string.IsNullOrEmpty(currentSerial) && (count > 1 || lines.Any(x => x.Serial.Split(',').Contains(currentSerial))))
                ErrorNotification("الرقم التسلسلى يضاف للفاتورة مرة واحدة وبكمية 1 فقط", "تنبيه");
            else
            {
                // Line total is count × price − discount, for example 3 × 10 − 5 = 25.
                AddLine(new SalesInvoiceDetail
                {
                    ProductId = currentProduct.ProductId,
                    StoreId = currentProduct.StoreId,
                    UnitId = currentProduct.UnitId,
                    Count = count,
                    Price = price,
                    Discount = discount,
                    Total = count * price - discount,
                    Serial = currentSerial
                });
                Clear_Line();
                Calculate_Totals();
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            // Removes by grid row index, which matches the lines index because the grid is bound
            // to lines.
            if (dgvDetails.CurrentRow != null)
                lines.RemoveAt(dgvDetails.CurrentRow.Index);
            // Totals are recalculated even when no row was removed.
            Calculate_Totals();
        }

        private void Totals_TextChanged(object sender, EventArgs e)
        {
            Calculate_Totals();
        }
        #endregion

        #region Methods
        /// <summary>
        /// A null product, such as a failed lookup, leaves the line being entered unchanged.
        /// </summary>
        private void Select_Product(View_Product product, string serial)
        {
            if (product == null)
                return;
            currentProduct = product;
            currentSerial = serial;
            LoadComboBox(cbUnit, ProductService.get_ComboBox_UnitsForProduct(product.ProductId), "", false, product.UnitId);
            cbProduct.SelectedValue = product.ProductId;
            tbProductCode.Text = product.ProductCode;
            tbQuantity.Text = "1";
            // With no customer found, price level 1 is used.
            Customer customer = customerService.getCustomerById((int)cbCustomer.SelectedValue);
            tbPrice.Text = CustomerService.getPriceForCustomerbyLevel(customer == null ? 1 : customer.SalePriceLevel, product).ToString();
            // Stock is held in the smallest unit, so 30 pieces in a unit of 12 shows 2.5.
            lblAvailable.Text = (product.StoreAvailableQuantity_SmallestUnit / product.Unit_ValueOfSmallest).ToString();
        }

        /// <summary>
        /// The product must be in ViewProducts and the unit in that product's unit list, or First
        /// throws.
        /// </summary>
        private void AddLine(SalesInvoiceDetail detail)
        {
            lines.Add(new InvoiceLine
            {
                ProductName = salesInvoiceService.ViewProducts.First(x => x.ProductId == detail.ProductId).ProductName,
                UnitName = ProductService.get_ComboBox_UnitsForProduct(detail.ProductId).First(x => x.Value == detail.UnitId).Display,
                Detail = detail
            });
        }

        private void Clear_Line()
        {
            currentProduct = null;
            // The chained assignment empties the serial and all line inputs in one statement.
            currentSerial = tbProductCode.Text = tbSerial.Text = tbQuantity.Text = tbPrice.Text = lblAvailable.Text = string.Empty;
            // Set to "0" rather than empty so the discount parses when the user leaves it alone.
            tbDiscount.Text = "0";
            cbProduct.SelectedIndex = -1;
            cbUnit.DataSource = null;
        }

        private void Calculate_Totals()
        {
            // Only the sum of line totals is passed; the invoice-level discounts are read from the
            // two text boxes.
            HelperController.ShowTotals(lines.Sum(x => x.Total), tbDiscountFixed, tbDiscountPercent, lblTotalBefore, lblTotalDiscount, lblTotalAfter);
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            // Proposes the next number as the invoice count plus one.
            tbNumber.Text = (salesInvoiceService.SalesInvoices.Count + 1).ToString();
            dtpDate.Value = DateTime.Today;
            cbCustomer.SelectedIndex = 0;
            tbNote.Text = lblPosition.Text = string.Empty;
            tbDiscountFixed.Text = tbDiscountPercent.Text = tbPaid.Text = "0";
            lines.Clear();
            Clear_Line();
            Calculate_Totals();
        }

        /// <summary>
        /// Collects every error message, one per line; an empty string means the fields are valid.
        /// </summary>
        private string Validate_Fields()
        {
            string ErrorText = string.Empty;
            double number;
            if ((int)cbCustomer.SelectedValue < 1)
                ErrorText += "قم باختيار العميل !" + Environment.NewLine;
            if (string.IsNullOrEmpty(tbNumber.Text.Trim()))
                ErrorText += "رقم الفاتورة لا يجب أن يكون فارغا !" + Environment.NewLine;
            if (lines.Count == 0)
                ErrorText += "قم بإضافة أصناف للفاتورة !" + Environment.NewLine;
            // When all three parse, number holds the parsed Paid value, because Paid is parsed
            // last; the next two checks compare that value with the net total.
            if (!double.TryParse(tbDiscountFixed.Text, out number) || !double.TryParse(tbDiscountPercent.Text, out number) || !double.TryParse(tbPaid.Text, out number))
                ErrorText += "قم بإدخال أرقام صحيحة !" + Environment.NewLine;
            else if (number > double.Parse(lblTotalAfter.Text))
                ErrorText += "المدفوع أكبر من إجمالى الفاتورة !" + Environment.NewLine;
            else if (number < double.Parse(lblTotalAfter.Text) && customerService.getCustomerById((int)cbCustomer.SelectedValue).PaymentTypeID == 1)
                ErrorText += "هذا العميل يتعامل كاش فقط !" + Environment.NewLine;
            return ErrorText;
        }

        /// <summary>
        /// Returns "failed" when validation fails, "error" when the service returns id 0, and
        /// "success" otherwise.
        /// </summary>
        private string Save()
        {
            string errors = Validate_Fields();
            if (!string.IsNullOrEmpty(errors))
            {
                ErrorNotification(errors, "تنبيه");
                return "failed";
            }
            SalesInvoiceHeader sh = new SalesInvoiceHeader
            {
                Id = long.Parse(tbId.Text),
                CustomerId = (int)cbCustomer.SelectedValue,
                CustomerName = cbCustomer.Text,
                BranchId = WorkContext.CurrentBranch.Id,
                CompanyId = WorkContext.CurrentCompany.Id,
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
            // Builds new detail objects from the rows and turns a null Serial into an empty
            // string.
            List<SalesInvoiceDetail> sid = lines.Select(x => new SalesInvoiceDetail
            {
                ProductId = x.Detail.ProductId,
                StoreId = x.Detail.StoreId,
                UnitId = x.Detail.UnitId,
                Count = x.Detail.Count,
                Price = x.Detail.Price,
                Discount = x.Detail.Discount,
                Total = x.Detail.Total,
                Serial = x.Detail.Serial ?? string.Empty
            }).ToList();

            // An Id of 0 inserts a new invoice and any other value updates that invoice; either
            // way, 0 back from the service means the save failed.
            long id = sh.Id == 0 ? salesInvoiceService.add(sh, sid) : salesInvoiceService.Update(sh, sid);
            if (id == 0)
            {
                ErrorNotification("حدث خطأ أثناء الحفظ", "حفظ الفاتورة");
                return "error";
            }
            // Reloads the saved invoice by its new index, so the form shows the stored record and
            // its position.
            RefreshFields(salesInvoiceService.getSalesInvoiceIndex(id));
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }
        #endregion
    }
}
