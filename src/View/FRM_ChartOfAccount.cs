/*
 * Shows the chart of accounts as a tree and opens the shared account form to add or edit entries.
 * DataRefresh rebuilds the whole tree from the service list after each dialog closes, so the tree
 * shows any saves. A new account is added either under an account marked as a parent or at level 1
 * when nothing is selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ChartOfAccount : BaseForm
    {
        private AccountChartService accountChartService = new AccountChartService();

        #region Singleton Pattern
        private static FRM_ChartOfAccount frmChartOfAccount;

        public static FRM_ChartOfAccount getFRM_ChartOfAccount
        {
            get
            {
                if (frmChartOfAccount == null || frmChartOfAccount.IsDisposed)
                    frmChartOfAccount = new FRM_ChartOfAccount();
                return frmChartOfAccount;
            }
        }

        private static void frmChartOfAccount_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmChartOfAccount)
                frmChartOfAccount = null;
        }
        #endregion

        public FRM_ChartOfAccount()
        {
            InitializeComponent();
            if (frmChartOfAccount == null || frmChartOfAccount.IsDisposed)
                frmChartOfAccount = this;
            FormClosed += frmChartOfAccount_FormClosed;
            DataRefresh();
        }

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            // Each tree node's Tag holds its account, so the selected node gives the proposed
            // parent. With no selection the new account starts at the top level.
            ModelChartOfAccounts parent = tvAccounts.SelectedNode?.Tag as ModelChartOfAccounts;
            if (parent != null && !parent.IsParent)
            {
                ErrorNotification("عفوا .. لا يمكن إضافة حساب فرعى إلا لحساب أب", "تنبيه");
                return;
            }

            FRM_Account frmAccount = FRM_Account.getFRM_Account;
            if (parent == null)
            {
                frmAccount.rbParentNo.Checked = true;
                frmAccount.tbLevel.Text = "1";
            }
            else
            {
                // Preselects the parent and sets the level one below it; for example, a parent at
                // level 2 gives a new account at level 3.
                frmAccount.cbParent.SelectedValue = parent.ID;
                frmAccount.tbLevel.Text = (parent.AccountLevel + 1).ToString();
            }
            frmAccount.ShowDialog();
            // Runs after the modal dialog closes, whether or not anything was saved.
            DataRefresh();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            ModelChartOfAccounts account = tvAccounts.SelectedNode?.Tag as ModelChartOfAccounts;
            if (account == null)
                return;

            FRM_Account frmAccount = FRM_Account.getFRM_Account;
            // The chosen account is loaded into the shared form by id before the form is shown
            // modally.
            frmAccount.RefreshFields(account.ID);
            frmAccount.ShowDialog();
            DataRefresh();
        }
        #endregion

        #region Methods
        private void DataRefresh()
        {
            // Sorting by number first makes siblings appear in number order, because children are
            // appended in list order.
            List<ModelChartOfAccounts> accounts = accountChartService.getList_Of_ModelChartOfAccounts().OrderBy(x => x.Number).ToList();
            // Every node is built up front and keyed by account id, so a child can be attached
            // whether its parent comes before or after it in the list. ToDictionary throws if two
            // accounts share an id.
            Dictionary<int, TreeNode> nodes = accounts.ToDictionary(x => x.ID, x => new TreeNode(x.Number + " - " + x.Name) { Tag = x });
            tvAccounts.Nodes.Clear();
            // An account with no ParentID, or whose parent id is not in the list, becomes a root
            // node rather than being dropped.
            foreach (ModelChartOfAccounts account in accounts)
                (account.ParentID != null && nodes.ContainsKey(account.ParentID.Value) ? nodes[account.ParentID.Value].Nodes : tvAccounts.Nodes).Add(nodes[account.ID]);
            tvAccounts.ExpandAll();
        }
        #endregion
    }
}
