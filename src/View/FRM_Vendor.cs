/*
 * Adds, edits, deletes and steps through vendors one at a time, using the list held by
 * vendorService. Position is the index of the shown vendor in that list: navigation moves it,
 * refreshFields loads the fields from it and Refresh_lblPosition shows it. Save checks the fields
 * and the name, adds or updates, then jumps to the saved vendor. New_Fields clears the form for a
 * new entry with tbId set to "0", which the save and delete paths test.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Vendor : BaseForm
    {
        internal VendorService vendorService = new VendorService();

        #region Singleton Pattern
        private static FRM_Vendor frmVendor;

        public static FRM_Vendor getFRM_Vendor
        {
            get
            {
                if (frmVendor == null || frmVendor.IsDisposed)
                    frmVendor = new FRM_Vendor();
                return frmVendor;
            }
        }

        private static void frmVendor_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmVendor)
                frmVendor = null;
        }
        #endregion

        public FRM_Vendor()
        {
            InitializeComponent();
            if (frmVendor == null || frmVendor.IsDisposed)
                frmVendor = this;
            FormClosed += frmVendor_FormClosed;
            LoadComboBox(cbPaymentType, vendorService.get_ComboBox_VendorPaymentType(), "اختر ...", false, 1);
            New_Fields();
        }

        #region Events
        /// <summary>
        /// Index into vendorService.Vendors; New_Fields does not reset it, so Next after New
        /// continues from the last vendor shown.
        /// </summary>
        private int Position = 0;

        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until Save returns, whatever its result.
            this.Cursor = Cursors.WaitCursor;
            Save();
            this.Cursor = Cursors.Default;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A vendor not yet saved has nothing to delete.
            if (tbId.Text == "0")
                return;
            // ConfirmDelete gets the message and the delete call; on true the form is cleared for
            // a new entry.
            if (ConfirmDelete("هل تريد حذف المورد بالفعل ؟", () => vendorService.Delete(Convert.ToInt32(tbId.Text))))
                New_Fields();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // At the first vendor the position stays at 0 and that vendor is reloaded.
            if (Position > 0)
                Position--;
            refreshFields(Position);
            Refresh_lblPosition();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stops at the last index; with an empty list Count - 1 is -1, Position stays at 0 and
            // refreshFields leaves a blank form.
            if (Position < vendorService.Vendors.Count - 1)
                Position++;
            refreshFields(Position);
            Refresh_lblPosition();
        }
        #endregion

        #region Methods
        private string Validate_Fields()
        {
            // Each failed rule adds its own line, so the user sees both problems at once; an empty
            // result means valid.
            string ErrorText = string.Empty;
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
                ErrorText += "اسم المورد لا يجب أن يكون فارغا !" + Environment.NewLine;
            // The opening balance must parse as a number; an empty box fails.
            if (!double.TryParse(tbOpeningBalance.Text, out _))
                ErrorText += "الرصيد الافتتاحى يجب أن يكون رقما !" + Environment.NewLine;
            return ErrorText;
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            tbName.Text = tbCompanyName.Text = tbMobile1.Text = tbTelephone1.Text = tbMail.Text = tbAddress.Text = string.Empty;
            tbBankName.Text = tbBankAccountNumber.Text = lblPosition.Text = lblLastPurchase.Text = lblTotals.Text = string.Empty;
            // "0" keeps a new vendor's opening balance valid for Validate_Fields.
            tbOpeningBalance.Text = "0";
            dtpDate.Value = DateTime.Today;
            cbPaymentType.SelectedValue = 1;
            chIsActive.Checked = true;
        }

        private string Save()
        {
            // Returns "failed" for rejected input, "error" when the service does not save and
            // "success" otherwise; btnSave_Click ignores the result.
            string Result = "failed";
            string errors = Validate_Fields();
            if (!string.IsNullOrEmpty(errors))
            {
                MessageBox.Show(errors, "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return Result;
            }

            int id = int.Parse(tbId.Text);
            string name = tbName.Text.Trim();
            double openingBalance = double.Parse(tbOpeningBalance.Text);
            int paymentType = Convert.ToInt32(cbPaymentType.SelectedValue);
            string e = string.Empty;

            // A new vendor and an edited one are checked by different service calls; the edit
            // check also receives the vendor's id.
            if (id == 0 ? vendorService.IsVendorPresent_For_New(name) : vendorService.IsVendorPresent_For_Update(id, name))
            {
                MessageBox.Show("اسم المورد موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return Result;
            }

            if (id == 0)
            {
                // The tuple carries success, the new id and an error text; the many e arguments
                // fill fields this form doesn't show.
                Tuple<bool, long, string> added = vendorService.add(name, tbAddress.Text, tbMobile1.Text, tbMail.Text, openingBalance, dtpDate.Value, tbBankName.Text, tbBankAccountNumber.Text,
                    e, e, e, e, e, e, e, e, e, e, e, e, e, e, tbTelephone1.Text, e, chIsActive.Checked, tbCompanyName.Text,
                    e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, paymentType);
                if (!added.Item1)
                {
                    ErrorNotification(added.Item3, "حفظ المورد");
                    return "error";
                }
                // The new id drives the jump to the vendor just added.
                id = (int)added.Item2;
            }
            else if (vendorService.Update(id, name, tbAddress.Text, tbMobile1.Text, tbMail.Text, openingBalance, dtpDate.Value, tbBankName.Text, tbBankAccountNumber.Text,
                    e, e, e, e, e, e, e, e, e, e, e, e, e, e, tbTelephone1.Text, e, chIsActive.Checked, tbCompanyName.Text,
                    e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, paymentType) == 0)
            {
                // An Update result of 0 means the vendor was not saved.
                ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "حفظ المورد");
                return "error";
            }

            // The form is reloaded from the service list so it shows what was stored, and the
            // label shows its place.
            Position = vendorService.getVendorIndex(id);
            refreshFields(Position);
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }
        #endregion

        #region Record position
        public void refreshFields(int index)
        {
            // Cleared first, so an index out of range leaves an empty form instead of the previous
            // vendor.
            New_Fields();
            if (index < 0 || index >= vendorService.Vendors.Count)
                return;
            // Position changes only for a valid index, keeping navigation on a real vendor.
            Position = index;
            Vendor vendor = vendorService.Vendors[index];
            tbId.Text = vendor.Id.ToString();
            tbName.Text = vendor.Name;
            tbCompanyName.Text = vendor.CompanyName;
            tbMobile1.Text = vendor.Mobile1;
            tbTelephone1.Text = vendor.Telephone1;
            tbMail.Text = vendor.Mail;
            tbAddress.Text = vendor.Address;
            tbBankName.Text = vendor.BankName;
            tbBankAccountNumber.Text = vendor.BankAccountNumber;
            tbOpeningBalance.Text = vendor.OpeningBalance.ToString();
            dtpDate.Value = vendor.Date;
            cbPaymentType.SelectedValue = vendor.PaymentTypeId;
            chIsActive.Checked = vendor.IsActive;

            var last = vendorService.get_LastPurchaseByVendorID(vendor.Id);
            // A vendor with no purchases keeps the last-purchase label empty, as New_Fields left
            // it.
            if (last != null)
                lblLastPurchase.Text = "آخر فاتورة شراء : " + last.Date.ToShortDateString() + " - الإجمالى : " + last.TotalAfter + " - المدفوع : " + last.Paid;
            // The totals are queried from the service again each time a vendor is shown.
            lblTotals.Text = "إجمالى المدفوع : " + vendorService.get_AllPaid(vendor.Id) + " - إجمالى الآجل : " + vendorService.get_AllCredit(vendor.Id)
                + " - الرصيد : " + VendorService.getVendorBalance(vendor, null, null);
        }

        public void Refresh_lblPosition()
        {
            lblPosition.Text = "0 / 0";
            // Position is zero-based: with 5 vendors and Position 2 the label reads "3 / 5"; an
            // empty list reads "0 / 0".
            if (vendorService.Vendors.Count != 0)
                lblPosition.Text = (Position + 1) + " / " + vendorService.Vendors.Count;
        }
        #endregion
    }
}
