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
    public partial class FRM_ReceiptOut : BaseForm
    {
        private ReceiptOutController receiptOutController = new ReceiptOutController();
        private VendorService vendorService = new VendorService();
        private int Position = 0;
        private bool loading;

        #region Singleton Pattern
        private static FRM_ReceiptOut frmReceiptOut;

        public static FRM_ReceiptOut getFRM_ReceiptOut
        {
            get
            {
                if (frmReceiptOut == null || frmReceiptOut.IsDisposed)
                    frmReceiptOut = new FRM_ReceiptOut();
                return frmReceiptOut;
            }
        }

        private static void frmReceiptOut_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReceiptOut)
                frmReceiptOut = null;
        }
        #endregion

        public FRM_ReceiptOut()
        {
            InitializeComponent();
            if (frmReceiptOut == null || frmReceiptOut.IsDisposed)
                frmReceiptOut = this;
            FormClosed += frmReceiptOut_FormClosed;
            New_Fields();
        }

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void cbVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
                Load_Invoices(null);
        }

        private void tbTotalPaid_TextChanged(object sender, EventArgs e)
        {
            // The amount is spread over the unpaid purchases, oldest first; the user may change each share.
            double left;
            if (loading || chIsWithoutInvoice.Checked || !double.TryParse(tbTotalPaid.Text, out left))
                return;
            foreach (DataGridViewRow row in dgvInvoices.Rows)
            {
                double paid = Math.Min(left, (double)row.Cells["colRemaining"].Value);
                row.Cells["colPaid"].Value = paid;
                left -= paid;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            ReceiptOutHeader rh = new ReceiptOutHeader
            {
                Id = Convert.ToInt64(tbId.Text),
                Number = tbNumber.Text.Trim(),
                VendorId = (int)cbVendor.SelectedValue,
                Date = dtpDate.Value.Date,
                TotalPaid = double.Parse(tbTotalPaid.Text),
                Note = tbNote.Text,
                IsWithoutInvoice = chIsWithoutInvoice.Checked,
                BranchId = WorkContext.CurrentBranch.Id,
                CompanyId = WorkContext.CurrentCompany.Id
            };
            List<ReceiptOutDetail> rd = new List<ReceiptOutDetail>();
            if (!rh.IsWithoutInvoice)
                foreach (DataGridViewRow row in dgvInvoices.Rows)
                {
                    double paid = Convert.ToDouble(row.Cells["colPaid"].Value);
                    if (paid > 0)
                        rd.Add(new ReceiptOutDetail { ReceiptOutHeaderId = rh.Id, PurchaseHeaderId = (long)row.Cells["colInvoiceId"].Value, Paid = paid });
                }

            long id = rh.Id == 0 ? receiptOutController.add(rh, rd) : receiptOutController.Update(rh, rd);
            if (id == 0)
            {
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                return;
            }
            Position = receiptOutController.getReceiptOutIndex(id);
            RefreshFields(Position);
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tbId.Text == "0")
                return;

            if (ConfirmNotification("هل تريد حذف السند بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;

            if (receiptOutController.Delete(Convert.ToInt64(tbId.Text)) == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                New_Fields();
            }
            else
                ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Move_To(0);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            Move_To(Position - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Move_To(Position + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Move_To(receiptOutController.ReceiptOutList.Count - 1);
        }
        #endregion

        #region Methods
        private void Move_To(int index)
        {
            if (index < 0 || index >= receiptOutController.ReceiptOutList.Count)
                return;
            RefreshFields(index);
            Refresh_lblPosition();
        }

        private string Validate_Fields()
        {
            string ErrorText = string.Empty;
            double money;

            if (string.IsNullOrEmpty(tbNumber.Text.Trim()))
                ErrorText += "رقم السند لا يجب أن يكون فارغا !" + Environment.NewLine;
            if (cbVendor.SelectedValue == null || (int)cbVendor.SelectedValue < 1)
                ErrorText += "اختر المورد !" + Environment.NewLine;
            if (!double.TryParse(tbTotalPaid.Text, out money) || money <= 0)
                ErrorText += "المبلغ يجب أن يكون رقما أكبر من الصفر !" + Environment.NewLine;

            return ErrorText;
        }

        private void New_Fields()
        {
            loading = true;
            tbId.Text = "0";
            tbNumber.Text = tbTotalPaid.Text = tbNote.Text = lblPosition.Text = string.Empty;
            dtpDate.Value = DateTime.Today;
            chIsWithoutInvoice.Checked = false;
            LoadComboBox(cbVendor, vendorService.get_ComboBox_Vendors(), "اختر ...", true);
            dgvInvoices.Rows.Clear();
            loading = false;
        }

        /// <summary>The invoices of the receipt, then the vendor's other unpaid purchases, with what each still lacks.</summary>
        private void Load_Invoices(ReceiptOutHeader rh)
        {
            dgvInvoices.Rows.Clear();
            if (cbVendor.SelectedValue == null || (int)cbVendor.SelectedValue < 1)
                return;

            List<ReceiptOutDetail> details = rh == null ? new List<ReceiptOutDetail>() : rh.ReceiptOutDetails.ToList();
            var invoices = details.Select(x => x.PurchaseHeader)
                                  .Concat(vendorService.get_VendorUnPaidPurchases((int)cbVendor.SelectedValue).Where(x => !details.Any(d => d.PurchaseHeaderId == x.Id)).OrderBy(x => x.Date));
            foreach (PurchaseHeader invoice in invoices)
            {
                double paid = details.Where(x => x.PurchaseHeaderId == invoice.Id).Sum(x => x.Paid);
                dgvInvoices.Rows.Add(invoice.Id, invoice.Number, invoice.Date.ToString("yyyy/MM/dd"), invoice.TotalAfter, invoice.TotalAfter - PurchaseService.getTotalPaidForPurchase(invoice.Id) + paid, paid);
            }
        }

        public void RefreshFields(int index)
        {
            New_Fields();
            loading = true;
            Position = index;
            ReceiptOutHeader rh = receiptOutController.ReceiptOutList[index];
            tbId.Text = rh.Id.ToString();
            tbNumber.Text = rh.Number;
            cbVendor.SelectedValue = rh.VendorId;
            dtpDate.Value = rh.Date;
            tbTotalPaid.Text = rh.TotalPaid.ToString();
            tbNote.Text = rh.Note;
            chIsWithoutInvoice.Checked = rh.IsWithoutInvoice;
            Load_Invoices(rh);
            loading = false;
        }

        public void Refresh_lblPosition()
        {
            lblPosition.Text = "0 / 0";
            if (receiptOutController.ReceiptOutList.Count != 0)
                lblPosition.Text = (Position + 1) + " / " + receiptOutController.ReceiptOutList.Count;
        }
        #endregion
    }
}
