/*
 * Maps a stored transaction back to the entry form that owns its record, and flattens transactions
 * into all-string grid rows. OpenForm loads one transaction in its own context and switches on its
 * ActionType code. It asks the matching controller or service for the record's position in its
 * list, then moves that form's shared instance to that position and shows and focuses it.
 * Transactions is a date-ordered snapshot loaded by the constructor and reloaded by the
 * parameterless grid method, while the account and ledger members open a new context on each call.
 */
namespace Advanced_JALDELIX.Controller
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows.Forms;
    using View = Advanced_JALDELIX.View;
    using Z.Core;
    using Z.Core.DependencyInjection;
    using Z.Core.Models;
    using Z.Data.Model;

    class TransactionController
    {
        /// <summary>
        /// Snapshot of every transaction ordered by Date; it goes stale after database writes until
        /// UpdateTransactionProperty runs again.
        /// </summary>
        public List<Transaction> Transactions { get; set; }

        #region Contractor
        /// <summary>
        /// Queries the database on construction, so each new TransactionController costs a full
        /// read of the Transactions table.
        /// </summary>
        public TransactionController()
        {
            UpdateTransactionProperty();
        }
        #endregion Contractor

        /// <summary>
        /// TransactionId is widened to long for Find; an id with no row, or an ActionType matching
        /// no case, leaves every form untouched.
        /// </summary>
        internal void OpenForm(int TransactionId)
        {
            using AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities();
            Transaction transactionn = context.Transactions.Find((long)TransactionId);
            if (transactionn != null)
            {
                int index = 0;

                // Each branch turns ActionId into a list position, because the forms'
                // RefreshFields take an index rather than a record id. The Pur and Sar codes do
                // nothing, and Obc only computes an index.
                switch (transactionn.ActionType)
                {
                    case "Ex":
                        index = new ExpenseController().getExpenseIndex(transactionn.ActionId);
                        // The form comes from the static getFRM_Expense property instead of being
                        // constructed here, and it is moved to the record before Show and Focus
                        // bring it forward.
                        View.FRM_Expense expense = View.FRM_Expense.getFRM_Expense;
                        expense.RefreshFields(index);
                        expense.Refresh_lblPosition();
                        expense.Show();
                        expense.Focus();
                        break;
                    case "Pu":
                        index = new PurchaseService().getPurchaseIndex(transactionn.ActionId);
                        View.FRM_Purchase purchase = View.FRM_Purchase.getFRM_Purchase;
                        purchase.RefreshFields(index);
                        purchase.Refresh_lblPosition();
                        purchase.Show();
                        purchase.Focus();
                        break;
                    case "Pur":
                        break;
                    case "Rei":
                        index = new ReceiptInController().getReceiptInIndex(transactionn.ActionId);
                        View.FRM_ReceiptIn receiptIn = View.FRM_ReceiptIn.getFRM_ReceiptIn;
                        receiptIn.RefreshFields(index);
                        receiptIn.Refresh_lblPosition();
                        receiptIn.Show();
                        receiptIn.Focus();
                        break;
                    case "Reo":
                        index = new ReceiptOutController().getReceiptOutIndex(transactionn.ActionId);
                        View.FRM_ReceiptOut receiptOut = View.FRM_ReceiptOut.getFRM_ReceiptOut;
                        receiptOut.RefreshFields(index);
                        receiptOut.Refresh_lblPosition();
                        receiptOut.Show();
                        receiptOut.Focus();
                        break;
                    case "Sa":
                        index = new SalesInvoiceService().getSalesInvoiceIndex(transactionn.ActionId);
                        View.FRM_SalesInvoice salesInvoice = View.FRM_SalesInvoice.getFRM_SalesInvoice;
                        salesInvoice.RefreshFields(index);
                        salesInvoice.Refresh_lblPosition();
                        salesInvoice.Show();
                        salesInvoice.Focus();
                        break;
                    case "Sar":
                        break;
                    case "Obc":
                        index = new CustomerService().getCustomerIndex(transactionn.ActionId);

                        break;
                    case "Obv":
                        // For vendor opening balances ActionId is an opening-balance id, so it is
                        // first mapped to the vendor's id; a result of zero or less skips opening
                        // the vendor form. Both vendor calls resolve VendorService through
                        // DependencyRegister instead of new.
                        int VendorId = DependencyRegister.GetInstance<VendorService>().getVendorId_By_OpeningBalanceId(transactionn.ActionId);

                        if (VendorId > 0)
                        {
                            index = DependencyRegister.GetInstance<VendorService>().getVendorIndex(VendorId);
                            View.FRM_Vendor openForm = View.FRM_Vendor.getFRM_Vendor;
                            openForm.refreshFields(index);
                            openForm.Refresh_lblPosition();
                            openForm.Show();
                            openForm.Focus();
                        }
                        break;
                    case "Obp":
                        int ProductId = 0;

                        if (ProductId > 0)
                        {
                            index = new ProductService().getProductIndex(ProductId);
                            View.FRM_Product openForm = View.FRM_Product.getFRM_Product;
                            openForm.refreshFields(index);
                            openForm.Refresh_lblPosition();
                            openForm.Show();
                            openForm.Focus();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Reloads Transactions first so the grid sees current rows, then converts every field to
        /// text. In the yyyy/MM/dd pattern the slash is the custom-format date separator, so the
        /// current culture's separator appears in its place.
        /// </summary>
        internal List<Model.dgvTransaction> getTransaction_For_DataGridView()
        {
            UpdateTransactionProperty();

            List<Model.dgvTransaction> data = new List<Model.dgvTransaction>();
            foreach (Transaction transaction in Transactions)
            {
                data.Add(new Model.dgvTransaction()
                {
                    TransactionID = transaction.Id.ToString(),
                    Amount = transaction.Amount.ToString(),
                    ActionID = transaction.ActionId.ToString(),
                    ActionType = transaction.ActionType.ToString(),
                    Date = transaction.Date.ToString("yyyy/MM/dd"),
                    Description = transaction.Description,
                    OtherDescription = transaction.OtherDescription
                });
            }

            return data;
        }
        /// <summary>
        /// Formats a caller-supplied list without touching Transactions or the database; an empty
        /// list gives an empty result.
        /// </summary>
        internal List<Model.dgvTransaction> getTransaction_For_DataGridView(List<Transaction> TransactionList)
        {
            List<Model.dgvTransaction> data = new List<Model.dgvTransaction>();
                foreach (Transaction transaction in TransactionList)
                {
                    data.Add(new Model.dgvTransaction()
                    {
                        TransactionID = transaction.Id.ToString(),
                        Amount = transaction.Amount.ToString(),
                        ActionID = transaction.ActionId.ToString(),
                        ActionType = transaction.ActionType.ToString(),
                        Date = transaction.Date.ToString("yyyy/MM/dd"),
                        Description = transaction.Description,
                        OtherDescription = transaction.OtherDescription
                    });
                }
            
            return data;
        }
       /// <summary>
       /// Projects every AccountChart row to a ComboBoxItem with Name shown and Id as value; the
       /// Select runs in the database query and ToList materialises it.
       /// </summary>
       internal List<ComboBoxItem<int>> get_ComboBox_GeneralLedgerAccounts()
        {
            AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities();
            return context.AccountCharts.Select(x => new ComboBoxItem<int>
            {
                Display = x.Name.ToString(),
                Value = x.Id
            }).ToList();
        }

        /// <summary>
        /// Replaces the Transactions snapshot with all rows ordered by Date ascending, reading
        /// through a fresh context.
        /// </summary>
        private void UpdateTransactionProperty()
        {
            AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities();
            Transactions = context.Transactions.OrderBy(x => x.Date).ToList();
        }
        /// <summary>
        /// Each read of this property runs a new query for every journal entry detail with its
        /// AccountChart loaded eagerly, so repeated reads repeat the query and return new lists.
        /// </summary>
        public List<JournalEntryDetail> GeneralLedgers
        {
            get
            {
                AdvancedJALDELIX_WinFormsEntities context = new AdvancedJALDELIX_WinFormsEntities();
                return context.JournalEntryDetails.Include(x => x.AccountChart).ToList();
            }
        }
    }
}
