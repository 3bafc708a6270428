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
    public partial class FRM_ReceiptIn : BaseRecordForm
    {
        private ReceiptInController receiptInController = new ReceiptInController();
        private CustomerService customerService = new CustomerService();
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
        // btnNew, btnFirst, btnPrevious, btnNext, btnLast: BaseRecordForm.
        private void cbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
                Load_Invoices(null);
        }

        private void tbTotalPaid_TextChanged(object sender, EventArgs e)
        {
            // The amount is spread over the unpaid invoices, oldest first; the user may change each share.
            double left;
            if (!loading && !chIsWithoutInvoice.Checked && double.TryParse(tbTotalPaid.Text, out left))
                ReceiptInvoices.Spread(dgvInvoices, left);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Fields_Valid())
                return;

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
                foreach (var share in ReceiptInvoices.Paid(dgvInvoices))
                    rd.Add(new ReceiptInDetail { ReceiptInHeaderId = rh.Id, SalesInvoiceHeaderId = share.Invoice, Paid = share.Paid });

            long id = rh.Id == 0 ? receiptInController.add(rh, rd) : receiptInController.Update(rh, rd);
            if (id == 0)
            {
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                return;
            }
            Show_Saved(receiptInController.getReceiptInIndex(id));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete_Record(tbId.Text, "هل تريد حذف السند بالفعل ؟", () => receiptInController.Delete(Convert.ToInt64(tbId.Text)));
        }
        #endregion

        #region Methods
        protected override int RecordCount => receiptInController.ReceiptInList.Count;

        protected override Label PositionLabel => lblPosition;

        protected override string Validate_Fields()
        {
            return Check_Fields(tbNumber.Text, cbCustomer, "اختر العميل !", tbTotalPaid.Text);
        }

        protected override void New_Fields()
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

        public override void RefreshFields(int index)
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
        #endregion
    }
}
