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
    public partial class FRM_ReceiptIn : BaseForm
    {
        private ReceiptInController receiptInController = new ReceiptInController();
        private CustomerService customerService = new CustomerService();
        private int Position = 0;
        private bool loading;

        #region Singleton Pattern
        private static FRM_ReceiptIn frmReceiptIn;

        public static FRM_ReceiptIn getFRM_ReceiptIn
        {
            get
            {
                if (frmReceiptIn == null || frmReceiptIn.IsDisposed)
                    frmReceiptIn = new FRM_ReceiptIn();
                return frmReceiptIn;
            }
        }

        private static void frmReceiptIn_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReceiptIn)
                frmReceiptIn = null;
        }
        #endregion

        public FRM_ReceiptIn()
        {
            InitializeComponent();
            if (frmReceiptIn == null || frmReceiptIn.IsDisposed)
                frmReceiptIn = this;
            FormClosed += frmReceiptIn_FormClosed;
            New_Fields();
        }

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void cbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
                Load_Invoices(null);
        }

        private void tbTotalPaid_TextChanged(object sender, EventArgs e)
        {
            // The amount is spread over the unpaid invoices, oldest first; the user may change each share.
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

            ReceiptInHeader rh = new ReceiptInHeader
            {
                Id = Convert.ToInt64(tbId.Text),
                Number = tbNumber.Text.Trim(),
                CustomerId = (int)cbCustomer.SelectedValue,
                Date = dtpDate.Value.Date,
                TotalPaid = double.Parse(tbTotalPaid.Text),
                Note = tbNote.Text,
                IsWithoutInvoice = chIsWithoutInvoice.Checked,
                BranchId = WorkContext.CurrentBranch.Id,
                CompanyId = WorkContext.CurrentCompany.Id
            };
            List<ReceiptInDetail> rd = new List<ReceiptInDetail>();
            if (!rh.IsWithoutInvoice)
                foreach (DataGridViewRow row in dgvInvoices.Rows)
                {
                    double paid = Convert.ToDouble(row.Cells["colPaid"].Value);
                    if (paid > 0)
                        rd.Add(new ReceiptInDetail { ReceiptInHeaderId = rh.Id, SalesInvoiceHeaderId = (long)row.Cells["colInvoiceId"].Value, Paid = paid });
                }

            long id = rh.Id == 0 ? receiptInController.add(rh, rd) : receiptInController.Update(rh, rd);
            if (id == 0)
            {
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                return;
            }
            Position = receiptInController.getReceiptInIndex(id);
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

            if (receiptInController.Delete(Convert.ToInt64(tbId.Text)) == "Success")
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
            Move_To(receiptInController.ReceiptInList.Count - 1);
        }
        #endregion

        #region Methods
        private void Move_To(int index)
        {
            if (index < 0 || index >= receiptInController.ReceiptInList.Count)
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
            if (cbCustomer.SelectedValue == null || (int)cbCustomer.SelectedValue < 1)
                ErrorText += "اختر العميل !" + Environment.NewLine;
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
            LoadComboBox(cbCustomer, customerService.get_ComboBox_Customers(), "اختر ...", true);
            dgvInvoices.Rows.Clear();
            loading = false;
        }

        /// <summary>The invoices of the receipt, then the customer's other unpaid invoices, with what each still lacks.</summary>
        private void Load_Invoices(ReceiptInHeader rh)
        {
            dgvInvoices.Rows.Clear();
            if (cbCustomer.SelectedValue == null || (int)cbCustomer.SelectedValue < 1)
                return;

            SalesInvoiceService salesInvoiceService = new SalesInvoiceService();
            List<ReceiptInDetail> details = rh == null ? new List<ReceiptInDetail>() : rh.ReceiptInDetails.ToList();
            var invoices = details.Select(x => x.SalesInvoiceHeader)
                                  .Concat(customerService.get_CustomerUnPaidInvoices((int)cbCustomer.SelectedValue).Where(x => !details.Any(d => d.SalesInvoiceHeaderId == x.Id)).OrderBy(x => x.Date));
            foreach (SalesInvoiceHeader invoice in invoices)
            {
                double paid = details.Where(x => x.SalesInvoiceHeaderId == invoice.Id).Sum(x => x.Paid);
                dgvInvoices.Rows.Add(invoice.Id, invoice.Number, invoice.Date.ToString("yyyy/MM/dd"), invoice.TotalAfter, invoice.TotalAfter - salesInvoiceService.getTotalPaidForInvoiceById(invoice.Id) + paid, paid);
            }
        }

        public void RefreshFields(int index)
        {
            New_Fields();
            loading = true;
            Position = index;
            ReceiptInHeader rh = receiptInController.ReceiptInList[index];
            tbId.Text = rh.Id.ToString();
            tbNumber.Text = rh.Number;
            cbCustomer.SelectedValue = rh.CustomerId;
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
            if (receiptInController.ReceiptInList.Count != 0)
                lblPosition.Text = (Position + 1) + " / " + receiptInController.ReceiptInList.Count;
        }
        #endregion
    }
}
