/*
 * Backs the employee form: it checks the inputs, turns them into an Employee record to add or
 * update, and loads a stored record back into the controls. Save first runs Validate_Fields, then
 * builds the Employee with its skill, experience and deduction rows from the three grids, checks
 * the name for duplicates, and persists it. After saving it rebinds the employee grid and moves
 * Position to the saved record. refreshFields does the reverse for the record at a given index of
 * Employee.Employees. New_Fields resets every control so a new record can be entered.
 */
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Z.Data.Model;
using Z.Core;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Employee : XtraForm
    {
        //=====================================
        string Validate_Fields()
        {
            // Collects one Arabic message per failed rule, each ending in a newline, so the user
            // sees all problems at once. An empty result means the form passed; Save relies on
            // exactly that.
            string m_message = "";
            //============
            if (string.IsNullOrEmpty(tbName.Text.Trim()))
                m_message += "اسم الموظف لا يجب أن يكون فارغا !" + Environment.NewLine;

            // These are DateEdit controls, so the check is on their displayed text, which is empty
            // when EditValue is null.
            if (string.IsNullOrEmpty(dtpBirthDate.Text.Trim()))
                m_message += "تاريخ الميلاد لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (string.IsNullOrEmpty(dtpHiringDate.Text.Trim()))
                m_message += "تاريخ التوظيف لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (string.IsNullOrEmpty(tbEducationalQualification.Text.Trim()))
                m_message += "المؤهل الدراسى لا يجب أن يكون فارغا !" + Environment.NewLine;

            // SelectedIndex -1 means nothing is chosen; ClearFields sets this state, so every
            // combo reset by New_Fields fails here until the user picks a value.
            if (cbSocialStatus.SelectedIndex == -1)
                m_message += "الحاله الاجتماعيه لا يجب أن يكون فارغا !" + Environment.NewLine;

            // Dependants may be left blank, but any text present must parse as an int, because
            // Save calls int.Parse on it and would throw otherwise.
            if (!string.IsNullOrEmpty(tbDependants.Text) && !int.TryParse(tbDependants.Text, out _))
                m_message += "عدد المعالين يجب أن يكون رقما صحيحا !" + Environment.NewLine;

            if (cbGender.SelectedIndex == -1)
                m_message += "النوع(الجنس ) لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (cbJob.SelectedIndex == -1)
                m_message += "اختيار الوظيفه لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (cbSalaryDurationPayment.SelectedIndex == -1)
                m_message += "مدة دفع الراتب ( أسبوعى أو شهرى ) لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (cbDepartment.SelectedIndex == -1)
                m_message += "اختيار القسم لا يجب أن يكون فارغا !" + Environment.NewLine;


            // The fixed salary is required here, yet Save reads it through
            // HelperController.ToNumber rather than a strict parse.
            if (string.IsNullOrEmpty(tbFixedSalaryAmount.Text.Trim()))
                m_message += "قيمه الراتب الثابت  لا يجب أن يكون فارغا !" + Environment.NewLine;

            // The work-for-percent choice is required only while chHasPercent is ticked; with the
            // box clear, Save stores null for SalaryPercentWorkId.
            if (chHasPercent.Checked && cbPercentForWork.SelectedIndex == -1)
                m_message += " اختيار العمل مقابل النسبه لايجب انن يكون فارغا !" + Environment.NewLine;

            // The percent amount is checked whether or not chHasPercent is ticked; New_Fields puts
            // "0" in it so a new record passes this rule.
            if (string.IsNullOrEmpty(tbPercentAmount.Text.Trim()))
                m_message += " قيمه النسبه لايجب ان تكون فارغا !" + Environment.NewLine;


            if (string.IsNullOrEmpty(tbNoOfWorkDays.Text.Trim()))
                m_message += " عدد ايام العمل فى الاسبوع لا يجب أن يكون فارغا !" + Environment.NewLine;

            // The daily hours may be typed as a plain number or as a time such as "8:30"; Save
            // handles both forms.
            if (string.IsNullOrEmpty(tbNumberDailyWorkHours.Text.Trim()))
                m_message += " عدد ساعات العمل فى اليوم قم بضبط البدايه والنهايه للعمل وسيتم الضبط تلاقى لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (string.IsNullOrEmpty(tbBasicSalary.Text.Trim()))
                m_message += "الراتب الاساسى لا يجب أن يكون فارغا !" + Environment.NewLine;


            if (string.IsNullOrEmpty(tbAddress.Text.Trim()))
                m_message += "العنوان لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (string.IsNullOrEmpty(tbMail1.Text.Trim()))
                m_message += "البريد الالكترونى لا يجب أن يكون فارغا !" + Environment.NewLine;

            if (string.IsNullOrEmpty(tbMobile1.Text.Trim()))
                m_message += "الموبيل لا يجب أن يكون فارغا !" + Environment.NewLine;


            // MailAddress's constructor throws on a malformed address, so building it is used only
            // as a format check and the instance is discarded. Mail2 is tested before Mail1.
            if (!string.IsNullOrEmpty(tbMail2.Text.Trim()))
            {
                try
                {
                    MailAddress m = new MailAddress(tbMail2.Text);
                }
                catch
                {
                    // On a bad address the method returns at once with the messages gathered so
                    // far plus this one, so the vacation and sick-leave checks below are not added
                    // in that case.
                    return m_message += " أدخل الايميل بصورة صحيحة !" + Environment.NewLine;
                }
            }
            if (!string.IsNullOrEmpty(tbMail1.Text.Trim()))
            {
                try
                {
                    // Mail1 is already known to be non-empty from the check above, so only its
                    // format is tested here.
                    MailAddress m = new MailAddress(tbMail1.Text);
                }
                catch
                {
                    return m_message += " أدخل الايميل بصورة صحيحة !" + Environment.NewLine;
                }
            }


            // The three vacation fields are required only when chVacation is ticked; when it is
            // clear they are not checked, and refreshFields empties them for records without
            // holidays.
            if (chVacation.Checked)
            {
                if (string.IsNullOrEmpty(tbVacationHours.Text.Trim()))
                {
                    m_message += "عدد ساعات الاجازه لا يجب أن يكون فارغا !" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(tbVacationMonths.Text.Trim()))
                {
                    m_message += "المده بالشهور المسموح فيها بالاجازه لا يجب أن يكون فارغا !" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(tbMaxVacationHours.Text.Trim()))
                {
                    m_message += "اقصى عدد ساعات الاجازه للموظف لا يجب أن يكون فارغا !" + Environment.NewLine;
                }
            }

            // The sick-leave fields follow the same rule, applying only while chSick is ticked.
            if (chSick.Checked)
            {
                if (string.IsNullOrEmpty(tbSickVacationHour.Text.Trim()))
                {
                    m_message += "عدد ساعات الاجازه المرضى لا يجب أن يكون فارغا !" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(tbSickVacationMonths.Text.Trim()))
                {
                    m_message += "المده بالشهور المسموح فيها بالاجازه المرضى لا يجب أن يكون فارغا !" + Environment.NewLine;
                }
                if (string.IsNullOrEmpty(tbMaxSickAbsent.Text.Trim()))
                {
                    m_message += "اقصى عدد ساعات غياب  للموظف  المرضى لا يجب أن يكون فارغا !" + Environment.NewLine;
                }
            }
            // Non-empty means at least one rule failed.
            return m_message;
        }
        //=====================================
        #region New_Fields
        void New_Fields()
        {
            // Recursively resets the controls inside tabEmployee; controls of other types or
            // outside that tab are handled one by one below.
            ClearFields(tabEmployee);
            // Clearing tbId matters because Save treats an empty id as 0, which makes the next
            // save an add rather than an update.
            tbId.Text = tbName.Text = lblPosition.Text = string.Empty;
            chIsActive.Checked = true;
            // The grids are not reached by ClearFields, so their rows are removed here; otherwise
            // the previous employee's skills, experience and deductions would be saved with the
            // new record.
            dgvSkills.Rows.Clear();
            dgvExpeience.Rows.Clear();
            dgvEmployeeDeduction.Rows.Clear();
            pbPersonalPicture.Image = pbCapabilityPhoto.Image = null;
            // The handlers are called directly so that the controls depending on these check boxes
            // are brought in line with the reset states.
            chVacation_CheckedChanged(chVacation, EventArgs.Empty);
            chSick_CheckedChanged(chSick, EventArgs.Empty);
            chHasPercent_CheckedChanged(chHasPercent, EventArgs.Empty);
            // Set after the handlers run so that it is the final value; with "0" the percent
            // amount passes validation for an employee with no percent salary.
            tbPercentAmount.Text = "0";
            // Called directly so whatever the handler derives from the working-hour pickers is
            // recomputed for the cleared form.
            dtpStartWorkingHour_ValueChanged(dtpStartWorkingHour, EventArgs.Empty);
        }

        /// <summary>
        /// Walks the control tree depth first, resetting TextBox, ComboBox, DateEdit and CheckEdit
        /// controls; any other control type keeps its value but its children are still visited.
        /// </summary>
        void ClearFields(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                // Only the WinForms TextBox type matches here; other text-entry controls keep
                // their text.
                if (c is TextBox) c.Text = string.Empty;
                else if (c is ComboBox)
                {
                    ((ComboBox)c).SelectedIndex = -1;
                    ((ComboBox)c).SelectedIndex = -1; // Mono's first -1 selects the first item of a bound list
                }
                else if (c is DateEdit) ((DateEdit)c).EditValue = null;
                else if (c is CheckEdit) ((CheckEdit)c).Checked = false;
                // Recursing on every child, including the ones just reset, reaches controls nested
                // in panels, group boxes and tab pages.
                ClearFields(c);
            }
        }
        #endregion
        //=====================================
        #region Save
        string Save()
        {
            // The method reports "success" or "failed" as plain strings; every early exit leaves
            // this "failed" value in place.
            string m_result = "failed";
            // Validation runs a second time to produce the message box text; both calls read the
            // same control state and so give the same result.
            if (!string.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return m_result;
            }
            // An empty tbId gives Id 0, which marks a new record for the duplicate check and the
            // add-or-update choice below.
            Employee employee = new Employee
            {
                Id = string.IsNullOrEmpty(tbId.Text.Trim()) ? 0 : int.Parse(tbId.Text),
                IsActive = chIsActive.Checked,
                Name = tbName.Text.Trim(),
                BirthDate = dtpBirthDate.EditValue as DateTime?,
                HiringDate = dtpHiringDate.EditValue as DateTime?,
                NationalNumber = tbNationalId.Text,
                EducationalQualification = tbEducationalQualification.Text,
                SocialStateId = cbSocialStatus.SelectedValue as int?,
                Dependants = string.IsNullOrEmpty(tbDependants.Text) ? (int?)null : int.Parse(tbDependants.Text),
                GenderId = cbGender.SelectedValue as int?,
                JobId = cbJob.SelectedValue as int?,
                DepartmentId = cbDepartment.SelectedValue as int?,
                ManagerId = cbManger.SelectedValue as int?,
                CountryId = cbCountry.SelectedValue as int?,
                CityId = cbCity.SelectedValue as int?,
                Region = tbArea.Text,
                Address = tbAddress.Text,
                Mail1 = tbMail1.Text,
                Mail2 = tbMail2.Text,
                Mobile1 = tbMobile1.Text,
                Mobile2 = tbMobile2.Text,
                Telephone1 = tbTelephone1.Text,
                Telephone2 = tbTelephone2.Text,
                Twitter = tbTwitter.Text,
                Facebook = tbFaceBook.Text,
                DismissDate = dtpDismissalDate.EditValue as DateTime?,
                DismissCause = tbDismissalReason.Text,
                PersonalPicture = ImageBytes(pbPersonalPicture.Image),
                CycleId = cbSalaryDurationPayment.SelectedValue as int?,
                WorkStartTime = dtpStartWorkingHour.Value,
                WorkEndTime = dtpEndWorkingHour.Value,
                NoWorkDaysPerWeek = (int)HelperController.ToNumber(tbNoOfWorkDays.Text),
                NoWorkHoursPerDays = tbNumberDailyWorkHours.Text.Contains(":") ? TimeSpan.Parse(tbNumberDailyWorkHours.Text).TotalHours : HelperController.ToNumber(tbNumberDailyWorkHours.Text),
                IsPartner = chIsPartner.Checked,
                FixedSalary = HelperController.ToNumber(tbFixedSalaryAmount.Text),
                BasicSalary = HelperController.ToNumber(tbBasicSalary.Text),
                IsHasPercentSalary = chHasPercent.Checked,
                SalaryPercentWorkId = chHasPercent.Checked ? cbPercentForWork.SelectedValue as int? : null,
                PercentSalary = HelperController.ToNumber(tbPercentAmount.Text),
                MaxSolfa = HelperController.ToNumber(tbMaxSolfa.Text),
                IsHasInsurance = chHasInsurance.Checked,
                InsuranceAmount = HelperController.ToNumber(tbInsuranceAmount.Text),
                IsInsuranceCompanyClaimPercent = chIsHasCompanyClaim.Checked,
                InsuranceCompanyClaim = HelperController.ToNumber(tbInsuranceCompanyClaim.Text),
                IsHasSickDays = chSick.Checked,
                SickDaysCountInHours = (int)HelperController.ToNumber(tbSickVacationHour.Text),
                SickDaysMonths = (int)HelperController.ToNumber(tbSickVacationMonths.Text),
                SickDaysMaxInHours = (int)HelperController.ToNumber(tbMaxSickAbsent.Text),
                IsHasHolidays = chVacation.Checked,
                HolidaysCountInHours = (int)HelperController.ToNumber(tbVacationHours.Text),
                HolidaysMonths = (int)HelperController.ToNumber(tbVacationMonths.Text),
                HolidaysMaxInHours = (int)HelperController.ToNumber(tbMaxVacationHours.Text),
            };
            // Skill rows hold the degree's display text, not its id, so the list of degrees is
            // fetched once and each row's text is matched back to its Value. A row whose text
            // matches no Display entry makes First throw.
            var degrees = Employee.get_ComboBox_Degrees();
            // Every grid row is copied, including rows loaded by refreshFields; their ID column is
            // not read, so the record's capabilities are rebuilt from the grid.
            foreach (DataGridViewRow row in dgvSkills.Rows)
                employee.EmployeeCapabilities.Add(new EmployeeCapability
                {
                    Name = row.Cells["dgvSkillsColName"].Value?.ToString(),
                    DegreeId = degrees.First(x => x.Display == row.Cells["dgvSkillsColDegree"].Value?.ToString()).Value,
                    Date = row.Cells["dgvSkillsCollDate"].Value as DateTime?,
                    Place = row.Cells["dgvSkillsColPlace"].Value?.ToString(),
                    Note = row.Cells["dgvSkillsColNote"].Value?.ToString(),
                });
            // Experience dates come from the cells as DateTime? via "as", so a blank or non-date
            // cell becomes null rather than throwing.
            foreach (DataGridViewRow row in dgvExpeience.Rows)
                employee.EmployeeExperiences.Add(new EmployeeExperience
                {
                    CompanyName = row.Cells["dgvExperienceColPlace"].Value?.ToString(),
                    Position = row.Cells["dgvExperienceColNatural"].Value?.ToString(),
                    StartDate = row.Cells["dgvExperienceColStart"].Value as DateTime?,
                    EndDate = row.Cells["dgvExperienceColEnd"].Value as DateTime?,
                    Note = row.Cells["dgvExperienceColNote"].Value?.ToString(),
                });
            // Deduction cells are read without null checks: ColID must parse as an int and ColCost
            // must hold a value, or this loop throws.
            foreach (DataGridViewRow row in dgvEmployeeDeduction.Rows)
                employee.EmployeeDeductions.Add(new EmployeeDeduction
                {
                    DeductionId = int.Parse(row.Cells["ColID"].Value.ToString()),
                    Amount = HelperController.ToNumber(row.Cells["ColCost"].Value.ToString()),
                });

            // New records are checked by name alone; existing ones pass their id as well as the
            // name. A match stops the save before anything is written.
            if (employee.Id == 0 ? Employee.IsEmployeePresent_For_New(employee.Name) : Employee.IsEmployeePresent_For_Update(employee.Id, employee.Name))
            {
                MessageBox.Show("اسم الموظف موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return m_result;
            }
            // Id 0 routes to add and any other id to Update; the returned id must be positive for
            // the save to count as done.
            int id = employee.Id == 0 ? Employee.add(employee) : Employee.Update(employee);
            if (id > 0)
            {
                // Writing the returned id back means a second Save on the same form updates this
                // record instead of adding it again.
                tbId.Text = id.ToString();
                Bind_dgvEmployees();
                // Position must be set after the grid is rebound, because the saved record's index
                // is looked up from Employee's data after the add or update.
                Position = Employee.getEmployeeIndex(id);
                Refresh_lblPosition();
                MessageBox.Show("لقد تم الحفظ بنجاح", "حفظ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                m_result = "success";
            }
            return m_result;
        }

        /// <summary>
        /// Returns null for no picture. Otherwise it draws the image into a new Bitmap and encodes
        /// that as PNG, so the stored bytes are PNG whatever format the picture was loaded from.
        /// </summary>
        static byte[] ImageBytes(System.Drawing.Image image)
        {
            if (image == null)
                return null;
            using (MemoryStream ms = new MemoryStream())
            {
                using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(image))
                    bitmap.Save(ms, ImageFormat.Png);
                // ToArray copies the buffer before the using block disposes the stream.
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Adds one skill row from the entry controls. Both the name and a degree are required,
        /// because Save looks the degree up by its text.
        /// </summary>
        private void btnAddSkillToGrid_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbSkillsName.Text.Trim()) || cbSkillsDegree.SelectedIndex == -1)
            {
                MessageBox.Show("أدخل اسم المؤهل والتقدير اولا!", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The first cell is the ID column, left null because the skill has no database id yet.
            // The degree goes in as cbSkillsDegree.Text, which is the form Save matches against.
            dgvSkills.Rows.Add(null, tbSkillsName.Text.Trim(), cbSkillsDegree.Text, dtpSkillsDate.Value, tbSkillsPlace.Text, tbSkillsNote.Text);
            // The degree combo and the date keep their values so several similar skills can be
            // entered quickly.
            tbSkillsName.Text = tbSkillsPlace.Text = tbSkillsNote.Text = string.Empty;
        }

        /// <summary>
        /// Adds one experience row; only the employer name is required, and the dates come from
        /// EditValue so they may be null.
        /// </summary>
        private void btnAddExpreienceToGrid_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbExperiencePlace.Text.Trim()))
            {
                MessageBox.Show("أدخل جهة العمل اولا!", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // As with skills, the ID cell is null for rows added on the form.
            dgvExpeience.Rows.Add(null, tbExperiencePlace.Text.Trim(), tbExperienceNatural.Text, dtpExprienceStartDate.EditValue, dtpExprienceEndDate.EditValue, tbExprienceNote.Text);
            tbExperiencePlace.Text = tbExperienceNatural.Text = tbExprienceNote.Text = string.Empty;
        }
        #endregion
        //=====================================
        public void Refresh_lblPosition()
        {
            // Shows "0 / 0" for an empty list; otherwise a 1-based position, e.g. Position 0 with
            // 5 employees gives "1 / 5".
            lblPosition.Text = "0 / 0";
            if (Employee.Employees.Count != 0)
            {
                lblPosition.Text = (Position + 1) + " / " + Employee.Employees.Count;
            }

        }
        //=====================================
        public void refreshFields(int Index)
        {
            chIsActive.Checked = Employee.Employees[Index].IsActive;
            tbId.Text = Employee.Employees[Index].Id.ToString();
            tbName.Text = Employee.Employees[Index].Name;
            dtpBirthDate.EditValue = Employee.Employees[Index].BirthDate;
            dtpHiringDate.EditValue = Employee.Employees[Index].HiringDate;
            tbNationalId.Text = Employee.Employees[Index].NationalNumber;
            tbEducationalQualification.Text = Employee.Employees[Index].EducationalQualification;
            cbSocialStatus.SelectedValue = Employee.Employees[Index].SocialStateId;
            // A null Dependants value turns into an empty string through ToString, which
            // Validate_Fields accepts.
            tbDependants.Text = Employee.Employees[Index].Dependants.ToString();
            cbGender.SelectedValue = Employee.Employees[Index].GenderId;
            cbJob.SelectedValue = Employee.Employees[Index].JobId;
            cbDepartment.SelectedValue = Employee.Employees[Index].DepartmentId;
            // A null manager is mapped to -1 before being assigned as SelectedValue; the same is
            // done for the percent-work choice further down.
            cbManger.SelectedValue = Employee.Employees[Index].ManagerId ?? -1;
            cbCountry.SelectedValue = Employee.Employees[Index].CountryId;
            cbCity.SelectedValue = Employee.Employees[Index].CityId;
            tbArea.Text = Employee.Employees[Index].Region;
            tbAddress.Text = Employee.Employees[Index].Address;
            tbMail1.Text = Employee.Employees[Index].Mail1;
            tbMail2.Text = Employee.Employees[Index].Mail2;
            tbMobile1.Text = Employee.Employees[Index].Mobile1;
            tbMobile2.Text = Employee.Employees[Index].Mobile2;
            tbTelephone1.Text = Employee.Employees[Index].Telephone1;
            tbTelephone2.Text = Employee.Employees[Index].Telephone2;
            tbTwitter.Text = Employee.Employees[Index].Twitter;
            tbFaceBook.Text = Employee.Employees[Index].Facebook;
            dtpDismissalDate.EditValue = Employee.Employees[Index].DismissDate;
            tbDismissalReason.Text = Employee.Employees[Index].DismissCause;
            // The stored picture is null when none was saved; the box is cleared first so the
            // previous employee's photo does not remain.
            byte[] StrmPicyur = Employee.Employees[Index].PersonalPicture;
            pbPersonalPicture.Image = null;
            if (StrmPicyur != null)
            {
                // The stream is left open because Image.FromStream needs its stream for as long as
                // the image is in use.
                MemoryStream ms = new MemoryStream(StrmPicyur);
                pbPersonalPicture.Image = System.Drawing.Image.FromStream(ms);
            }
            cbSalaryDurationPayment.SelectedValue = Employee.Employees[Index].CycleId;
            dtpEndWorkingHour.Value = Employee.Employees[Index].WorkEndTime;
            dtpStartWorkingHour.Value = Employee.Employees[Index].WorkStartTime;
            tbNoOfWorkDays.Text = Employee.Employees[Index].NoWorkDaysPerWeek.ToString();
            // The hours are written back as a decimal number, e.g. 8.5, which Save reads through
            // the plain-number branch because it has no colon.
            tbNumberDailyWorkHours.Text = Employee.Employees[Index].NoWorkHoursPerDays.ToString();
            chIsPartner.Checked = Employee.Employees[Index].IsPartner;
            tbFixedSalaryAmount.Text = Employee.Employees[Index].FixedSalary.ToString();
            tbBasicSalary.Text = Employee.Employees[Index].BasicSalary.ToString();
            chHasPercent.Checked = Employee.Employees[Index].IsHasPercentSalary;
            cbPercentForWork.SelectedValue = Employee.Employees[Index].SalaryPercentWorkId ?? -1;
            tbPercentAmount.Text = Employee.Employees[Index].PercentSalary.ToString();
            tbMaxSolfa.Text = Employee.Employees[Index].MaxSolfa.ToString();
            chHasInsurance.Checked = Employee.Employees[Index].IsHasInsurance;
            tbInsuranceAmount.Text = Employee.Employees[Index].InsuranceAmount.ToString();
            chIsHasCompanyClaim.Checked = Employee.Employees[Index].IsInsuranceCompanyClaimPercent;
            tbInsuranceCompanyClaim.Text = Employee.Employees[Index].InsuranceCompanyClaim.ToString();
            //==============
            if (Employee.Employees[Index].IsHasSickDays)
            {
                chSick.Checked = true;
                tbSickVacationHour.Text = Employee.Employees[Index].SickDaysCountInHours.ToString();
                tbSickVacationMonths.Text = Employee.Employees[Index].SickDaysMonths.ToString();
                tbMaxSickAbsent.Text = Employee.Employees[Index].SickDaysMaxInHours.ToString();
            }
            else
            {
                chSick.Checked = false;
                tbSickVacationHour.Text = tbSickVacationMonths.Text = tbMaxSickAbsent.Text = String.Empty;
            }

            // The holiday fields follow the same rule as the sick-day fields above.
            if (Employee.Employees[Index].IsHasHolidays)
            {
                chVacation.Checked = true;
                tbVacationHours.Text = Employee.Employees[Index].HolidaysCountInHours.ToString();
                tbVacationMonths.Text = Employee.Employees[Index].HolidaysMonths.ToString();
                tbMaxVacationHours.Text = Employee.Employees[Index].HolidaysMaxInHours.ToString();
            }
            else
            {
                chVacation.Checked = false;
                tbVacationHours.Text = tbVacationMonths.Text = tbMaxVacationHours.Text = String.Empty;
            }
            //===============
            dgvSkills.Rows.Clear();
            // Each skill is written cell by cell into a new row. The degree cell gets Degree.Name,
            // so the Degree navigation must be loaded for every capability.
            foreach (EmployeeCapability i in Employee.Employees[Index].EmployeeCapabilities)
            {
                int n = dgvSkills.Rows.Add();
                DataGridViewTextBoxCell C_ID = (DataGridViewTextBoxCell)dgvSkills.Rows[n].Cells["dgvSkillsColID"];
                C_ID.Value = i.Id;
                DataGridViewTextBoxCell C_Name = (DataGridViewTextBoxCell)dgvSkills.Rows[n].Cells["dgvSkillsColName"];
                C_Name.Value = i.Name;
                DataGridViewTextBoxCell C_Degree = (DataGridViewTextBoxCell)dgvSkills.Rows[n].Cells["dgvSkillsColDegree"];
                C_Degree.Value = i.Degree.Name;
                DataGridViewTextBoxCell C_Date = (DataGridViewTextBoxCell)dgvSkills.Rows[n].Cells["dgvSkillsCollDate"];
                C_Date.Value = i.Date;
                DataGridViewTextBoxCell C_Place = (DataGridViewTextBoxCell)dgvSkills.Rows[n].Cells["dgvSkillsColPlace"];
                C_Place.Value = i.Place;
                DataGridViewTextBoxCell C_Note = (DataGridViewTextBoxCell)dgvSkills.Rows[n].Cells["dgvSkillsColNote"];
                C_Note.Value = i.Note;
            }

            dgvExpeience.Rows.Clear();
            // The experience rows fill the same columns that Save reads back, plus the ID column.
            foreach (EmployeeExperience i in Employee.Employees[Index].EmployeeExperiences)
            {
                int n = dgvExpeience.Rows.Add();
                DataGridViewTextBoxCell C_ID = (DataGridViewTextBoxCell)dgvExpeience.Rows[n].Cells["dgvExperienceColID"];
                C_ID.Value = i.Id;
                DataGridViewTextBoxCell C_Place = (DataGridViewTextBoxCell)dgvExpeience.Rows[n].Cells["dgvExperienceColPlace"];
                C_Place.Value = i.CompanyName;
                DataGridViewTextBoxCell C_Natural = (DataGridViewTextBoxCell)dgvExpeience.Rows[n].Cells["dgvExperienceColNatural"];
                C_Natural.Value = i.Position;
                DataGridViewTextBoxCell C_Date_From = (DataGridViewTextBoxCell)dgvExpeience.Rows[n].Cells["dgvExperienceColStart"];
                C_Date_From.Value = i.StartDate;
                DataGridViewTextBoxCell C_Date_To = (DataGridViewTextBoxCell)dgvExpeience.Rows[n].Cells["dgvExperienceColEnd"];
                C_Date_To.Value = i.EndDate;
                DataGridViewTextBoxCell C_Note = (DataGridViewTextBoxCell)dgvExpeience.Rows[n].Cells["dgvExperienceColNote"];
                C_Note.Value = i.Note;
            }
            //==============
            dgvEmployeeDeduction.Rows.Clear();
            // Deduction rows show the deduction's name next to its id and amount; Deduction must
            // be loaded on each entry for the name lookup to work.
            foreach (EmployeeDeduction i in Employee.Employees[Index].EmployeeDeductions)
            {
                int n = dgvEmployeeDeduction.Rows.Add();
                DataGridViewTextBoxCell C_IID = (DataGridViewTextBoxCell)dgvEmployeeDeduction.Rows[n].Cells["ColId"];
                C_IID.Value = i.DeductionId;
                DataGridViewTextBoxCell C_Name = (DataGridViewTextBoxCell)dgvEmployeeDeduction.Rows[n].Cells["ColName"];
                C_Name.Value = i.Deduction.Name;
                DataGridViewTextBoxCell C_Cost = (DataGridViewTextBoxCell)dgvEmployeeDeduction.Rows[n].Cells["ColCost"];
                C_Cost.Value = i.Amount;
            }
        }
        //=====================================
        void Bind_dgvEmployees()
        {
            // Rebinds the employee list grid by replacing its DataSource each time; Save calls
            // this after every successful write.
            dgvEmployees.DataSource = Employee.getAllEmployees_For_DataGridView();
        }
        //=====================================
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container along with the form and then lets the base class
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
