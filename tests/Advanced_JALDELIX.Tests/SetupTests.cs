/*
 * Drives the setup screens the way a user works them. Each test opens a form through On, fills its
 * controls, clicks buttons or calls handlers by name, compares the returned message texts, and
 * then reads the database through a fresh entities context to confirm what was saved. All tests
 * share the db collection fixture, so the static WorkContext it fills (user, company, branch and
 * financial year) is common state. Tests that sign in, sign out or clear that context wrap their
 * work in KeepingWorkContext, so later tests still see the fixture's context. Records are named
 * with SignedIn.Unique, so runs against the same database do not collide.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Controller.Security;
using Advanced_JALDELIX.View;
using Advanced_JALDELIX.View.Setting;
using Xunit;
using Z.Data.Core;
using Z.Data.Model;
using static Advanced_JALDELIX.Tests.Screens;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>Signing in and setting up, through the screens as the user works them.</summary>
    [Collection("db")]
    public class SetupTests
    {
        /// <summary>
        /// Reads one column of every row in the named grid as strings. Convert.ToString turns a
        /// null cell value into an empty string, so a blank cell yields "" rather than null.
        /// </summary>
        static List<string> Grid(Form form, string grid, int column) => Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();

        /// <summary>Shows the screen, runs the test on it and closes it.</summary>
        static void On<T>(T form, Action<T> test) where T : Form
        {
            // The finally closes the form even when an assertion inside the test fails, so a
            // failing test does not leave a window open for the next one. The IsDisposed check
            // skips a form that was already disposed during the test.
            try
            {
                form.Show();
                // Lets the messages queued by Show be processed before the test reads or sets any
                // control.
                Application.DoEvents();
                test(form);
            }
            finally
            {
                if (!form.IsDisposed)
                    form.Close();
            }
        }

        /// <summary>Runs the test and puts back the WorkContext of the fixture.</summary>
        static void KeepingWorkContext(Action test)
        {
            // Captures the four context values as a tuple and assigns them back in finally. A test
            // that clears or replaces the signed-in user therefore hands the fixture's context
            // back even when it fails.
            var saved = (WorkContext.CurrentUser, WorkContext.CurrentCompany, WorkContext.CurrentBranch, WorkContext.CurrentFinancialYear);
            try
            {
                test();
            }
            finally
            {
                (WorkContext.CurrentUser, WorkContext.CurrentCompany, WorkContext.CurrentBranch, WorkContext.CurrentFinancialYear) = saved;
            }
        }

        static void DoubleClickRow(Form form, string grid, string text)
        {
            DataGridView dgv = Field<DataGridView>(form, grid);
            // Makes the second cell (index 1) of the first row current, where that row is the
            // first in which any cell's text equals the given text. First throws when no row
            // matches, which fails the calling test. The grid's OnDoubleClick is then raised with
            // empty event args, so the form acts on the current row.
            dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Convert.ToString(c.Value) == text)).Cells[1];
            Handle(dgv, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>
        /// Signs in through the login screen rather than through LoginController, so the work
        /// context is filled the way the form fills it. The messages are not checked here, so
        /// callers assert on WorkContext afterwards.
        /// </summary>
        static void SignIn(string user, string password) => On(new FRM_Login(), login =>
        {
            Set(login, "tbUserName", user);
            Set(login, "tbPassword", password);
            Click(login, "btnLogin");
        });

        /// <summary>
        /// Adds an active admin-type user with a fixed password through UserService. add returns a
        /// pair whose second item is parsed as the new id; the test below compares that id with
        /// WorkContext.CurrentUser.UserID. int.Parse throws if that item is not a number.
        /// </summary>
        static int NewUser(string name) => int.Parse(new UserService().add(new User { UserName = name, Password = "123456", IsActive = true, UserType = "admin", EnterDate = DateTime.Now }).Item2);

        [Fact]
        public void Signing_in_fills_the_work_context_and_shows_the_pages_and_signing_out_clears_it()
        {
            // Captured before the context is cleared, so the checks after signing in can confirm
            // the same company is chosen again.
            int companyId = WorkContext.CurrentCompany.Id;
            // OnMainWindow supplies the main form whose buttons and ribbon pages are checked.
            // KeepingWorkContext puts the fixture's context back after the sign-out at the end of
            // the test clears it.
            OnMainWindow(main => KeepingWorkContext(() => On(new FRM_Login(), f =>
            {
                // Clearing first gives the null check after the wrong password its meaning.
                // Without it, the fixture's user would still be set and that check would fail
                // whatever the login did.
                WorkContext.clearWorkContext();
                Set(f, "tbUserName", "admin");
                Set(f, "tbPassword", "wrong");
                Assert.Equal(new[] { "اسم المستخدم أو كلمة المرور غير صحيحة" }, Click(f, "btnLogin"));
                Assert.Null(WorkContext.CurrentUser);

                // The seeded user's password equals its name, the same pair the fixture uses to
                // sign in.
                Set(f, "tbPassword", "admin");
                Assert.Empty(Click(f, "btnLogin"));
                Assert.Equal("admin", WorkContext.CurrentUser.UserName);
                Assert.True(WorkContext.CurrentUser.checkPermission(Tables.EnumUserRoles.CustomerNew));
                Assert.Equal(companyId, WorkContext.CurrentCompany.Id);
                Assert.Equal(companyId, WorkContext.CurrentBranch.CompanyId);
                // This holds only when the database has a financial year that spans today's date;
                // otherwise the assertion fails or the property is null.
                Assert.InRange(DateTime.Today, WorkContext.CurrentFinancialYear.StartDate, WorkContext.CurrentFinancialYear.EndDate);
                Assert.True(main.BVCbtnLogout.Enabled);
                Assert.False(main.BVCbtnLogin.Enabled);
                Assert.True(main.ribbonPageالاعدادات.Visible);
                Assert.True(main.ribbonPageالضمانات.Visible);
                Assert.False(f.Visible);

                // Logout is run through the ribbon item's handler by name. It must clear the user
                // and the company, re-enable the login button and hide both ribbon pages checked
                // above.
                Handle(main, "BVCbtnLogout_ItemClick");
                Assert.Null(WorkContext.CurrentUser);
                Assert.Null(WorkContext.CurrentCompany);
                Assert.True(main.BVCbtnLogin.Enabled);
                Assert.False(main.ribbonPageالاعدادات.Visible);
                Assert.False(main.ribbonPageالضمانات.Visible);
            })));
        }

        [Fact]
        public void The_first_company_and_branch_are_saved_from_the_start_screens()
        {
            // Unique names let the Single queries below find exactly the rows this run created,
            // even in a database reused across runs.
            string company = SignedIn.Unique("شركة البداية"), branch = SignedIn.Unique("فرع البداية");
            On(new FRM_StartCompany(), f =>
            {
                // Saving with both the name and the currency missing must be refused with a
                // message before anything is written.
                Assert.Equal(new[] { "قم بإدخال اسم الشركة واختيار العملة !" }, Click(f, "btnSave"));
                Set(f, "tbName", company);
                Set(f, "tbCountry", "مصر");
                // The currency with id 1 must exist in the migrated database for this save to
                // pass.
                Set(f, "cbCurrency", 1);
                Assert.Empty(Click(f, "btnSave"));
            });
            // The test picks no company on the branch screen. The query below expects the branch
            // to be saved under WorkContext.CurrentCompany.
            On(new FRM_StartBranch(), f =>
            {
                Set(f, "tbName", branch);
                Set(f, "tbNumber", "7");
                Assert.Empty(Click(f, "btnSave"));
            });
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Assert.Equal("مصر", db.Companies.Single(x => x.Name == company && x.CurrencyId == 1).Country);
                // Single throws on zero or several matches, so this also proves the branch was
                // saved once and is active.
                Assert.Equal("7", db.Branches.Single(x => x.Name == branch && x.CompanyId == WorkContext.CurrentCompany.Id && x.IsActive).Number);
            }
        }

        [Fact]
        public void Change_login_edits_the_signed_in_user_or_the_user_chosen_in_FRM_User()
        {
            string name = SignedIn.Unique("sara");
            int userId = NewUser(name);
            KeepingWorkContext(() =>
            {
                // Signs in as the new user, so FRM_ChangeLogin opens on that user.
                // KeepingWorkContext then restores the fixture's user.
                SignIn(name, "123456");
                Assert.Equal(userId, WorkContext.CurrentUser.UserID);
                On(new FRM_ChangeLogin(), f =>
                {
                    // With no _userId set, the screen loads the signed-in user's name.
                    Assert.Equal(name, Field<TextBox>(f, "tbUserName").Text);
                    Set(f, "tbUserName", name + "2");
                    Set(f, "tbPassword", "abc");
                    Set(f, "tbConfirmPassword", "abd");
                    // A mismatched confirmation must be refused before saving. The matching pair
                    // then saves and updates the name in WorkContext as well as in the database.
                    Assert.Equal(new[] { "كلمة المرور وتأكيدها غير متطابقين !" }, Click(f, "btnSave"));
                    Set(f, "tbConfirmPassword", "abc");
                    Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Click(f, "btnSave"));
                    Assert.Equal(name + "2", WorkContext.CurrentUser.UserName);
                });
            });
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // The password is read back as stored text. The row with id 2 is checked to still
                // hold its old password, which shows that the save changed only this user's row.
                Assert.Equal("abc", db.Users.Single(x => x.Id == userId && x.UserName == name + "2").Password);
                Assert.Equal("admin", db.Users.Find(2).Password);
            }

            // Setting _userId opens the screen on that user instead of the signed-in one. The name
            // box is then disabled, so only the password changes.
            FRM_ChangeLogin chosen = new FRM_ChangeLogin { _userId = userId };
            On(chosen, f =>
            {
                Assert.False(Field<TextBox>(f, "tbUserName").Enabled);
                Set(f, "tbPassword", "xyz");
                Set(f, "tbConfirmPassword", "xyz");
                Click(f, "btnSave");
            });
            // A non-null login with the renamed user and the new password confirms that the second
            // save reached the database.
            Assert.NotNull(new LoginController().Login(name + "2", "xyz"));
        }

        [Fact]
        public void Users_get_their_roles_and_role_groups_from_FRM_User()
        {
            string name = SignedIn.Unique("مستخدم"), group = SignedIn.Unique("مجموعة");
            int userId = NewUser(name);
            On(new FRM_User(), f =>
            {
                // Double-clicking the user's row loads it into the form, so the role fields set
                // next apply to this user.
                DoubleClickRow(f, "dgvUsers", name);
                Assert.Equal(name, Field<TextBox>(f, "tbName").Text);
                // Each role name is also the name of a form field set to true. The database check
                // at the end expects exactly these three UserRoles rows for the user.
                foreach (string role in new[] { "CustomerView", "MenuStock", "MenuEmployee" })
                    Set(f, role, true);
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(f, "btnSave_ItemClick")));

                // Renaming the loaded user to an existing name must be refused. The database check
                // below confirms the user keeps its original name.
                Set(f, "tbName", "admin");
                Assert.Equal(new[] { "اسم المستخدم موجود مسبقا .. لا يمكن تكرار البيانات" }, Run(() => Handle(f, "btnSave_ItemClick")));

                Set(f, "tbRoleGroupName", group);
                // A role group is saved by name alone. The query after the form closes looks for
                // it by that unique name.
                Assert.Equal(new[] { "تمت عملية الحفظ بنجاح" }, Click(f, "btnAddRoleGroup"));

                // a new user has no password that anyone knows until one is set for it (btnUserLogin)
                Handle(f, "btnNew_ItemClick");
                // The preceding btnNew handler makes this save insert a second user rather than
                // update the loaded one.
                Set(f, "tbName", name + " 2");
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(f, "btnSave_ItemClick")));
                Assert.Null(new LoginController().Login(name + " 2", "123456"));
            });
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Role names are sorted on both sides, so the order in which the rows were
                // inserted does not matter.
                Assert.Equal(new[] { "CustomerView", "MenuEmployee", "MenuStock" }, db.UserRoles.Include("Role").Where(x => x.UserId == userId).Select(x => x.Role.Name).OrderBy(x => x).ToArray());
                Assert.Equal(name, db.Users.Find(userId).UserName);
                Assert.True(db.RoleGroups.Any(x => x.Name == group));
            }
        }

        /// <summary>
        /// Message texts shared by several screens' save and delete results. They must match
        /// exactly, including the doubled space and the trailing punctuation.
        /// </summary>
        const string Saved = "لقد تم الحفظ بنجاح", Deleted = "تمت عملية الحذف بنجاح .", InUse = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";

        [Fact]
        public void A_company_is_added_changed_and_deleted_from_FRM_Company_but_not_while_it_has_branches()
        {
            string name = SignedIn.Unique("شركة");
            On(new FRM_Company(), f =>
            {
                Set(f, "tbName", name);
                // A name alone is not enough; a currency must also be chosen before the company is
                // saved.
                Assert.Equal(new[] { "قم بإدخال اسم الشركة واختيار العملة !" }, Click(f, "btnSave"));
                Set(f, "cbCurrency", 1);
                Set(f, "tbMail", "info@example.com");
                Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
                // Column 1 of the companies grid holds the name.
                Assert.Contains(name, Grid(f, "dgvCompanies", 1));

                // btnNew clears the form. The double-click then reloads the saved company, shown
                // by the mail field coming back, so the next save updates that company.
                Click(f, "btnNew");
                DoubleClickRow(f, "dgvCompanies", name);
                Assert.Equal("info@example.com", Field<TextBox>(f, "tbMail").Text);
                Set(f, "tbFax", "0222");
                Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
            });
            int companyId;
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                companyId = db.Companies.Single(x => x.Name == name && x.Fax == "0222" && x.CurrencyId == 1).Id;
            // A branch added directly through the controller makes the company referenced, so the
            // first delete below must be refused.
            int branchId = new CompanyBranchController().add(SignedIn.Unique("فرع"), "", "", "", "", "", companyId, true, DateTime.Today);

            On(new FRM_Company(), f =>
            {
                DoubleClickRow(f, "dgvCompanies", name);
                // Delete yields two messages: the confirmation question, then the outcome. While a
                // branch still exists, the outcome is the in-use refusal.
                Assert.Equal(new[] { "هل تريد حذف الشركة بالفعل ؟", InUse }, Click(f, "btnDelete"));
                // Removing the branch lets the same delete on the still-loaded company succeed.
                new CompanyBranchController().Delete(branchId);
                Assert.Equal(new[] { "هل تريد حذف الشركة بالفعل ؟", Deleted }, Click(f, "btnDelete"));
                Assert.DoesNotContain(name, Grid(f, "dgvCompanies", 1));
            });
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.Null(db.Companies.Find(companyId));
        }

        [Fact]
        public void A_branch_of_the_company_is_added_changed_and_deleted_from_FRM_CompanyBranch()
        {
            string name = SignedIn.Unique("فرع");
            On(new FRM_CompanyBranch(), f =>
            {
                // With the form empty the save is refused, and the message names both the branch
                // name and the company.
                Assert.Equal(new[] { "قم بإدخال اسم الفرع واختيار الشركة !" }, Click(f, "btnSave"));
                Set(f, "tbName", name);
                Set(f, "tbNumber", "5");
                Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
                // Reads the form's Id field, which after saving holds the new branch's key.
                int branchId = Field<int>(f, "Id");
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.True(db.ProductDefaults.Any(x => x.BranchId == branchId));
                Assert.Contains(name, Grid(f, "dgvCompanyBranches", 1));
                Set(f, "tbAddress", "طنطا");
                // A second save on the same form updates the loaded branch, as the address query
                // below shows.
                Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.Equal("طنطا", db.Branches.Single(x => x.Name == name && x.Number == "5" && x.CompanyId == WorkContext.CurrentCompany.Id && x.IsActive).Address);

                // Deleting straight after saving works because the form still holds the branch it
                // saved.
                Assert.Equal(new[] { "هل تريد حذف الفرع بالفعل ؟", Deleted }, Click(f, "btnDelete"));
                Assert.DoesNotContain(name, Grid(f, "dgvCompanyBranches", 1));
            });
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
                Assert.False(db.Branches.Any(x => x.Name == name));
        }

        [Fact]
        public void A_store_is_saved_with_its_own_inventory_account_and_deleted_from_FRM_CompanyStore()
        {
            string name = SignedIn.Unique("مخزن");
            On(new FRM_CompanyStore(), f =>
            {
                Set(f, "tbName", name);
                Set(f, "tbArea", "كبير");
                // An area that is not a number is refused even though a name is given.
                Assert.Equal(new[] { "قم بإدخال اسم المخزن ومساحته أرقاما !" }, Click(f, "btnSave"));
                Set(f, "tbArea", "150");
                Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
                // A second save on the loaded store renames it rather than adding another. The
                // query below expects exactly one active store with the new name and an area of
                // 150.
                Set(f, "tbName", name + " 2");
                Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
                Assert.Contains(name + " 2", Grid(f, "dgvStores", 1));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Store store = db.Stores.Single(x => x.Name == name + " 2" && x.Area == 150 && !x.IsInActive);
                    AccountChart account = db.AccountCharts.Find(store.AccountChartId);
                    Assert.Equal(name + " 2", account.Name);
                    // The store has its own chart account that carries the store's current name,
                    // so the rename reached the account too. The account's AccountChartId equals
                    // the Inventory integration account.
                    Assert.Equal(JournalEntryController.getIntegrationAccounts().Inventory, account.AccountChartId);
                }
                Assert.Equal(new[] { "هل تريد حذف المخزن بالفعل ؟", Deleted }, Click(f, "btnDelete"));
                Assert.DoesNotContain(name + " 2", Grid(f, "dgvStores", 1));
            });
        }

        [Fact]
        public void A_currency_is_saved_once_by_name_and_deleted_from_FRM_Currency()
        {
            string name = SignedIn.Unique("دولار");
            On(new FRM_Currency(), f =>
            {
                // An empty name is refused before anything else is checked.
                Assert.Equal(new[] { "اسم العملة لا يجب أن يكون فارغا !" }, Click(f, "btnSave"));
                Set(f, "tbName", name);
                Set(f, "tbSymbol", "$");
                Assert.Equal(new[] { "تمت العملية بنجاح" }, Click(f, "btnSave"));
                Assert.Contains(name, Grid(f, "dgvCurrencies", 1));
                Click(f, "btnNew");
                Set(f, "tbName", name);
                // After btnNew the same name is refused, so currency names stay unique.
                Assert.Equal(new[] { "لا يمكن تكرار اسم العملة" }, Click(f, "btnSave"));
                // This currency is used by the company, so the delete below must not report
                // success.
                DoubleClickRow(f, "dgvCurrencies", "جنيه مصرى");
                // refused: in use by journal entries where there are any, and by the company in any case
                Assert.DoesNotContain(Deleted, Click(f, "btnDelete"));
                DoubleClickRow(f, "dgvCurrencies", name);
                Assert.Equal(new[] { "هل تريد حذف العملة بالفعل ؟", Deleted }, Click(f, "btnDelete"));
            });
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                Assert.False(db.Set<Currency>().Any(x => x.Name == name));
                // Currency 1 must survive, since the companies saved in these tests use it.
                Assert.True(db.Set<Currency>().Any(x => x.Id == 1));
            }
        }

        [Fact]
        public void Financial_years_do_not_overlap_and_one_with_journal_entries_is_kept()
        {
            On(new FRM_FinancialYear(), f =>
            {
                Set(f, "dtpStartDate", new DateTime(2040, 1, 1));
                Set(f, "dtpEndDate", new DateTime(2039, 12, 31));
                // An end date earlier than the start date is refused.
                Assert.Equal(new[] { "تاريخ نهاية السنة المالية لابد أن يكون بعد تاريخ بدايتها" }, Click(f, "btnSave"));
                Set(f, "dtpEndDate", new DateTime(2040, 12, 31));
                Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
                // The grid shows the start date as year/month/day text, which is what the row
                // lookup below matches.
                Assert.Contains("2040/01/01", Grid(f, "dgvFinancialYears", 1));
                Click(f, "btnNew");
                Set(f, "dtpStartDate", new DateTime(2040, 7, 1));
                Set(f, "dtpEndDate", new DateTime(2041, 6, 30));
                // A year starting halfway through the saved one overlaps it and is refused.
                Assert.Equal(new[] { "هذه الفترة متداخلة مع سنة مالية أخرى" }, Click(f, "btnSave"));

                DoubleClickRow(f, "dgvFinancialYears", "2040/01/01");
                int yearId = Field<int>(f, "Id");
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // One bare journal entry header in the year is enough to block its delete. It
                    // is removed again in the same context, so the second delete succeeds and no
                    // entry is left behind.
                    db.JournalEntryHeaders.Add(new JournalEntryHeader { FinancialYearId = yearId, Date = new DateTime(2040, 2, 1), CompanyId = WorkContext.CurrentCompany.Id, BranchId = WorkContext.CurrentBranch.Id, JournalEntryCategoryId = 8 });
                    db.SaveChanges();
                    // The question comes first, then the refusal.
                    Assert.Equal(new[] { "هل تريد حذف السنة المالية بالفعل ؟", "لا يمكن حذف هذه السنة المالية لأن بها قيود يومية" }, Click(f, "btnDelete"));
                    db.JournalEntryHeaders.RemoveRange(db.JournalEntryHeaders.Where(x => x.FinancialYearId == yearId));
                    db.SaveChanges();
                }
                Assert.Equal(new[] { "هل تريد حذف السنة المالية بالفعل ؟", Deleted }, Click(f, "btnDelete"));
                Assert.DoesNotContain("2040/01/01", Grid(f, "dgvFinancialYears", 1));
            });
        }

        [Fact]
        public void Settings_are_kept_for_the_next_sign_in_and_about_names_the_program()
        {
            // The save replaces WorkContext.SysSetting, so the old object is kept to put back in
            // finally.
            SysSetting before = WorkContext.SysSetting;
            try
            {
                On(new FRM_Setting(), f =>
                {
                    // A new GUID folder under the temp path does not exist, so the save is
                    // refused.
                    Set(f, "tbLayoutReportFolderPath", Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()));
                    Assert.Equal(new[] { "مجلد تصميمات التقارير غير موجود !" }, Click(f, "btnSave"));
                    Set(f, "tbLayoutReportFolderPath", Path.GetTempPath());
                    Set(f, "chFastSalesInvoice", true);
                    Assert.Equal(new[] { Saved }, Click(f, "btnSave"));
                });
                Assert.True(WorkContext.SysSetting.FastSalesInvoice);
                // The folder path is read back through the controller, and Load reads the settings
                // file. This shows the change is kept for the next sign-in. finally deletes that
                // file, so other runs start without it.
                Assert.Equal(Path.GetTempPath(), SettingController.Get_LayoutReportFolderPath());
                Assert.True(SettingController.Load().FastSalesInvoice);
            }
            finally
            {
                File.Delete(SettingController.SettingFilePath);
                WorkContext.SysSetting = before;
            }
            // The About screen's name label is checked against the program's name.
            On(new FRM_About(), f => Assert.Equal("Advanced JALDELIX", Field<Label>(f, "lblName").Text));
        }
    }
}
