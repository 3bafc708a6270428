/*
 * Edits customers with its own navigation rather than RecordForm. Position indexes into
 * customerService.Customers, the four move buttons change it within bounds, and RefreshFields
 * copies that customer into the form along with the last invoice and the paid and credit totals.
 * tbId holds the current id as text, with "0" meaning an unsaved new customer. Save validates the
 * numbers, rejects a name already used by another customer, then adds or updates and moves to the
 * saved record by looking up its index.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Customer : BaseForm
    {
        private CustomerService customerService = new CustomerService();

        #region Singleton Pattern
        private static FRM_Customer frmCustomer;

        public static FRM_Customer getFRM_Customer
        {
            get
            {
                if (frmCustomer == null || frmCustomer.IsDisposed)
                    frmCustomer = new FRM_Customer();
                return frmCustomer;
            }
        }

        private static void frmCustomer_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCustomer)
                frmCustomer = null;
        }
        #endregion

        public FRM_Customer()
        {
            InitializeComponent();
            if (frmCustomer == null || frmCustomer.IsDisposed)
                frmCustomer = this;
            FormClosed += frmCustomer_FormClosed;
            // Both combos are loaded before New_Fields, which selects value 1 in each.
            LoadComboBox(cbPriceLevel, customerService.get_ComboBox_CustomerLevel(), "", false, 1);
            LoadComboBox(cbPaymentType, customerService.get_ComboBox_CustomerPaymentType(), "", false, 1);
            New_Fields();
        }

        /// <summary>
        /// Zero-based index of the shown customer in Customers; the label shows it one-based.
        /// </summary>
        private int Position = 0;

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
            // Nothing happens for an unsaved customer whose id is "0". When ConfirmDelete returns
            // true, the fields are cleared for a new entry.
            if (tbId.Text != "0" && ConfirmDelete("هل تريد حذف العميل بالفعل ؟", () => customerService.Delete(int.Parse(tbId.Text))))
                New_Fields();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Position = 0;
            RefreshFields(Position);
            Refresh_lblPosition();
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (Position > 0)
                Position--;
            RefreshFields(Position);
            Refresh_lblPosition();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Stops at the last customer. With an empty list, Count - 1 is -1 and Position stays
            // where it is.
            if (Position < customerService.Customers.Count - 1)
                Position++;
            RefreshFields(Position);
            Refresh_lblPosition();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            // On an empty list this gives -1, which RefreshFields ignores, and the label then
            // reads "0 / 0".
            Position = customerService.Customers.Count - 1;
            RefreshFields(Position);
            Refresh_lblPosition();
        }
        #endregion

        #region Methods
        public void RefreshFields(int index)
        {
            // An out-of-range index leaves the fields unchanged, so callers can pass -1 or Count
            // without checking first.
            if (index < 0 || index >= customerService.Customers.Count)
                return;
            // Keeps Position in step when the method is called from outside the buttons, for
            // example from Save.
            Position = index;
            var customer = customerService.Customers[index];
            tbId.Text = customer.Id.ToString();
            tbName.Text = customer.Name;
            tbMobile1.Text = customer.Mobile1;
            tbAddress.Text = customer.Address;
            tbOpeningBalance.Text = customer.OpeningBalance.ToString();
            dtpDate.Value = customer.Date;
            cbPriceLevel.SelectedValue = customer.SalePriceLevel;
            cbPaymentType.SelectedValue = customer.PaymentTypeID;
            tbDueLimitInDays.Text = customer.DueLimitInDays.ToString();
            tbAdditionalDiscount.Text = customer.AdditionalDiscountPercent.ToString();
            chIsActive.Checked = customer.IsActive;

            var lastInvoice = customerService.get_LastInvoiceeByCustomerID(customer.Id);
            // Shows the last invoice as its date and TotalAfter, or blank when the customer has no
            // invoice.
            lblLastInvoice.Text = lastInvoice == null ? "" : lastInvoice.Date.ToShortDateString() + " : " + lastInvoice.TotalAfter;
            lblAllPaid.Text = customerService.get_AllPaid(customer.Id).ToString();
            lblAllCredit.Text = customerService.get_AllCredit(customer.Id).ToString();
        }

        public void Refresh_lblPosition()
        {
            // For example, Position 0 with 12 customers shows "1 / 12".
            lblPosition.Text = (Position + 1) + " / " + customerService.Customers.Count;
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            // Also clears the position and summary labels, so nothing from the previous customer
            // is left on screen.
            tbName.Text = tbMobile1.Text = tbAddress.Text = lblPosition.Text = lblLastInvoice.Text = lblAllPaid.Text = lblAllCredit.Text = string.Empty;
            tbOpeningBalance.Text = tbDueLimitInDays.Text = tbAdditionalDiscount.Text = "0";
            dtpDate.Value = DateTime.Today;
            cbPriceLevel.SelectedValue = 1;
            cbPaymentType.SelectedValue = 1;
            chIsActive.Checked = true;
        }

        private string Validate_Fields()
        {
            string ErrorText = string.Empty;
            double number;
            int days;
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
                ErrorText += "اسم العميل لا يجب أن يكون فارغا !" + Environment.NewLine;
            // The out variables only serve the checks, and the values are parsed again in Save.
            // All three numeric boxes must parse, and one message covers any failure.
            if (!double.TryParse(tbOpeningBalance.Text, out number) || !double.TryParse(tbAdditionalDiscount.Text, out number) || !int.TryParse(tbDueLimitInDays.Text, out days))
                ErrorText += "قم بإدخال أرقام صحيحة !" + Environment.NewLine;
            return ErrorText;
        }

        private string Save()
        {
            string errors = Validate_Fields();
            if (!string.IsNullOrEmpty(errors))
            {
                ErrorNotification(errors, "تنبيه");
                return "failed";
            }
            // tbId is set only by New_Fields and RefreshFields, to "0" or to a customer id.
            int id = int.Parse(tbId.Text);
            string name = tbName.Text.Trim();
            // For an update the current id is passed, so the customer's own name does not count as
            // a duplicate. For a new customer null is passed.
            if (customerService.IsCustomerPresent(name, id == 0 ? (int?)null : id))
            {
                ErrorNotification("اسم العميل موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه");
                return "failed";
            }
            // e is an empty string passed for every contact and detail field this form does not
            // show.
            string e = string.Empty;
            // Both calls return the customer's id as a long, and 0 means failure. cbPaymentType
            // and cbPriceLevel must hold int values for the casts to work.
            long result = id == 0
                ? customerService.add(name, double.Parse(tbAdditionalDiscount.Text), tbAddress.Text, tbMobile1.Text, e, double.Parse(tbOpeningBalance.Text), dtpDate.Value.Date, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, chIsActive.Checked, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, (int)cbPaymentType.SelectedValue, int.Parse(tbDueLimitInDays.Text), (int)cbPriceLevel.SelectedValue)
                : customerService.Update(id, name, double.Parse(tbAdditionalDiscount.Text), tbAddress.Text, tbMobile1.Text, e, double.Parse(tbOpeningBalance.Text), dtpDate.Value.Date, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, chIsActive.Checked, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, e, (int)cbPaymentType.SelectedValue, int.Parse(tbDueLimitInDays.Text), (int)cbPriceLevel.SelectedValue);
            if (result == 0)
            {
                ErrorNotification("حدث خطأ أثناء الحفظ", "حفظ العميل");
                return "error";
            }
            // Finds where the saved customer now sits in Customers and shows it, which also
            // updates Position.
            RefreshFields(customerService.getCustomerIndex(result));
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }
        #endregion
    }
}
