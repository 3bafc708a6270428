/*
 * Drives the backup, restore and reset-data screens as a user would, then checks the database.
 * Helpers make a temporary folder for backups and fill in and click the backup screen. Each test
 * collects the message texts shown during a step through Screens.Run and compares them with the
 * screens' exact wording. The restore test writes one category before a backup and one after it,
 * so the restored data shows which rows came from the file. The reset test builds a customer
 * balance from an opening amount and a payment, then checks that the balance was carried into the
 * opening balance and that the expense is gone.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.View;
using Xunit;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    [Collection("db")]
    public class DataToolsTests
    {
        /// <summary>
        /// Spaces in the unique name are replaced by underscores before the folder is created under
        /// the temp path, and the folder's full path is returned.
        /// </summary>
        static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), SignedIn.Unique("backup").Replace(" ", "_"))).FullName;

        /// <summary>
        /// Types the folder into the path box and clicks backup. These are the same steps whether
        /// the screen was opened directly or handed over by the reset command.
        /// </summary>
        static void BackUpTo(Form backUp, string folder)
        {
            Screens.Control<TextBox>(backUp, "tbPath").Text = folder;
            Screens.Control<Button>(backUp, "btnBackUp").PerformClick();
        }

        [Fact]
        public void A_restore_brings_back_the_rows_of_the_backup_and_drops_the_later_ones()
        {
            CategoryController categories = new CategoryController();
            string before = SignedIn.Unique("قبل"), after = SignedIn.Unique("بعد");
            categories.add(new ProductCategory { Name = before, IsActive = true });

            string folder = NewFolder();
            FRM_BackUp backUp = new FRM_BackUp();
            backUp.Show();
            // The backup is checked by its one message and by a dialog result of OK. The .bak file
            // is then taken as the single file in the fresh folder, so Single fails if no file or
            // several files were written.
            Assert.Equal(new[] { "تم إنشاء النسخة الاحتياطية بنجاح" }, Screens.Run(() => BackUpTo(backUp, folder)));
            Assert.Equal(DialogResult.OK, backUp.DialogResult);
            string file = Directory.GetFiles(folder, "*.bak").Single();

            // This row is added after the backup, so it is not in the file and must be gone after
            // the restore.
            categories.add(new ProductCategory { Name = after, IsActive = true });
            FRM_Restore restore = new FRM_Restore();
            restore.Show();
            Screens.Control<TextBox>(restore, "tbPath").Text = file;
            Assert.Equal(new[] { "تمت استعادة النسخة الاحتياطية بنجاح" }, Screens.Run(() => Screens.Control<Button>(restore, "btnRestore").PerformClick()));

            Directory.Delete(folder, true);
            // The row written before the backup must be present and the one written after it
            // absent, which shows the database now holds the backup's contents.
            Assert.True(new CategoryController().IsCategoryPresent_For_New(before));
            Assert.False(new CategoryController().IsCategoryPresent_For_New(after));
        }

        [Fact]
        public void Without_a_folder_nothing_is_backed_up_and_the_data_is_not_reset()
        {
            List<string> messages = null;
            // Clicking btnResetData hands a form to the callback. Clicking its backup button with
            // no path typed and then closing it yields two messages: the missing-path prompt, then
            // the refusal to reset without a backup.
            Screens.OnMainWindow(main => messages = Screens.Run(() => Screens.ClickItem(main, "btnResetData"), backUp =>
            {
                Screens.Control<Button>(backUp, "btnBackUp").PerformClick();
                backUp.Close();
            }));
            Assert.Equal(new[] { "يرجى اختيار مكان حفظ النسخة الاحتياطية", "عفوا لا يمكن تصفير البيانات دون أخذ نسخة احتياطية" }, messages);
        }

        [Fact]
        public void Resetting_the_data_carries_balances_into_opening_balances_and_removes_the_documents()
        {
            string name = SignedIn.Unique("عميل");
            // 500 is passed as the customer's opening amount, and the later check of 300 depends
            // on it. The other arguments are left empty or at the values shown.
            long customerId = new CustomerService().add(name, 0, "", "", "", 500, DateTime.Today, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", false, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", 1, 0, 1);
            // An expense of 75 against the integration expenses account. The reset must leave the
            // Expenses table empty.
            new ExpenseController().add("1", JournalEntryController.getIntegrationAccounts().Expenses, DateTime.Today, 75, "");
            int account;
            // The customer's own chart account is read so that the payment below can be credited
            // to it.
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                account = db.Customers.Find((int)customerId).AccountChartId;
            // A balanced payment entry that credits 200 to the customer's account and debits 200
            // to cash, in the company currency at a rate of 1. A non-zero id means it was saved.
            Assert.NotEqual(0, new JournalEntryController().add(new JournalEntryHeader { JournalEntryCategoryId = 1, FinancialYearId = WorkContext.CurrentFinancialYear.Id, CompanyId = WorkContext.CurrentCompany.Id, BranchId = WorkContext.CurrentBranch.Id, Date = DateTime.Today, Description = "دفعة" }, new List<JournalEntryDetail>
            {
                new JournalEntryDetail { AccountChartId = account, Credit = 200, AccountedCredit = 200, CurrencyId = WorkContext.CurrentCompany.CurrencyId, CurrencyValue = 1 },
                new JournalEntryDetail { AccountChartId = JournalEntryController.getIntegrationAccounts().Cash, Debit = 200, AccountedDebit = 200, CurrencyId = WorkContext.CurrentCompany.CurrencyId, CurrencyValue = 1 }
            }));

            List<string> messages = null;
            string folder = NewFolder();
            // This time the callback backs up into a real folder, which lets the reset go on; its
            // success text is the last message.
            Screens.OnMainWindow(main => messages = Screens.Run(() => Screens.ClickItem(main, "btnResetData"), backUp => BackUpTo(backUp, folder)));
            Directory.Delete(folder, true);
            Assert.Equal("تم تصفير البيانات بنجاح", messages.Last());

            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Customer customer = db.Customers.Find((int)customerId);
                // The opening 500 less the 200 credit leaves 300, which becomes the new opening
                // balance.
                Assert.Equal(300, customer.OpeningBalance);
                Assert.Empty(db.Expenses);
                // Exactly one transaction of type "Obc" for this customer id must record the 300.
                // The customer's journal lines, debit minus credit, must net to the same 300.
                Transaction opening = db.Transactions.Single(x => x.ActionType == "Obc" && x.ActionId == customerId);
                Assert.Equal(300, opening.Amount);
                Assert.Equal(300, db.JournalEntryDetails.Where(x => x.AccountChartId == customer.AccountChartId).Sum(x => x.AccountedDebit - x.AccountedCredit));
            }
        }
    }
}
