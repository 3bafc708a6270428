using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.View;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Xunit;
using Z.Data.Core;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    [Collection("db")]
    public class EmployeeTests
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T C<T>(object form, string name) => (T)form.GetType().GetField(name, Members).GetValue(form);

        static void Call(object form, string handler) => form.GetType().GetMethod(handler, Members).Invoke(form, new object[] { null, null });

        /// <summary>Runs the action, answering each message box it shows with its first button (OK, Yes); returns their texts.</summary>
        static List<string> Answering(Action action)
        {
            List<string> texts = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    Form box = Application.OpenForms.Cast<Form>().ToList().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox") && f.Visible && !answered.Contains(f));
                    Button button = box?.Controls.OfType<Button>().FirstOrDefault();
                    if (button == null) return;
                    answered.Add(box);
                    texts.Add(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(string))
                        .Select(f => (string)f.GetValue(box)).First(t => !string.IsNullOrEmpty(t) && t != box.Text));
                    button.PerformClick();
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>The employee screen as the ribbon button of FRM_Main opens it, its page shown to the signed-in user
        /// (role MenuEmployee); the main window, never shown so never closed, is then let go as closing it would.</summary>
        static FRM_Employee Open()
        {
            FRM_Main main = FRM_Main.getMainForm;
            WorkContext.CurrentUser.ApplyUserRoles();
            Assert.True(main.ribbonPageالموظفين.Visible);
            BarItem button = C<BarItem>(main, "btnEmployee");
            typeof(BarItem).GetMethod("RaiseItemClick", Members).Invoke(button, new object[] { main });
            typeof(FRM_Main).GetField("frm", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            main.Dispose();
            return FRM_Employee.getFRM_Employee;
        }

        /// <summary>Types the fields the screen requires.</summary>
        static void Fill(FRM_Employee form, string name, int jobId, int departmentId)
        {
            C<TextBox>(form, "tbName").Text = name;
            C<DateEdit>(form, "dtpBirthDate").EditValue = new DateTime(1990, 5, 1);
            C<DateEdit>(form, "dtpHiringDate").EditValue = new DateTime(2025, 1, 1);
            C<TextBox>(form, "tbEducationalQualification").Text = "بكالوريوس";
            C<ComboBox>(form, "cbSocialStatus").SelectedValue = 2;
            C<ComboBox>(form, "cbGender").SelectedValue = 1;
            Call(form, "btnRefreshJob_Click");
            C<ComboBox>(form, "cbJob").SelectedValue = jobId;
            Call(form, "btnRefreshDepartment_Click");
            C<ComboBox>(form, "cbDepartment").SelectedValue = departmentId;
            C<ComboBox>(form, "cbSalaryDurationPayment").SelectedValue = 2;
            C<TextBox>(form, "tbFixedSalaryAmount").Text = "6000";
            C<TextBox>(form, "tbBasicSalary").Text = "5000";
            C<TextBox>(form, "tbPercentAmount").Text = "0";
            C<TextBox>(form, "tbNoOfWorkDays").Text = "6";
            C<TabControl>(form, "tabEmployee").SelectedTab = C<TabPage>(form, "tabSalary");
            C<DateTimePicker>(form, "dtpStartWorkingHour").Value = DateTime.Today.AddHours(8);
            C<DateTimePicker>(form, "dtpEndWorkingHour").Value = DateTime.Today.AddHours(16.5);
            C<TextBox>(form, "tbAddress").Text = "الجيزة";
            C<TextBox>(form, "tbMail1").Text = "employee@example.com";
            C<TextBox>(form, "tbMobile1").Text = "01000000002";
        }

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
                C<CheckEdit>(form, "chVacation").Checked = true;
                C<TextBox>(form, "tbVacationHours").Text = "21";
                C<TextBox>(form, "tbVacationMonths").Text = "12";
                C<TextBox>(form, "tbMaxVacationHours").Text = "30";
                C<PictureBox>(form, "pbPersonalPicture").Image = new System.Drawing.Bitmap(4, 4);
                C<TextBox>(form, "tbSkillsName").Text = "محاسب قانونى";
                C<ComboBox>(form, "cbSkillsDegree").SelectedValue = 3;
                Call(form, "btnAddSkillToGrid_Click");
                C<TextBox>(form, "tbExperiencePlace").Text = "شركة النور";
                Call(form, "btnAddExpreienceToGrid_Click");
                Call(form, "btnRefreshDeduction_Click");
                C<ComboBox>(form, "cbDeduction").SelectedValue = deductionId;
                Call(form, "btnAddEmployeeDeduction_Click");

                Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Answering(() => Call(form, "btnSave_ItemClick")));

                Employee saved;
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    saved = db.Employees.Include("EmployeeCapabilities").Include("EmployeeExperiences").Include("EmployeeDeductions").Single(x => x.Name == name);
                    Assert.Equal(jobId, saved.JobId);
                    Assert.Equal(8.5, saved.NoWorkHoursPerDays);
                    Assert.True(saved.IsHasHolidays);
                    Assert.Equal(21, saved.HolidaysCountInHours);
                    Assert.NotEmpty(saved.PersonalPicture);
                    Assert.Equal(3, saved.EmployeeCapabilities.Single().DegreeId);
                    Assert.Equal("شركة النور", saved.EmployeeExperiences.Single().CompanyName);
                    Assert.Equal(150, saved.EmployeeDeductions.Single(x => x.DeductionId == deductionId).Amount);
                }
                Assert.Equal(saved.Id.ToString(), C<TextBox>(form, "tbId").Text);
                Assert.Contains(C<DataGridView>(form, "dgvEmployees").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells["Name"].Value == name);

                Call(form, "btnNew_ItemClick");
                Assert.Equal("", C<TextBox>(form, "tbName").Text);
                form.refreshFields(new EmployeeController().getEmployeeIndex(saved.Id));
                Assert.Equal(name, C<TextBox>(form, "tbName").Text);
                Assert.Equal(jobId, C<ComboBox>(form, "cbJob").SelectedValue);
                Assert.Equal("21", C<TextBox>(form, "tbVacationHours").Text);
                Assert.Equal(4, C<PictureBox>(form, "pbPersonalPicture").Image.Width);
                Assert.Equal(deductionName, C<DataGridView>(form, "dgvEmployeeDeduction").Rows.Cast<DataGridViewRow>().Single().Cells["ColName"].Value);
                Assert.Equal("محاسب قانونى", C<DataGridView>(form, "dgvSkills").Rows[0].Cells["dgvSkillsColName"].Value);

                C<TextBox>(form, "tbName").Text = name + " م";
                DataGridView deductions = C<DataGridView>(form, "dgvEmployeeDeduction");
                deductions.CurrentCell = deductions.Rows[0].Cells["ColName"];
                Call(form, "btndgvDeductionDeleteRow_Click");
                Answering(() => Call(form, "btnSave_ItemClick"));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Employee updated = db.Employees.Include("EmployeeDeductions").Include("EmployeeCapabilities").Single(x => x.Id == saved.Id);
                    Assert.Equal(name + " م", updated.Name);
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
                C<TextBox>(form, "tbMobile1").Text = "";
                C<TextBox>(form, "tbMail2").Text = "ليس بريدا";
                List<string> texts = Answering(() => Call(form, "btnSave_ItemClick"));
                Assert.Contains("الموبيل لا يجب أن يكون فارغا !", texts.Single());
                Assert.Contains("أدخل الايميل بصورة صحيحة !", texts.Single());

                C<TextBox>(form, "tbMobile1").Text = "01000000003";
                C<TextBox>(form, "tbMail2").Text = "";
                Answering(() => Call(form, "btnSave_ItemClick"));
                Call(form, "btnNew_ItemClick");
                Fill(form, name, jobId, departmentId);
                Assert.Equal(new[] { "اسم الموظف موجود مسبقا .. لا يمكن تكرار البيانات" }, Answering(() => Call(form, "btnSave_ItemClick")));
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
                C<TextBox>(form, "tbExperiencePlace").Text = "شركة الأمل";
                Call(form, "btnAddExpreienceToGrid_Click");
                Answering(() => Call(form, "btnSave_ItemClick"));
                int id = int.Parse(C<TextBox>(form, "tbId").Text);

                C<TextBox>(form, "tbFilter").Text = name;
                Call(form, "tbFilter_KeyUp");
                DataGridView list = C<DataGridView>(form, "dgvEmployees");
                Assert.Equal(name, list.Rows.Cast<DataGridViewRow>().Single().Cells["Name"].Value);
                Call(form, "btnNew_ItemClick");
                list.CurrentCell = list.Rows[0].Cells["Name"];
                Call(form, "dgvEmployees_DoubleClick");
                Assert.Equal(id.ToString(), C<TextBox>(form, "tbId").Text);

                int count = new EmployeeController().Employees.Count;
                Call(form, "btnLast_Click");
                Assert.Equal(count + " / " + count, C<Label>(form, "lblPosition").Text);
                Call(form, "btnFirst_Click");
                Assert.Equal("1 / " + count, C<Label>(form, "lblPosition").Text);

                form.refreshFields(new EmployeeController().getEmployeeIndex(id));
                Assert.Equal(new[] { "هل تريد حذف الموظف بالفعل ؟", "تمت عملية الحذف بنجاح ." }, Answering(() => Call(form, "btnDelete_ItemClick")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                {
                    Assert.Null(db.Employees.Find(id));
                    Assert.False(db.EmployeeExperiences.Any(x => x.EmployeeId == id));
                }
                Assert.Equal("", C<TextBox>(form, "tbId").Text);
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
                foreach (var (screen, second, value, name) in new (Form, string, string, string)[]
                {
                    (FRM_Jobs.getJobs, "tbDescription", "مراجعة الحسابات", job),
                    (FRM_Department.getDepartments, "tbNumber", "20", department),
                    (FRM_Deductions.getFrmDeductions, "tbAmount", "75", deduction),
                })
                {
                    C<TextBox>(screen, "tbName").Text = name;
                    C<TextBox>(screen, second).Text = value;
                    Assert.Equal(new[] { "لقد تم الحفظ بنجاح" }, Answering(() => Call(screen, "btnSave_Click")));
                    Call(screen, "btnNew_Click");
                    C<TextBox>(screen, "tbName").Text = name;
                    C<TextBox>(screen, second).Text = value;
                    Assert.Single(Answering(() => Call(screen, "btnSave_Click")), t => t.Contains("موجود مسبقا"));
                    screen.Close();
                }

                Call(form, "btnRefreshJob_Click");
                Call(form, "btnRefreshDepartment_Click");
                Call(form, "btnRefreshDeduction_Click");
                Assert.Contains(job, Displays(C<ComboBox>(form, "cbJob")));
                Assert.Contains(department, Displays(C<ComboBox>(form, "cbDepartment")));
                Assert.Contains(deduction, Displays(C<ComboBox>(form, "cbDeduction")));
                using (var db = new AdvancedJALDELIX_WinFormsEntities())
                    Assert.Equal(75, db.Deductions.Single(x => x.Name == deduction).Amount);
            }
            finally
            {
                form.Close();
            }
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
                Call(form, "btnRefreshDeduction_Click");
                C<ComboBox>(form, "cbDeduction").SelectedValue = deductionId;
                Call(form, "btnAddEmployeeDeduction_Click");
                Assert.Equal(new[] { "هذا الاستقطاع اضيف مسبقا للموظف!" }, Answering(() => Call(form, "btnAddEmployeeDeduction_Click")));
                Answering(() => Call(form, "btnSave_ItemClick"));
                form.refreshFields(new EmployeeController().getEmployeeIndex(int.Parse(C<TextBox>(form, "tbId").Text)));
                Assert.Equal(new[] { "هذا الاستقطاع اضيف مسبقا للموظف!" }, Answering(() => Call(form, "btnAddEmployeeDeduction_Click")));

                FRM_Deductions screen = FRM_Deductions.getFrmDeductions;
                DataGridView grid = C<DataGridView>(screen, "dgvDeductions");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == deductionName).Cells[1];
                Call(screen, "dgvDeductions_DoubleClick");
                Assert.Equal("50", C<TextBox>(screen, "tbAmount").Text);
                List<string> texts = Answering(() => Call(screen, "btnDelete_Click"));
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

        static IEnumerable<string> Displays(ComboBox box) => box.Items.Cast<Z.Core.Models.ComboBoxItem<int>>().Select(x => x.Display);
    }
}
