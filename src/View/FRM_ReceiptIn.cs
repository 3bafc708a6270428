/*
 * Edits customer receipts, each paying one or more of the customer's sales invoices unless marked
 * as without invoice. RecordForm drives New, Save and navigation through the overrides here.
 * ShowRecord loads the receipt at an index of receiptInController.ReceiptInList. Choosing a
 * customer lists that customer's unpaid invoices, and typing the total spreads it over those rows.
 * The loading flag keeps both handlers from acting while the form fills itself.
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
    public partial class FRM_ReceiptIn : RecordForm
    {
        private ReceiptInController receiptInController = new ReceiptInController();
        private CustomerService customerService = new CustomerService();
        /// <summary>
        /// True while New_Fields or ShowRecord set controls, so the customer and total handlers
        /// neither reload nor respread the invoices.
        /// </summary>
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
            PositionLabel = lblPosition;
            if (frmReceiptIn == null || frmReceiptIn.IsDisposed)
                frmReceiptIn = this;
            FormClosed += frmReceiptIn_FormClosed;
            New_Fields();
        }

        #region Events
        // btnNew, btnSave, btnFirst, btnPrevious, btnNext, btnLast: RecordForm.
        private void cbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
                Load_Invoices(null);
        }

        private void tbTotalPaid_TextChanged(object sender, EventArgs e)
        {
            // The amount is spread over the unpaid invoices, oldest first; the user may change each share.
            double left;
            // Text that does not parse, or a receipt marked without invoice, leaves the shares
            // unchanged.
            if (!loading && !chIsWithoutInvoice.Checked && double.TryParse(tbTotalPaid.Text, out left))
                ReceiptInvoices.Spread(dgvInvoices, left);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // RecordForm's Delete receives the confirmation text and an action that wraps the
            // controller's delete in Deleted.
            Delete("هل تريد حذف السند بالفعل ؟", () => Deleted(() => receiptInController.Delete(Convert.ToInt64(tbId.Text))));
        }
        #endregion

        #region Methods
        protected override string Save()
        {
            if (!Fields_Valid(tbNumber.Text, cbCustomer, "اختر العميل !", tbTotalPaid.Text))
                return "failed";

            // Branch and company come from the WorkContext set at sign-in.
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
            // A receipt without invoices is saved with no detail rows. Otherwise it gets one
            // detail for each share that ReceiptInvoices.Paid returns.
            if (!rh.IsWithoutInvoice)
                foreach (var share in ReceiptInvoices.Paid(dgvInvoices))
                    rd.Add(new ReceiptInDetail { ReceiptInHeaderId = rh.Id, SalesInvoiceHeaderId = share.Invoice, Paid = share.Paid });

            // Id 0 adds a new receipt and any other Id updates it. A returned 0 means the save
            // failed, and the form keeps its fields.
            long id = rh.Id == 0 ? receiptInController.add(rh, rd) : receiptInController.Update(rh, rd);
            if (id == 0)
            {
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                return "failed";
            }
            return Saved(receiptInController.getReceiptInIndex(id));
        }

        protected override int RecordCount => receiptInController.ReceiptInList.Count;

        /// <summary>
        /// Maps a receipt ID to its position in ReceiptInList for RecordForm.
        /// </summary>
        protected override int IndexOf(int id) => receiptInController.getReceiptInIndex(id);

        /// <summary>
        /// "0" in tbId marks a receipt that has not been saved.
        /// </summary>
        protected override bool IsNew => tbId.Text == "0";

        protected override bool StopsAtEnds => true;

        protected override void New_Fields()
        {
            // loading stays true while the customer list reloads, so the customer handler does not
            // list invoices.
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
            // Nothing is listed until a customer whose value is at least 1 is chosen.
            if (cbCustomer.SelectedValue == null || (int)cbCustomer.SelectedValue < 1)
                return;

            SalesInvoiceService salesInvoiceService = new SalesInvoiceService();
            List<ReceiptInDetail> details = rh == null ? new List<ReceiptInDetail>() : rh.ReceiptInDetails.ToList();
            // The receipt's own invoices come first, in detail order, followed by the customer's
            // other unpaid invoices sorted by date. Unpaid invoices already in the receipt are
            // skipped, so none appears twice.
            var invoices = details.Select(x => x.SalesInvoiceHeader)
                                  .Concat(customerService.get_CustomerUnPaidInvoices((int)cbCustomer.SelectedValue).Where(x => !details.Any(d => d.SalesInvoiceHeaderId == x.Id)).OrderBy(x => x.Date));
            foreach (SalesInvoiceHeader invoice in invoices)
            {
                double paid = details.Where(x => x.SalesInvoiceHeaderId == invoice.Id).Sum(x => x.Paid);
                // The due column adds back this receipt's share, so it shows what was due before
                // this receipt. For example, a total of 1000 with 700 paid in all, 300 of it here,
                // gives 600. Columns are ID, number, date, total, due and this share; the '/' in
                // the date format becomes the culture's date separator.
                dgvInvoices.Rows.Add(invoice.Id, invoice.Number, invoice.Date.ToString("yyyy/MM/dd"), invoice.TotalAfter, invoice.TotalAfter - salesInvoiceService.getTotalPaidForInvoiceById(invoice.Id) + paid, paid);
            }
        }

        protected override void ShowRecord(int index)
        {
            // New_Fields ends with loading false, so the flag is set again before the fields are
            // filled.
            New_Fields();
            loading = true;
            ReceiptInHeader rh = receiptInController.ReceiptInList[index];
            tbId.Text = rh.Id.ToString();
            tbNumber.Text = rh.Number;
            // The customer is set while loading is true, so its handler skips. Load_Invoices below
            // then lists the receipt's own shares.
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
