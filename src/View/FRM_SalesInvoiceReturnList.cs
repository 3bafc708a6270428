/*
 * Shows all sales invoice returns in a DataGridView and deletes the selected one after
 * confirmation. The grid is rebound through DataRefresh at start, by the refresh button and after
 * a successful delete. A static field tracks one live instance.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_SalesInvoiceReturnList : BaseForm
    {
        private SalesInvoiceReturnService salesInvoiceReturnService = new SalesInvoiceReturnService();

        #region Singleton Pattern
        private static FRM_SalesInvoiceReturnList frmSalesInvoiceReturnList;

        public static FRM_SalesInvoiceReturnList getFRM_SalesInvoiceReturnList
        {
            get
            {
                if (frmSalesInvoiceReturnList == null || frmSalesInvoiceReturnList.IsDisposed)
                    frmSalesInvoiceReturnList = new FRM_SalesInvoiceReturnList();
                return frmSalesInvoiceReturnList;
            }
        }

        private static void frmSalesInvoiceReturnList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSalesInvoiceReturnList)
                frmSalesInvoiceReturnList = null;
        }
        #endregion

        public FRM_SalesInvoiceReturnList()
        {
            InitializeComponent();
            if (frmSalesInvoiceReturnList == null || frmSalesInvoiceReturnList.IsDisposed)
                frmSalesInvoiceReturnList = this;
            FormClosed += frmSalesInvoiceReturnList_FormClosed;
            // Binds the grid during construction so the list is filled on first show.
            DataRefresh();
        }

        private void DataRefresh()
        {
            // Each call replaces the data source with a fresh list from the service.
            dgvSalesInvoiceReturns.DataSource = salesInvoiceReturnService.getAllSalesInvoiceReturns_For_DataGridView();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            DataRefresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Without a selected row nothing happens, and the question is asked only when a row
            // exists, since || stops at the first true test.
            if (dgvSalesInvoiceReturns.CurrentRow == null || ConfirmNotification("هل تريد حذف المرتجع بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;
            // The row's bound item must be a dgvSalesInvoiceReturnList; its header id is cast to
            // int for Delete, which reports success with the string "Success". Any other result
            // leaves the grid as it was and shows an error.
            if (salesInvoiceReturnService.Delete((int)((dgvSalesInvoiceReturnList)dgvSalesInvoiceReturns.CurrentRow.DataBoundItem).SalesInvoiceReturnHeaderID) == "Success")
                DataRefresh();
            else
                ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
        }
    }
}
