/*
 * Exercises the chart-of-accounts, journal-entry, integration and opening-balance screens by
 * driving their controls through the Screens helpers, then checking the results both on the forms
 * and directly in the database through fresh entity contexts. Each test gives the records it
 * creates a unique name or description through SignedIn.Unique, so it can look them up again with
 * Single or FirstOrDefault even when earlier runs left rows behind. Expected results are compared
 * against the exact strings a button click returns, in the order they come back. Two private
 * helpers create fixture accounts and find tree nodes, and the integration test puts its changed
 * mapping back in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.View;
using Xunit;
using Z.Core.Models;
using Z.Data.Core;
using Z.Data.Model;
using static Advanced_JALDELIX.Tests.Screens;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>
    /// Putting the class in the "db" collection makes xUnit run it one test at a time with any
    /// other class in that collection, since they all share one database.
    /// </summary>
    [Collection("db")]
    public class AccountTests
    {
        /// <summary>
        /// Depth-first search that checks each node before its children and returns the first node
        /// whose account ID matches, or null when no node in the whole tree matches. Every node's
        /// Tag must be a ModelChartOfAccounts, or the cast throws.
        /// </summary>
        static TreeNode Node(TreeNodeCollection nodes, int accountId)
        {
            foreach (TreeNode node in nodes)
            {
                if (((ModelChartOfAccounts)node.Tag).ID == accountId) return node;
                // The recursion lets the search find accounts at any depth, because a null result
                // from one branch just moves the loop on to the next sibling.
                TreeNode child = Node(node.Nodes, accountId);
                if (child != null) return child;
            }
            return null;
        }

        /// <summary>
        /// Opens a new context on every call, so it reads what is stored now rather than cached
        /// entities. It returns null when no row has that name, which the deletion checks rely on.
        /// </summary>
        static AccountChart Account(string name)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                return db.AccountCharts.FirstOrDefault(x => x.Name == name);
        }

        /// <summary>
        /// Creates an active, debit, level-3 account under the account mapped as current assets and
        /// returns the id that Save gives back. The number is taken from GetMaxChildNumber with
        /// "00", so each call gets the next free child number under that parent.
        /// </summary>
        static int NewLeafAccount(string name)
        {
            IntegrationModel integration = JournalEntryController.getIntegrationAccounts();
            AccountChart parent = new AccountChartService().Get(integration.CurrentAssets);
            return new AccountChartService().Save(new AccountChart { Name = name, Number = AccountChartService.GetMaxChildNumber(parent, "00"), Level = 3, AccountChartId = parent.Id, IsActive = true, IsDebit = true, CreatedOn = DateTime.Now });
        }

        [Fact]
        public void Chart_adds_a_child_account_through_the_account_screen_then_deletes_it()
        {
            // The parent is found through the integration mapping instead of a fixed id, so the
            // test follows whatever account is mapped as expenses.
            int expenses = JournalEntryController.getIntegrationAccounts().Expenses;
            FRM_ChartOfAccount chart = Shown(FRM_ChartOfAccount.getFRM_ChartOfAccount);
            try
            {
                TreeView tree = Field<TreeView>(chart, "tvAccounts");
                // The selected node becomes the parent of the new account, which is why the
                // account screen is expected to open with level 2.
                tree.SelectedNode = Node(tree.Nodes, expenses);
                string name = SignedIn.Unique("مصروف كهرباء");
                List<string> saved = null;
                // The lambda runs against the account screen that the button opens, and it stores
                // the strings returned by saving so they can be checked after the screen is done.
                Click(chart, "btnNew", account =>
                {
                    Assert.Equal("2", Field<TextBox>(account, "tbLevel").Text);
                    Set(account, "tbName", name);
                    saved = Click(account, "btnSave");
                });
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, saved);
                AccountChart added = Account(name);
                Assert.Equal(expenses, added.AccountChartId);
                Assert.Equal(2, added.Level);
                // Together with the length check, this requires a two-digit number under the
                // expenses account: for example 61 passes, but 610 or 71 fails.
                Assert.StartsWith("6", added.Number.ToString());
                Assert.Equal(2, added.Number.ToString().Length);
                // Reads the tree field again, so the check sees the tree the chart screen holds
                // after saving even if the screen replaced it.
                tree = Field<TreeView>(chart, "tvAccounts");
                // Node text is expected to be the account number, " - ", then the name.
                Assert.Equal(added.Number + " - " + name, Node(tree.Nodes, added.Id).Text);

                tree.SelectedNode = Node(tree.Nodes, added.Id);
                List<string> deleted = null;
                // Editing works on the selected node, so the node for the new account is selected
                // first and the edit screen is expected to show its name.
                Click(chart, "btnEdit", account =>
                {
                    Assert.Equal(name, Field<TextBox>(account, "tbName").Text);
                    deleted = Click(account, "btnDelete");
                });
                // Deletion returns the confirmation question first and then the success text, so
                // the order of the two strings matters.
                Assert.Equal(new[] { "هل تريد حذف الحساب بالفعل ؟", "تمت عملية الحذف بنجاح ." }, deleted);
                Assert.Null(Account(name));
                Assert.Null(Node(Field<TreeView>(chart, "tvAccounts").Nodes, added.Id));
            }
            finally { chart.Close(); }
        }

        [Fact]
        public void Expense_type_button_opens_the_account_screen_under_expenses()
        {
            OnMainWindow(main =>
            {
                string name = SignedIn.Unique("مصروف نظافة");
                List<string> saved = null;
                // Handle calls the main window's item-click handler by name, and Run passes the
                // screen that handler opens to the lambda.
                Run(() => Handle(main, "btnExpenseType_ItemClick"), account =>
                {
                    // The parent combo is disabled because the screen opened from this button
                    // fixes the parent to the expenses account.
                    Assert.False(Field<ComboBox>(account, "cbParent").Enabled);
                    Set(account, "tbName", name);
                    saved = Click(account, "btnSave");
                });
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, saved);
                AccountChart added = Account(name);
                Assert.Equal(JournalEntryController.getIntegrationAccounts().Expenses, added.AccountChartId);
                Assert.True(added.IsDebit && added.IsActive && !added.IsParent);
                Assert.Equal(2, added.Level);
                // This links the chart to the expense screens: the new account has to appear among
                // the expense types with both its id and its name.
                Assert.Contains(new ExpenseController().get_ComboBox_ExpenseTypes(), x => x.Value == added.Id && x.Display == name);
            });
        }

        [Fact]
        public void Account_screen_refuses_an_empty_or_used_name_and_an_account_in_use()
        {
            int cash = JournalEntryController.getIntegrationAccounts().Cash;
            FRM_Account screen = Shown(FRM_Account.getFRM_Account);
            try
            {
                // The count taken before the two refused saves shows afterwards that neither save
                // added a row.
                int before = new AccountChartService().getList_Of_ModelChartOfAccounts().Count;
                Set(screen, "cbParent", JournalEntryController.getIntegrationAccounts().Expenses);
                Set(screen, "tbLevel", "2");
                // The expected validation text ends with Environment.NewLine, so the message is
                // built line by line and the exact ending matters.
                Assert.Equal(new[] { "اسم الحساب لا يجب أن يكون فارغا !" + Environment.NewLine }, Click(screen, "btnSave"));
                // Reusing the cash account's stored name triggers the duplicate-name refusal
                // instead of the empty-name one.
                Set(screen, "tbName", new AccountChartService().Get(cash).Name);
                Assert.Equal(new[] { "اسم الحساب موجود مسبقا .. لا يمكن تكرار البيانات" }, Click(screen, "btnSave"));
                Assert.Equal(before, new AccountChartService().getList_Of_ModelChartOfAccounts().Count);

                // Loads the cash account into the screen. Deleting it asks for confirmation and is
                // then refused because other records refer to it, and the account is still stored
                // afterwards.
                screen.RefreshFields(cash);
                Assert.Equal(new[] { "هل تريد حذف الحساب بالفعل ؟", "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  ." }, Click(screen, "btnDelete"));
                Assert.NotNull(new AccountChartService().Get(cash));
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Journal_entry_is_saved_balanced_listed_and_deleted_from_the_list()
        {
            IntegrationModel integration = JournalEntryController.getIntegrationAccounts();
            FRM_JournalEntry screen = Shown(FRM_JournalEntry.getFRM_JournalEntry);
            long id;
            try
            {
                string description = SignedIn.Unique("قيد تسوية");
                Set(screen, "cbCategory", (int)JournalEntryCategoryEnum.BankIn);
                Set(screen, "tbDescription", description);
                Set(screen, "cbAccount", integration.Bank);
                Set(screen, "tbDebit", "250");
                // The first line is a bank debit of 250 and the second a cash credit of 200, so
                // the totals differ by 50 and saving is refused as unbalanced.
                Click(screen, "btnAddLine");
                Set(screen, "cbAccount", integration.Cash);
                Set(screen, "tbCredit", "200");
                Click(screen, "btnAddLine");
                Assert.Equal("إجمالى المدين : 250", Field<Label>(screen, "lblTotalDebit").Text);
                Assert.Equal(new[] { "القيد غير متزن .. مجموع المدين لا يساوى مجموع الدائن !" + Environment.NewLine }, Click(screen, "btnSave"));

                // Selecting row 1, the 200 cash credit, before removing it and adding a 250 credit
                // in its place makes both sides 250, so the second save succeeds.
                Field<DataGridView>(screen, "dgvDetails").CurrentCell = Field<DataGridView>(screen, "dgvDetails").Rows[1].Cells[0];
                Click(screen, "btnRemoveLine");
                Set(screen, "cbAccount", integration.Cash);
                Set(screen, "tbCredit", "250");
                Set(screen, "tbNote", "من الصندوق");
                Click(screen, "btnAddLine");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));

                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // Single works here only because the description is unique to this run.
                    // Include loads the detail lines in the same query.
                    JournalEntryHeader saved = db.JournalEntryHeaders.Include("JournalEntryDetails").Single(x => x.Description == description);
                    id = saved.Id;
                    Assert.Equal(saved.Number.ToString(), Field<TextBox>(screen, "tbNumber").Text);
                    Assert.False(saved.IsAutomatic);
                    Assert.Equal(WorkContext.CurrentFinancialYear.Id, saved.FinancialYearId);
                    // Ordering by Id puts the bank line first because it was added first, and each
                    // tuple holds the account, the accounted debit and the accounted credit.
                    Assert.Equal(new[] { (integration.Bank, 250.0, 0.0), (integration.Cash, 0.0, 250.0) },
                        saved.JournalEntryDetails.OrderBy(x => x.Id).Select(x => (x.AccountChartId, x.AccountedDebit, x.AccountedCredit)));
                }
            }
            finally { screen.Close(); }

            FRM_JournalEntryList list = Shown(FRM_JournalEntryList.getFRM_JournalEntryList);
            try
            {
                Set(list, "cbCategory", (int)JournalEntryCategoryEnum.BankIn);
                Click(list, "btnSearch");
                DataGridView grid = Field<DataGridView>(list, "dgvJournalEntries");
                // Single fails unless exactly one row with the saved id appears when the list is
                // filtered by the BankIn category.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["JournalEntryHeaderID"].Value == id);
                // Searching with BankOut must leave the entry out, which shows that the category
                // filter is applied.
                Set(list, "cbCategory", (int)JournalEntryCategoryEnum.BankOut);
                Click(list, "btnSearch");
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (long)r.Cells["JournalEntryHeaderID"].Value == id);

                Set(list, "cbCategory", (int)JournalEntryCategoryEnum.BankIn);
                Click(list, "btnSearch");
                // Setting CurrentCell chooses the row that btnDelete acts on.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (long)r.Cells["JournalEntryHeaderID"].Value == id).Cells[1];
                Assert.Equal(new[] { "هل تريد حذف القيد بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Click(list, "btnDelete"));
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (long)r.Cells["JournalEntryHeaderID"].Value == id);
                // Both the detail rows and the header must be gone, not only the grid row.
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.False(db.JournalEntryDetails.Any(x => x.JournalEntryHeaderId == id) || db.JournalEntryHeaders.Any(x => x.Id == id));
            }
            finally { list.Close(); }
        }

        [Fact]
        public void Journal_entry_opened_again_keeps_its_kept_lines_and_replaces_the_removed_one()
        {
            IntegrationModel integration = JournalEntryController.getIntegrationAccounts();
            var details = new List<JournalEntryDetail>
            {
                new JournalEntryDetail { AccountChartId = integration.Bank, Debit = 100, AccountedDebit = 100, CurrencyId = WorkContext.CurrentCompany.CurrencyId, CurrencyValue = 1 },
                new JournalEntryDetail { AccountChartId = integration.Cash, Credit = 100, AccountedCredit = 100, CurrencyId = WorkContext.CurrentCompany.CurrencyId, CurrencyValue = 1 }
            };
            // Creates a balanced 100/100 BankOut entry through the controller with the next entry
            // number for the current financial year, so the screen only has to open an existing
            // entry.
            long id = new JournalEntryController().add(new JournalEntryHeader
            {
                Number = JournalEntryController.getMaxNumber(WorkContext.CurrentFinancialYear.Id), CategoryNumber = 1, JournalEntryCategoryId = (int)JournalEntryCategoryEnum.BankOut,
                Date = DateTime.Today, Description = SignedIn.Unique("قيد"), FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                CompanyId = WorkContext.CurrentCompany.Id, BranchId = WorkContext.CurrentBranch.Id
            }, details);
            // The comparison below expects this value to be the stored id of the bank line once
            // add has run.
            long bankLine = details[0].Id;

            FRM_JournalEntry screen = Shown(FRM_JournalEntry.getFRM_JournalEntry);
            try
            {
                screen.RefreshFields(id);
                // The category combo is expected to be locked once an existing entry is loaded.
                Assert.False(Field<ComboBox>(screen, "cbCategory").Enabled);
                // Row 1 is the cash credit. It is replaced by a capital credit of the same 100, so
                // the entry stays balanced.
                Field<DataGridView>(screen, "dgvDetails").CurrentCell = Field<DataGridView>(screen, "dgvDetails").Rows[1].Cells[0];
                Click(screen, "btnRemoveLine");
                Set(screen, "cbAccount", integration.Capital);
                Set(screen, "tbCredit", "100");
                Click(screen, "btnAddLine");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));

                // The kept bank line must keep its id, while the new line's id is mapped to 0
                // because it is not known in advance. ToList moves the tuple projection into
                // memory after the query runs.
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.Equal(new[] { (bankLine, integration.Bank), (0L, integration.Capital) },
                        db.JournalEntryDetails.Where(x => x.JournalEntryHeaderId == id).OrderBy(x => x.Id).ToList().Select(x => (x.Id == bankLine ? x.Id : 0L, x.AccountChartId)));
            }
            finally { screen.Close(); }
        }

        [Fact]
        public void Integration_screen_maps_an_integration_to_another_account_that_allows_entries()
        {
            string name = SignedIn.Unique("جارى الشريك");
            // A fresh leaf account gives the mapping a new target that is able to take entries.
            int accountId = NewLeafAccount(name);
            int owner = JournalEntryController.getIntegrationAccounts().DepositswithdrawalsOwner;
            FRM_Integration screen = Shown(FRM_Integration.getFRM_Integration);
            try
            {
                Panel panel = Field<Panel>(screen, "pnlAccounts");
                // The panel holds combos named "cb" plus the integration name, and no combo for
                // customers is expected.
                Assert.Null(panel.Controls["cbCustomers"]);
                ComboBox cb = (ComboBox)panel.Controls["cbDepositswithdrawalsOwner"];
                Assert.Equal(owner, cb.SelectedValue);
                cb.SelectedValue = accountId;
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                Assert.Equal(accountId, JournalEntryController.getIntegrationAccounts().DepositswithdrawalsOwner);
                // Changing one mapping must leave the others as they were, shown here by the cash
                // combo.
                Assert.Equal(JournalEntryController.getIntegrationAccounts().Cash, ((ComboBox)panel.Controls["cbCash"]).SelectedValue);
            }
            finally
            {
                screen.Close();
                // Puts the original owner mapping back even when an assertion failed, so later
                // tests read the same integration accounts.
                AccountIntegration row = new AccountChartService().getIntegrationAccounts().Single(x => x.AccountName == "DepositswithdrawalsOwner");
                row.AccountChartId = owner;
                new AccountChartService().updateIntegrationAccounts(new List<AccountIntegration> { row });
            }
        }

        [Fact]
        public void Opening_balance_of_an_account_goes_into_the_years_opening_entry_once()
        {
            string name = SignedIn.Unique("عهدة");
            int accountId = NewLeafAccount(name);
            FRM_AccountOpeningBalance screen = Shown(FRM_AccountOpeningBalance.getFRM_AccountOpeningBalance);
            try
            {
                Set(screen, "cbAccount", accountId);
                // A new account starts with a debit of "0".
                Assert.Equal("0", Field<TextBox>(screen, "tbDebit").Text);
                Set(screen, "tbDebit", "500");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(screen, "btnSave"));
                // Selecting the account again and saving a credit of 300 in place of the debit of
                // 500 is checked through the database instead of through the returned strings.
                Set(screen, "cbAccount", accountId);
                Set(screen, "tbDebit", "");
                Set(screen, "tbCredit", "300");
                Click(screen, "btnSave");

                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // Single requires exactly one detail line for the account, so the second save
                    // must replace the first line instead of adding a second one. The tuple checks
                    // the header category against 8, the current financial year, and the 0/300
                    // amounts.
                    JournalEntryDetail line = db.JournalEntryDetails.Include("JournalEntryHeader").Single(x => x.AccountChartId == accountId);
                    Assert.Equal((8, WorkContext.CurrentFinancialYear.Id, 0.0, 300.0), (line.JournalEntryHeader.JournalEntryCategoryId, line.JournalEntryHeader.FinancialYearId, line.AccountedDebit, line.AccountedCredit));
                }
                // The grid row for the account has to show the same 0 debit and 300 credit as the
                // stored line.
                DataGridViewRow row = Field<DataGridView>(screen, "dgvAccounts").Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells["Id"].Value == accountId);
                Assert.Equal((0.0, 300.0), ((double)row.Cells["Debit"].Value, (double)row.Cells["Credit"].Value));
                // A negative credit is refused. Run returns the strings produced while the save
                // button's click is performed.
                Assert.Equal(new[] { "عفوا .. أدخل المبلغ فى المدين أو فى الدائن" }, Run(() => { Set(screen, "tbCredit", "-5"); Field<Button>(screen, "btnSave").PerformClick(); }));
            }
            finally { screen.Close(); }
        }
    }
}
