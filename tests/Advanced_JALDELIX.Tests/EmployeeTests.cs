/*
 * Drives the employee screen and its job, department and deduction screens through their named
 * fields and event handlers, then checks the rows written to the database. Open reaches the screen
 * from the main window's ribbon after applying the signed-in user's roles. Fill types every field
 * that a save needs, refreshing each combo box before an id is picked in it. Every test closes the
 * form in a finally block, so a failed assertion does not leave the screen open for later tests.
 * Messages shown while a handler runs are collected by Run and compared with the screen's exact
 * texts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.View;
using DevExpress.XtraEditors;
using Xunit;
using Z.Data.Core;
using Z.Data.Model;
using static Advanced_JALDELIX.Tests.Screens;

namespace Advanced_JALDELIX.Tests
{
    [Collection("db")]
    public class EmployeeTests
    {
        /// <summary>The employee screen as the ribbon button of FRM_Main opens it, its page shown to the signed-in user
        /// (role MenuEmployee); the main window, never shown so never closed, is then let go as closing it would.</summary>
        static FRM_Employee Open()
        {
            OnMainWindow(main =>
            {
                // Roles are applied first, and the ribbon page's visibility is asserted so that a
                // missing role fails here rather than at the button click.
                WorkContext.CurrentUser.ApplyUserRoles();
                Assert.True(main.ribbonPageالموظفين.Visible);
                ClickItem(main, "btnEmployee");
            });
            // The opened form is read back through the static getFRM_Employee property; the click
            // itself returns nothing.
            return FRM_Employee.getFRM_Employee;
        }

        /// <summary>Types the fields the screen requires.</summary>
        static void Fill(FRM_Employee form, string name, int jobId, int departmentId)
        {
            Set(form, "tbName", name);
            Field<DateEdit>(form, "dtpBirthDate").EditValue = new DateTime(1990, 5, 1);
            Field<DateEdit>(form, "dtpHiringDate").EditValue = new DateTime(2025, 1, 1);
            Set(form, "tbEducationalQualification", "بكالوريوس");
            Set(form, "cbSocialStatus", 2);
            Set(form, "cbGender", 1);
            // Each refresh handler runs before its combo box is set, so the job and department
            // just made by JobAndDepartment can be picked by id.
            Handle(form, "btnRefreshJob_Click");
            Set(form, "cbJob", jobId);
            Handle(form, "btnRefreshDepartment_Click");
            Set(form, "cbDepartment", departmentId);
            Set(form, "cbSalaryDurationPayment", 2);
            Set(form, "tbFixedSalaryAmount", "6000");
            Set(form, "tbBasicSalary", "5000");
            // The percent box is typed into only when it is enabled. After btnNew it is expected
            // to show "0".
            if (Field<TextBox>(form, "tbPercentAmount").Enabled)
                Set(form, "tbPercentAmount", "0");
            Set(form, "tbNoOfWorkDays", "6");
            // The salary tab is made current before the hour pickers are set. The span from 8:00
            // to 16:30 is later read back as 8.5 hours per day.
            Field<TabControl>(form, "tabEmployee").SelectedTab = Field<TabPage>(form, "tabSalary");
            Set(form, "dtpStartWorkingHour", DateTime.Today.AddHours(8));
            Set(form, "dtpEndWorkingHour", DateTime.Today.AddHours(16.5));
            Set(form, "tbAddress", "الجيزة");
            Set(form, "tbMail1", "employee@example.com");
            Set(form, "tbMobile1", "01000000002");
        }

        /// <summary>
        /// Makes a fresh department and job for one test, returning the job id and passing the
        /// department id out.
        /// </summary>
        static int JobAndDepartment(out int departmentId)
        {
            departmentId = new DepartmentController().add(SignedIn.Unique("قسم"), "1", true);
            return new CLS_Job().add(SignedIn.Unique("وظيفة"), "");
        }

        [Fact]
        public void An_employee_typed_into_the_screen_is_saved_with_its_details_shown_again_and_updated()
        {
            int jobId = JobAndDepartment(out int departmentId);
            string deductionName = SignedIn.Unique("تأمينات");
            int deductionId = new DeductionController().add(deductionName, 150, true);
            string name = SignedIn.Unique("سامى");
            FRM_Employee form = Open();
            try
            {
                Fill(form, name, jobId, departmentId);
                Field<DateEdit>(form, "dtpHiringDate").EditValue = DateTime.Now; // a day picked keeps the picker's time of day
                Field<CheckEdit>(form, "chVacation").Checked = true;
                Set(form, "tbVacationHours", "21");
                Set(form, "tbVacationMonths", "12");
                Set(form, "tbMaxVacationHours", "30");
                // A 4 by 4 bitmap, whose width of 4 is checked again after the employee is
                // reloaded.
                Field<PictureBox>(form, "pbPersonalPicture").Image = new System.Drawing.Bitmap(4, 4);
                Set(form, "tbSkillsName", "محاسب قانونى");
                Set(form, "cbSkillsDegree", 3);
                Handle(form, "btnAddSkillToGrid_Click");
                Set(form, "tbExperiencePlace", "شركة النور");
                Handle(form, "btnAddExpreienceToGrid_Click");
                Handle(form, "btnRefreshDeduction_Click");
                Set(form, "cbDeduction", deductionId);
                // The skill, the experience and the deduction each go into their grid through
                // their own add handler before the save.
                Handle(form, "btnAddEmployeeDeduction_Click");

                // The save must show exactly one message, the success text.
                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(form, "btnSave_ItemClick")));

                Employee saved;
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    // Include loads capabilities, experiences and deductions together with the
                    // employee so their counts and values can be checked.
                    saved = db.Employees.Include("EmployeeCapabilities").Include("EmployeeExperiences").Include("EmployeeDeductions").Single(x => x.Name == name);
                    Assert.Equal(jobId, saved.JobId);
                    // Hours from 8:00 to 16:30 are stored as 8.5 working hours per day.
                    Assert.Equal(8.5, saved.NoWorkHoursPerDays);
                    Assert.True(saved.IsHasHolidays);
                    Assert.Equal(21, saved.HolidaysCountInHours);
                    Assert.NotEmpty(saved.PersonalPicture);
                    Assert.Equal(3, saved.EmployeeCapabilities.Single().DegreeId);
                    Assert.Equal("شركة النور", saved.EmployeeExperiences.Single().CompanyName);
                    Assert.Equal(150, saved.EmployeeDeductions.Single(x => x.DeductionId == deductionId).Amount);
                }
                // After the save, the screen shows the new id and lists the employee by name in
                // its grid.
                Assert.Equal(saved.Id.ToString(), Field<TextBox>(form, "tbId").Text);
                Assert.Contains(Field<DataGridView>(form, "dgvEmployees").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Name"].Value == name);

                // btnNew clears the fields. refreshFields, given the index from getEmployeeIndex,
                // then loads the saved employee back into the form, including the combo, the
                // picture and the grids.
                Handle(form, "btnNew_ItemClick");
                Assert.Equal(("", "0"), (Field<TextBox>(form, "tbName").Text, Field<TextBox>(form, "tbPercentAmount").Text));
                form.refreshFields(new EmployeeController().getEmployeeIndex(saved.Id));
                Assert.Equal(name, Field<TextBox>(form, "tbName").Text);
                Assert.Equal(jobId, Field<ComboBox>(form, "cbJob").SelectedValue);
                Assert.Equal("21", Field<TextBox>(form, "tbVacationHours").Text);
                Assert.Equal(4, Field<PictureBox>(form, "pbPersonalPicture").Image.Width);
                Assert.Equal(deductionName, Field<DataGridView>(form, "dgvEmployeeDeduction").Rows.Cast<DataGridViewRow>().Single().Cells["ColName"].Value);
                Assert.Equal("محاسب قانونى", Field<DataGridView>(form, "dgvSkills").Rows[0].Cells["dgvSkillsColName"].Value);

                // The update renames the employee and removes its only deduction row from the grid
                // before saving again.
                Set(form, "tbName", name + " م");
                DataGridView deductions = Field<DataGridView>(form, "dgvEmployeeDeduction");
                deductions.CurrentCell = deductions.Rows[0].Cells["ColName"];
                Handle(form, "btndgvDeductionDeleteRow_Click");
                Run(() => Handle(form, "btnSave_ItemClick"));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Employee updated = db.Employees.Include("EmployeeDeductions").Include("EmployeeCapabilities").Single(x => x.Id == saved.Id);
                    Assert.Equal(name + " م", updated.Name);
                    // Birth and hiring dates, the hiring date with its time of day, must survive
                    // the second save unchanged. The deduction must be gone while the one skill
                    // remains.
                    Assert.Equal((saved.BirthDate, saved.HiringDate), (updated.BirthDate, updated.HiringDate));
                    Assert.Empty(updated.EmployeeDeductions);
                    Assert.Single(updated.EmployeeCapabilities);
                }
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void A_missing_field_or_a_name_in_use_shows_the_screens_message_and_saves_nothing()
        {
            int jobId = JobAndDepartment(out int departmentId);
            string name = SignedIn.Unique("منى");
            FRM_Employee form = Open();
            try
            {
                Fill(form, name, jobId, departmentId);
                // Three faults at once: an empty mobile, a second email that is not an address,
                // and dependants typed in Arabic-Indic digits. All three reasons must appear in
                // the single message shown.
                Set(form, "tbMobile1", "");
                Set(form, "tbMail2", "ليس بريدا");
                Set(form, "tbDependants", "٣");
                List<string> texts = Run(() => Handle(form, "btnSave_ItemClick"));
                Assert.Contains("الموبيل لا يجب أن يكون فارغا !", texts.Single());
                Assert.Contains("أدخل الايميل بصورة صحيحة !", texts.Single());
                Assert.Contains("عدد المعالين يجب أن يكون رقما صحيحا !", texts.Single());

                // With the fields corrected, the first save goes through. A second employee with
                // the same name is then refused, and only one row with that name exists.
                Set(form, "tbMobile1", "01000000003");
                Set(form, "tbMail2", "");
                Set(form, "tbDependants", "3");
                Run(() => Handle(form, "btnSave_ItemClick"));
                Handle(form, "btnNew_ItemClick");
                Fill(form, name, jobId, departmentId);
                Assert.Equal(new[] { "اسم الموظف موجود مسبقا .. لا يمكن تكرار البيانات" }, Run(() => Handle(form, "btnSave_ItemClick")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.Equal(1, db.Employees.Count(x => x.Name == name));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void An_employee_is_found_by_the_filter_reached_by_navigation_and_deleted_with_its_details()
        {
            int jobId = JobAndDepartment(out int departmentId);
            string name = SignedIn.Unique("حسام");
            FRM_Employee form = Open();
            try
            {
                Fill(form, name, jobId, departmentId);
                Set(form, "tbExperiencePlace", "شركة الأمل");
                Handle(form, "btnAddExpreienceToGrid_Click");
                Run(() => Handle(form, "btnSave_ItemClick"));
                // The new employee's id is read from the screen's id box after the save.
                int id = int.Parse(Field<TextBox>(form, "tbId").Text);

                // Typing the name into the filter and raising its KeyUp handler narrows the grid
                // to this single employee.
                Set(form, "tbFilter", name);
                Handle(form, "tbFilter_KeyUp");
                DataGridView list = Field<DataGridView>(form, "dgvEmployees");
                Assert.Equal(name, list.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
                // After the form is cleared, double-clicking the first grid row loads that
                // employee again, as its id shows.
                Handle(form, "btnNew_ItemClick");
                list.CurrentCell = list.Rows[0].Cells["Name"];
                Handle(form, "dgvEmployees_DoubleClick");
                Assert.Equal(id.ToString(), Field<TextBox>(form, "tbId").Text);

                // The position label reads "index / count". Last gives "count / count" and First
                // gives "1 / count", where count comes from a fresh controller's Employees list.
                int count = new EmployeeController().Employees.Count;
                Handle(form, "btnLast_Click");
                Assert.Equal(count + " / " + count, Field<Label>(form, "lblPosition").Text);
                Handle(form, "btnFirst_Click");
                Assert.Equal("1 / " + count, Field<Label>(form, "lblPosition").Text);

                // The employee is reloaded before deleting because navigation may have left
                // another record on the form. Delete asks for confirmation, reports success,
                // removes the experience rows too, and blanks the id box.
                form.refreshFields(new EmployeeController().getEmployeeIndex(id));
                Assert.Equal(new[] { "هل تريد حذف الموظف بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Run(() => Handle(form, "btnDelete_ItemClick")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Assert.Null(db.Employees.Find(id));
                    Assert.False(db.EmployeeExperiences.Any(x => x.EmployeeId == id));
                }
                Assert.Equal("", Field<TextBox>(form, "tbId").Text);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void Jobs_departments_and_deductions_added_from_their_screens_reach_the_employee_combo_boxes()
        {
            FRM_Employee form = Open();
            try
            {
                string job = SignedIn.Unique("مراجع"), department = SignedIn.Unique("المراجعة"), deduction = SignedIn.Unique("ضرائب");
                // Each tuple gives a screen, its second field, a value for that field and a unique
                // name. Each screen saves once, then the same name saved again must yield one
                // message containing the duplicate text.
                foreach (var (screen, second, value, name) in new (Form, string, string, string)[]
                {
                    (FRM_Jobs.getJobs, "tbDescription", "مراجعة الحسابات", job),
                    (FRM_Department.getDepartments, "tbNumber", "20", department),
                    (FRM_Deductions.getFrmDeductions, "tbAmount", "75", deduction),
                })
                {
                    Set(screen, "tbName", name);
                    Field<TextBox>(screen, second).Text = value;
                    Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Run(() => Handle(screen, "btnSave_Click")));
                    Handle(screen, "btnNew_Click");
                    Set(screen, "tbName", name);
                    Field<TextBox>(screen, second).Text = value;
                    Assert.Single(Run(() => Handle(screen, "btnSave_Click")), t => t.Contains("موجود مسبقا"));
                    screen.Close();
                }

                // The refresh handlers reload the three combo boxes, which must now list the new
                // names; Displays reads their item texts.
                Handle(form, "btnRefreshJob_Click");
                Handle(form, "btnRefreshDepartment_Click");
                Handle(form, "btnRefreshDeduction_Click");
                Assert.Contains(job, Displays(Field<ComboBox>(form, "cbJob")));
                Assert.Contains(department, Displays(Field<ComboBox>(form, "cbDepartment")));
                Assert.Contains(deduction, Displays(Field<ComboBox>(form, "cbDeduction")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.Equal(75, db.Deductions.Single(x => x.Name == deduction).Amount);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void A_department_or_an_event_deleted_elsewhere_is_reported_not_saved()
        {
            string name = SignedIn.Unique("قسم");
            int id = new DepartmentController().add(name, "3", true);
            FRM_Department screen = FRM_Department.getDepartments;
            try
            {
                DataGridView grid = Field<DataGridView>(screen, "dgvDepartments");
                // The row is found by the name in its second cell and double-clicked to load it.
                // Deleting it underneath the screen must make the save show the retry message.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == name).Cells[1];
                Handle(screen, "dgvDepartments_DoubleClick");
                new DepartmentController().Delete(id);
                Assert.Equal(new[] { "عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى ." }, Run(() => Handle(screen, "btnSave_Click")));
            }
            finally
            {
                screen.Close();
            }
            // The event controller is checked the same way: Update on a deleted event id returns
            // 0.
            EventController events = new EventController();
            int eventId = (int)events.add(1, "موظف", 1, "سامى", "اجازة", DateTime.Today, "");
            new EventController().Delete(eventId);
            Assert.Equal(0L, events.Update(eventId, 1, "موظف", 1, "سامى", "اجازة", DateTime.Today, ""));
        }

        [Fact]
        public void A_deduction_given_to_an_employee_cannot_be_deleted_from_its_screen()
        {
            int jobId = JobAndDepartment(out int departmentId);
            string deductionName = SignedIn.Unique("سلفة");
            new DeductionController().add(SignedIn.Unique("بدل"), 10, true); // the deduction's id then differs from its row's on the employee
            int deductionId = new DeductionController().add(deductionName, 50, true);
            FRM_Employee form = Open();
            try
            {
                Fill(form, SignedIn.Unique("كريم"), jobId, departmentId);
                Handle(form, "btnRefreshDeduction_Click");
                Set(form, "cbDeduction", deductionId);
                Handle(form, "btnAddEmployeeDeduction_Click");
                // A deduction already in the employee's grid is refused the second time. The same
                // refusal comes again after saving and reloading the employee.
                Assert.Equal(new[] { "هذا الاستقطاع اضيف مسبقا للموظف!" }, Run(() => Handle(form, "btnAddEmployeeDeduction_Click")));
                Run(() => Handle(form, "btnSave_ItemClick"));
                form.refreshFields(new EmployeeController().getEmployeeIndex(int.Parse(Field<TextBox>(form, "tbId").Text)));
                Assert.Equal(new[] { "هذا الاستقطاع اضيف مسبقا للموظف!" }, Run(() => Handle(form, "btnAddEmployeeDeduction_Click")));

                // On the deductions screen the row loads with its amount of 50. Delete ends with
                // the in-use message, and the deduction row stays in the database.
                FRM_Deductions screen = FRM_Deductions.getFrmDeductions;
                DataGridView grid = Field<DataGridView>(screen, "dgvDeductions");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == deductionName).Cells[1];
                Handle(screen, "dgvDeductions_DoubleClick");
                Assert.Equal("50", Field<TextBox>(screen, "tbAmount").Text);
                List<string> texts = Run(() => Handle(screen, "btnDelete_Click"));
                Assert.Equal("لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .", texts.Last());
                screen.Close();
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.NotNull(db.Deductions.Find(deductionId));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>
        /// Item texts of a combo box filled with ComboBoxItem&lt;int&gt; entries; the cast fails if
        /// an item is of another type.
        /// </summary>
        static IEnumerable<string> Displays(ComboBox box) => box.Items.Cast<Z.Core.Models.ComboBoxItem<int>>().Select(x => x.Display);
    }
}
