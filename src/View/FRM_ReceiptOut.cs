/*
 * Edits outgoing payment receipts to vendors one record at a time, on top of RecordForm. Picking a
 * vendor fills a grid with that vendor's unpaid purchases, typing a total spreads it across them,
 * and Save turns the header fields and the grid's paid shares into a header and a detail list for
 * the controller. The loading flag silences both change handlers while New_Fields and ShowRecord
 * fill controls, so filling the form in code does not reload the grid or respread amounts.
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
    public partial class FRM_ReceiptOut : RecordForm
    {
        private ReceiptOutController receiptOutController = new ReceiptOutController();
        private VendorService vendorService = new VendorService();
        /// <summary>
        /// Must be set around any code that changes cbVendor or tbTotalPaid, or the grid is rebuilt
        /// and its shares overwritten.
        /// </summary>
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
            PositionLabel = lblPosition;
            if (frmReceiptOut == null || frmReceiptOut.IsDisposed)
                frmReceiptOut = this;
            FormClosed += frmReceiptOut_FormClosed;
            // The form starts on a blank new receipt with the vendor list loaded.
            New_Fields();
        }

        #region Events
        // btnNew, btnSave, btnFirst, btnPrevious, btnNext, btnLast: RecordForm.
        private void cbVendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!loading)
                Load_Invoices(null);
        }

        private void tbTotalPaid_TextChanged(object sender, EventArgs e)
        {
            // The amount is spread over the unpaid purchases, oldest first; the user may change each share.
            double left;
            // Text that doesn't parse, such as an empty box, leaves the grid as it is; a receipt
            // marked without invoice never spreads.
            if (!loading && !chIsWithoutInvoice.Checked && double.TryParse(tbTotalPaid.Text, out left))
                ReceiptInvoices.Spread(dgvInvoices, left);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            Delete("هل تريد حذف السند بالفعل ؟", () => Deleted(() => receiptOutController.Delete(Convert.ToInt64(tbId.Text))));
        }
        #endregion

        #region Methods
        protected override string Save()
        {
            // A false result from the base form's check of number, vendor and total stops the save
            // with "failed".
            if (!Fields_Valid(tbNumber.Text, cbVendor, "اختر المورد !", tbTotalPaid.Text))
                return "failed";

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
            // A receipt without invoice is saved with an empty detail list, so no purchase gets a
            // share.
            if (!rh.IsWithoutInvoice)
                foreach (var share in ReceiptInvoices.Paid(dgvInvoices))
                    rd.Add(new ReceiptOutDetail { ReceiptOutHeaderId = rh.Id, PurchaseHeaderId = share.Invoice, Paid = share.Paid });

            // An id of 0, as New_Fields writes it, means a new receipt to add; otherwise the
            // receipt is updated. A returned id of 0 is treated as a failed save.
            long id = rh.Id == 0 ? receiptOutController.add(rh, rd) : receiptOutController.Update(rh, rd);
            if (id == 0)
            {
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
                return "failed";
            }
            // The saved id is mapped back to its list position so the form can show the stored
            // record.
            return Saved(receiptOutController.getReceiptOutIndex(id));
        }

        protected override int RecordCount => receiptOutController.ReceiptOutList.Count;

        protected override int IndexOf(int id) => receiptOutController.getReceiptOutIndex(id);

        /// <summary>
        /// New_Fields writes "0" into tbId, which is how a record not yet stored is recognised.
        /// </summary>
        protected override bool IsNew => tbId.Text == "0";

        protected override bool StopsAtEnds => true;

        protected override void New_Fields()
        {
            // Clearing the grid and reloading the vendors below would otherwise fire the change
            // handlers.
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
            // Nothing is loaded when no vendor or a value below 1 is selected.
            if (cbVendor.SelectedValue == null || (int)cbVendor.SelectedValue < 1)
                return;

            // For a fresh vendor choice rh is null, so every unpaid purchase shows with a zero
            // share.
            List<ReceiptOutDetail> details = rh == null ? new List<ReceiptOutDetail>() : rh.ReceiptOutDetails.ToList();
            // The receipt's own invoices come first in their stored order, then the vendor's other
            // unpaid purchases by date; purchases already on the receipt are filtered out of the
            // second list so none appears twice.
            var invoices = details.Select(x => x.PurchaseHeader)
                                  .Concat(vendorService.get_VendorUnPaidPurchases((int)cbVendor.SelectedValue).Where(x => !details.Any(d => d.PurchaseHeaderId == x.Id)).OrderBy(x => x.Date));
            foreach (PurchaseHeader invoice in invoices)
            {
                double paid = details.Where(x => x.PurchaseHeaderId == invoice.Id).Sum(x => x.Paid);
                // Columns are id, number, date, total, remaining and this receipt's share.
                // Remaining adds the share back to what is reported paid: total 1000, 600 reported
                // paid and a share of 200 give 1000 - 600 + 200 = 600.
                dgvInvoices.Rows.Add(invoice.Id, invoice.Number, invoice.Date.ToString("yyyy/MM/dd"), invoice.TotalAfter, invoice.TotalAfter - PurchaseService.getTotalPaidForPurchase(invoice.Id) + paid, paid);
            }
        }

        protected override void ShowRecord(int index)
        {
            // New_Fields sets loading back to false at its end, so the flag is set again before
            // filling.
            New_Fields();
            loading = true;
            ReceiptOutHeader rh = receiptOutController.ReceiptOutList[index];
            tbId.Text = rh.Id.ToString();
            tbNumber.Text = rh.Number;
            // Without the flag, setting the vendor would run Load_Invoices(null) and lose the
            // stored shares.
            cbVendor.SelectedValue = rh.VendorId;
            dtpDate.Value = rh.Date;
            tbTotalPaid.Text = rh.TotalPaid.ToString();
            tbNote.Text = rh.Note;
            chIsWithoutInvoice.Checked = rh.IsWithoutInvoice;
            // Loaded after the vendor is set, because Load_Invoices reads the vendor from the
            // combo box.
            Load_Invoices(rh);
            loading = false;
        }
        #endregion
    }
}
