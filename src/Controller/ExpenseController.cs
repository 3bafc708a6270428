/*
 * Records expenses and keeps a balanced journal entry for each one. add saves the Expense first,
 * then a Transaction tagged "Ex" that points at it, then a JournalEntryHeader with two detail
 * lines: a debit on the expense's account and a credit on the integration Cash account, both for
 * the same amount. Update and Delete find those rows again through the transaction's ActionId and
 * ActionType, the header's TransactionId, and the account ids of the two detail lines. ExpenseList
 * is an in-memory copy of every expense, reloaded after each change. getExpenseById and
 * getExpenseIndex read only that copy, and every other method opens its own short-lived context.
 */
using Advanced_JALDELIX.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using Z.Data.Model;
using Advanced_JALDELIX.Controller;
using Z.Core.Models;
using Z.Data.Core;

namespace Advanced_JALDELIX.Controller
{
    class ExpenseController
    {
        /// <summary>
        /// Filled by the constructor, so it is set before any method runs; it shows the database as
        /// of the last reload.
        /// </summary>
        public List<Expense> ExpenseList { get; set; }

        public ExpenseController()
        {
            UpdateExpenseListProperty();
        }

        internal List<ComboBoxItem<int>> get_ComboBox_ExpenseTypes()
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();
                // Picks the account-chart rows whose parent id equals the integration Expenses
                // account, which are the same rows ExpenseTypeController lists as expense types.
                var query = context.AccountCharts.Where(x => x.AccountChartId == integrationAccounts.Expenses);
                return query.Select(x => new ComboBoxItem<int>() { Display = x.Name.ToString(), Value = x.Id }).ToList();
            }
        }

        internal List<dgvExpenseList> getAllExpense_For_DataGridView()
        {
            // Reloads before projecting, so the grid also shows rows changed outside this
            // instance.
            UpdateExpenseListProperty();

            // ExpenseTypeId carries the account name, not an id; this relies on AccountChart
            // having been loaded by the Include in UpdateExpenseListProperty, because the context
            // is already disposed here.
            return ExpenseList.Select(x => new dgvExpenseList()
            {
                ID = x.Id,
                Number = x.Number,
                ExpenseTypeId = x.AccountChart.Name,
                Date = x.Date,
                Money = x.Amount, 
                Note = x.Description
            }).ToList();
        }

        internal int add(string Number, int ExpenseTypeId, DateTime dtpDate, double Money, string description)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                Expense tblexpense = new Expense()
                {
                    Number = Number,
                    AccountChartId = ExpenseTypeId,
                    Date = dtpDate,
                    Amount = Money,
                    Description = description
                };

                context.Expenses.Add(tblexpense);
                // Saved on its own so the database assigns tblexpense.Id, which the transaction's
                // ActionId and description need next.
                context.SaveChanges();

                // JournalEntry
                IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();
                // The account's name feeds the description texts of the transaction, header and
                // both detail lines.
                AccountChart expenseType = context.AccountCharts.Find(tblexpense.AccountChartId);

                Transaction tbltransaction = new Transaction()
                {
                    ActionId = tblexpense.Id,
                    ActionType = "Ex",
                    Date = tblexpense.Date,
                    Description = "مصروف - رقم السجل : " + tblexpense.Id + " - رقم السند : " + tblexpense.Number,
                    OtherDescription = expenseType.Name,
                    Amount = tblexpense.Amount
                };
                context.Transactions.Add(tbltransaction);
                // This second save gives tbltransaction its Id, which the header stores as
                // TransactionId; Update and Delete later use that link to find the header.
                context.SaveChanges();

                // Number is the next journal number in the current financial year, and
                // CategoryNumber is the next number within the Expense category of that year;
                // year, company and branch all come from WorkContext.
                JournalEntryHeader tblJEH = new JournalEntryHeader()
                {
                    Number = JournalEntryController.getMaxNumber(WorkContext.CurrentFinancialYear.Id),
                    CategoryNumber = JournalEntryController.getMaxNumber(WorkContext.CurrentFinancialYear.Id, (int)JournalEntryCategoryEnum.Expense),
                    JournalEntryCategoryId = (int)JournalEntryCategoryEnum.Expense,
                    TransactionId = tbltransaction.Id,
                    FinancialYearId = WorkContext.CurrentFinancialYear.Id,
                    CompanyId = WorkContext.CurrentCompany.Id,
                    BranchId = WorkContext.CurrentBranch.Id,
                    WorkFieldId = 0,
                    Description = "مصروف - " + expenseType.Name,
                    IsAutomatic = true,
                    Date = tblexpense.Date
                };
                context.JournalEntryHeaders.Add(tblJEH);

                // This is the debit side, posted to the chosen expense account. CurrencyValue is 1
                // in the company currency, so the accounted amounts equal the raw amount.
                JournalEntryDetail expenseDetail = new JournalEntryDetail()
                {
                    AccountChartId = tblexpense.AccountChartId,
                    Description = "مصروف - " + expenseType.Name,
                    Debit = tblexpense.Amount,
                    Credit = 0,
                    AccountedDebit = tblexpense.Amount,
                    AccountedCredit = 0,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = tblJEH.Id
                };

                // This is the credit side, posted to the integration Cash account. For example, an
                // Amount of 250 gives Debit 250 on the expense account and Credit 250 on Cash, so
                // the entry balances.
                JournalEntryDetail safeDetail = new JournalEntryDetail()
                {
                    AccountChartId = integrationAccounts.Cash,
                    Description = "مصروف - " + expenseType.Name,
                    Debit = 0,
                    Credit = tblexpense.Amount,
                    AccountedDebit = 0,
                    AccountedCredit = tblexpense.Amount,
                    CurrencyId = WorkContext.CurrentCompany.CurrencyId,
                    CurrencyValue = 1,
                    CostCenterId = null,
                    JournalEntryHeaderId = tblJEH.Id
                };

                context.JournalEntryDetails.Add(safeDetail);
                context.JournalEntryDetails.Add(expenseDetail);

                // One save writes the header and both detail lines together.
                context.SaveChanges();

                // تحديث القوائم
                UpdateExpenseListProperty();

                return tblexpense.Id;
            }
        }

        /// <summary>
        /// Updates the expense and, if its "Ex" transaction exists, rewrites that transaction, the
        /// header and both detail lines in place. It returns the expense id.
        /// </summary>
        internal int Update(int ExpenseID, string Number, int ExpenseTypeId, DateTime dtpDate, double Money, string description)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                Expense tblexpense = context.Expenses.Find(ExpenseID);
                AccountChart expenseType = context.AccountCharts.Find(ExpenseTypeId);
                AccountChart oldExpenseType = context.AccountCharts.Find(tblexpense.AccountChartId);

                // If the expense is not found, nothing is changed or saved.
                if (tblexpense != null)
                {
                    // Update
                    tblexpense.Number = Number;
                    tblexpense.AccountChartId = ExpenseTypeId;
                    tblexpense.Date = dtpDate;
                    tblexpense.Amount = Money;
                    tblexpense.Description = description;

                    //UpdateJournalEntry
                    IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();

                    Transaction tbltransaction = context.Transactions.Where(x => x.ActionId == tblexpense.Id && x.ActionType == "Ex").FirstOrDefault();
                    // Without a linked transaction, only the Expense row itself is updated.
                    if (tbltransaction != null)
                    {
                        tbltransaction.Date = tblexpense.Date;
                        tbltransaction.Description = "مصروف - رقم السجل : " + tblexpense.Id + " - رقم السند : " + tblexpense.Number;
                        tbltransaction.OtherDescription = expenseType.Name;
                        tbltransaction.Amount = tblexpense.Amount;

                        // SingleOrDefault throws if more than one header shares this
                        // TransactionId.
                        JournalEntryHeader JEH = context.JournalEntryHeaders.SingleOrDefault(x => x.TransactionId == tbltransaction.Id);
                        JEH.Description = "مصروف - " + expenseType.Name;
                        JEH.Date = tblexpense.Date;

                        // The debit line is found by its old account and moved to the new one, so
                        // changing the expense type reposts the debit without creating a new line.
                        JournalEntryDetail expenseDetail = context.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == oldExpenseType.Id);
                        expenseDetail.AccountChartId = tblexpense.AccountChartId;
                        expenseDetail.Description = "مصروف - " + expenseType.Name;
                        expenseDetail.Debit = tblexpense.Amount;
                        expenseDetail.Credit = 0;
                        expenseDetail.AccountedDebit = tblexpense.Amount;
                        expenseDetail.AccountedCredit = 0;

                        // The credit line keeps the Cash account and only its amount and text
                        // change, so debit and credit stay equal.
                        JournalEntryDetail safeDetail = context.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == integrationAccounts.Cash);
                        safeDetail.Description = "مصروف - " + expenseType.Name;
                        safeDetail.Debit = 0;
                        safeDetail.Credit = tblexpense.Amount;
                        safeDetail.AccountedDebit = 0;
                        safeDetail.AccountedCredit = tblexpense.Amount;
                    }

                    // A single save commits the expense and all journal changes made above.
                    context.SaveChanges();
                    UpdateExpenseListProperty();
                }

                return tblexpense.Id;
            }
        }

        /// <summary>
        /// Returns "Success" when the expense existed and was removed, and "Failed" when no expense
        /// has this id.
        /// </summary>
        public string Delete(int ExpenseID)
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                string Result = "Failed";

                Expense tblexpense = context.Expenses.Find(ExpenseID);

                if (tblexpense != null)
                {
                    // The transaction is matched on the id passed in together with the "Ex" tag,
                    // the same key that add wrote.
                    Transaction tbltransaction = context.Transactions.Where(x => x.ActionId == ExpenseID && x.ActionType == "Ex").FirstOrDefault();
                    if (tbltransaction != null)
                    {
                        IntegrationModel integrationAccounts = JournalEntryController.getIntegrationAccounts();

                        // get JournalHeaderEntry
                        JournalEntryHeader JEH = context.JournalEntryHeaders.SingleOrDefault(x => x.TransactionId == tbltransaction.Id);

                        // get Detail 1 
                        JournalEntryDetail safeDetail = context.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == integrationAccounts.Cash);

                        // get Detail 2 
                        JournalEntryDetail expenseDetail = context.JournalEntryDetails.SingleOrDefault(x => x.JournalEntryHeaderId == JEH.Id && x.AccountChartId == tblexpense.AccountChartId);

                        // Both detail lines, the header and the transaction are queued for
                        // removal, then committed in one save before the expense itself is
                        // deleted.
                        context.JournalEntryDetails.Remove(safeDetail);
                        context.JournalEntryDetails.Remove(expenseDetail);
                        context.JournalEntryHeaders.Remove(JEH);
                        context.Transactions.Remove(tbltransaction);

                        context.SaveChanges();
                    }

                    // The expense is removed in a second save, after its journal rows. An expense
                    // without a linked transaction is still deleted.
                    context.Expenses.Remove(tblexpense);
                    context.SaveChanges();

                    UpdateExpenseListProperty();
                    Result = "Success";
                }
                return Result;
            }
        }

        internal Expense getExpenseById(int ExpenseID)
        {
            // Reads the cached list only and returns null when the id is absent.
            return ExpenseList.Where(x => x.Id == ExpenseID).FirstOrDefault();
        }

        private void UpdateExpenseListProperty()
        {
            using (var context = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Include loads each expense's AccountChart so its Name can be read after the
                // context is disposed. Ordering by Date fixes the row order that getExpenseIndex
                // reports.
                ExpenseList = context.Expenses.Include(x => x.AccountChart).OrderBy(x => x.Date).ToList();
            }
        }

        /// <summary>
        /// Scans the whole list and keeps the last matching position. It returns 0 when there is no
        /// match, which is also the first row's index. For example, with ids [5, 9, 12], id 9 gives
        /// 1 and id 7 gives 0.
        /// </summary>
        public int getExpenseIndex(long ExpenseId)
        {
            int index = 0;
            for (int i = 0; i < ExpenseList.Count; i++)
            {
                if (ExpenseList[i].Id == ExpenseId)
                {
                    index = i;
                }
            }

            return index;
        }
    }
}
