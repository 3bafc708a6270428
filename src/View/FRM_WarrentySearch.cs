/*
 * Registers warranties against sold invoice lines: the user searches by serial, or by product
 * name, customer and an optional date range, the results fill a grid, and a warranty record is
 * saved for the selected row. Both searches call static WarrentyController methods and pass the
 * result to ShowSalesInvoiceDetails, which keeps the list in salesInvoiceDetails and binds a
 * projection of it to the grid. btnAdd_Click later looks up that same list by grid row index. One
 * shared instance is kept in a static field.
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
    public partial class FRM_WarrentySearch : BaseForm
    {
        private WarrentyController warrentyController = new WarrentyController();
        private List<SalesInvoiceDetail> salesInvoiceDetails = new List<SalesInvoiceDetail>();

        #region Singleton Pattern
        private static FRM_WarrentySearch frmWarrentySearch;

        /// <summary>
        /// Hands back the stored instance, creating a new one only when none exists or the stored
        /// one has been disposed.
        /// </summary>
        public static FRM_WarrentySearch getFRM_WarrentySearch
        {
            get
            {
                if (frmWarrentySearch == null || frmWarrentySearch.IsDisposed)
                    frmWarrentySearch = new FRM_WarrentySearch();
                return frmWarrentySearch;
            }
        }

        private static void frmWarrentySearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The identity check keeps closing some other instance from clearing the shared field.
            if (sender == frmWarrentySearch)
                frmWarrentySearch = null;
        }
        #endregion

        public FRM_WarrentySearch()
        {
            InitializeComponent();
            if (frmWarrentySearch == null || frmWarrentySearch.IsDisposed)
                frmWarrentySearch = this;
            FormClosed += frmWarrentySearch_FormClosed;
            LoadComboBox(cbCustomer, new CustomerService().get_ComboBox_Customers(), "كل العملاء", true);
        }

        private void btnSearchBySerial_Click(object sender, EventArgs e)
        {
            ShowSalesInvoiceDetails(WarrentyController.getSalesInvoiceDetailBySerialNo(tbSerial.Text.Trim()));
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Both date bounds are null unless the From picker's checkbox is ticked, even if dtpTo
            // was changed. The end bound is the chosen day plus one day minus one tick, so the
            // whole last day is included: a To of day D becomes D 23:59:59.9999999.
            ShowSalesInvoiceDetails(WarrentyController.getSalesInvoiceDetailBy_ProductName_CustomerId_Date(tbProductName.Text.Trim(), (int)cbCustomer.SelectedValue
                , dtpFrom.Checked ? dtpFrom.Value.Date : (DateTime?)null, dtpFrom.Checked ? dtpTo.Value.Date.AddDays(1).AddTicks(-1) : (DateTime?)null));
        }

        private void ShowSalesInvoiceDetails(List<SalesInvoiceDetail> list)
        {
            salesInvoiceDetails = list;
            // Warranty end is the invoice date plus the product's warranty period in days.
            dgvSalesInvoiceDetails.DataSource = list.Select(x => new
            {
                الفاتورة = x.SalesInvoiceHeader.Number,
                التاريخ = x.SalesInvoiceHeader.Date,
                العميل = x.SalesInvoiceHeader.Customer.Name,
                المنتج = x.Product.Name,
                السريال = x.Serial,
                نهاية_الضمان = x.SalesInvoiceHeader.Date.AddDays(x.Product.WarrentyperiodInDays)
            }).ToList();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (dgvSalesInvoiceDetails.CurrentRow == null)
            {
                MessageBox.Show("يرجى اختيار المنتج المباع أولا", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The grid rows are a projection of salesInvoiceDetails in the same order, so the row
            // index picks the matching detail.
            SalesInvoiceDetail detail = salesInvoiceDetails[dgvSalesInvoiceDetails.CurrentRow.Index];
            DateTime expireDate = detail.SalesInvoiceHeader.Date.AddDays(detail.Product.WarrentyperiodInDays);
            // Serial: if the line's comma-separated serials contain the typed serial, only that
            // one is stored. For example, "A1,B2" with "B2" typed stores "B2"; otherwise the whole
            // string is kept. The remaining duration is whole days from today to expiry, which is
            // negative once expired.
            long id = warrentyController.add(new Warrenty
            {
                CustomerId = detail.SalesInvoiceHeader.CustomerId,
                ProductId = detail.ProductId,
                Serial = detail.Serial.Split(',').Contains(tbSerial.Text.Trim()) ? tbSerial.Text.Trim() : detail.Serial,
                WarrentyReciptDateFromCustomer = DateTime.Today,
                AvaliableDurationInWarrentyForCustomer = (expireDate - DateTime.Today).Days + " يوم",
                ExpectedDeliveryDateForCustomer = dtpExpectedDelivery.Value.Date,
                WarrentyExpireDateForCustomer = expireDate,
                ShippingCostForCustomer = HelperController.ToNumber(tbShippingCost.Text)
            });
            MessageBox.Show("تم تسجيل الضمان بنجاح - رقم السجل : " + id, "رسالة", MessageBoxButtons.OK, MessageBoxIcon.None);
        }
    }
}
