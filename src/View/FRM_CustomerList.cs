/*
 * Shows customers in a grid filtered by name, and lets the user open one in the customer form or
 * delete it. Each refresh builds a new CustomerService and reads the list again. The double-click
 * handler reuses that same service to turn a row into a list index, so the index always comes from
 * the latest refresh. A static field holds one live instance, and the getter, the constructor and
 * the FormClosed handler all share it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_CustomerList : BaseForm
    {
        private CustomerService customerService = new CustomerService();

        #region Singleton Pattern
        private static FRM_CustomerList frmCustomerList;

        /// <summary>
        /// Returns the live instance. It creates a new form when none is stored or the stored one
        /// has been disposed, so callers that open the list through here never get two windows.
        /// </summary>
        public static FRM_CustomerList getFRM_CustomerList
        {
            get
            {
                if (frmCustomerList == null || frmCustomerList.IsDisposed)
                    frmCustomerList = new FRM_CustomerList();
                return frmCustomerList;
            }
        }

        /// <summary>
        /// Clears the static reference only when the closing form is the registered one. Closing a
        /// stray second instance therefore leaves the live one in place.
        /// </summary>
        private static void frmCustomerList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmCustomerList)
                frmCustomerList = null;
        }
        #endregion

        public FRM_CustomerList()
        {
            InitializeComponent();
            // Registers this form only when no live instance exists. A form created with new while
            // another is open stays unregistered.
            if (frmCustomerList == null || frmCustomerList.IsDisposed)
                frmCustomerList = this;
            FormClosed += frmCustomerList_FormClosed;
            DataRefresh();
        }

        private void DataRefresh()
        {
            customerService = new CustomerService();
            // The filter is a case-sensitive substring match of Name against the trimmed filter
            // text. An empty filter keeps every customer.
            dgvCustomers.DataSource = customerService.getCustomerList_For_DataGridView()
                                        .Where(x => x.Name.Contains(tbFilter.Text.Trim())).ToList();
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            DataRefresh();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void dgvCustomers_DoubleClick(object sender, EventArgs e)
        {
            if (dgvCustomers.CurrentRow == null)
                return;
            FRM_Customer frmCustomer = FRM_Customer.getFRM_Customer;
            // The row's ID is turned into a position in the service's list. The customer form uses
            // that position to fill its fields and its position label.
            frmCustomer.RefreshFields(customerService.getCustomerIndex(Convert.ToInt64(((dgvCustomerList)dgvCustomers.CurrentRow.DataBoundItem).ID)));
            frmCustomer.Refresh_lblPosition();
            frmCustomer.Show();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvCustomers.CurrentRow == null || ConfirmNotification("هل تريد حذف العميل بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;
            string result = customerService.Delete(Convert.ToInt32(((dgvCustomerList)dgvCustomers.CurrentRow.DataBoundItem).ID));
            // Only "Success" reloads the grid. "Failed" is replaced by a generic retry message,
            // and any other returned text is shown as the error itself.
            if (result == "Success")
                DataRefresh();
            else
                ErrorNotification(result == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : result, "خطأ");
        }
    }
}
