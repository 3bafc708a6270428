/*
 * Backs an employee data-entry window. The constructor fills each lookup combo box and the
 * employee grid from controller calls, and toolbar, navigation and grid handlers then load, save,
 * delete and filter employee records. One shared instance is handed out through the static
 * getFRM_Employee property, and closing that form clears the field so the next access builds a new
 * form. Navigation keeps a zero-based Position into Employee.Employees; each navigator passes it
 * to refreshFields and then calls Refresh_lblPosition. The deduction tab keeps its own grid of
 * chosen deductions, added one at a time from cbDeduction and checked for duplicates.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Core;
using Advanced_JALDELIX.Controller;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Employee : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Shared instance behind getFRM_Employee. It is null until the property or the constructor
        /// sets it, and frmemployee_FormClosed sets it back to null.
        /// </summary>
        static FRM_Employee frmemployee;
        public static FRM_Employee getFRM_Employee
        {
            // Builds the form lazily on first access and afterwards returns the same object.
            // Callers such as other forms can therefore call ShowDialog on it repeatedly without
            // creating a second window.
            get
            {
                if (frmemployee == null)
                {
                    // The constructor has already stored this instance in frmemployee, because the
                    // field was null. This assignment stores the same object again.
                    frmemployee = new FRM_Employee();
                    // The close handler is attached only on this path. A form built with new
                    // elsewhere is registered by the constructor but gets no handler from here.
                    frmemployee.FormClosed += new FormClosedEventHandler(frmemployee_FormClosed);
                }
                return frmemployee;

            }

        }


        /// <summary>
        /// Resets the shared field once the form closes, so the next getFRM_Employee call
        /// constructs a new form instead of returning the closed one.
        /// </summary>
        private static void frmemployee_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmemployee = null;
        }

        /// <summary>
        /// Controller that supplies the lookup lists and grid data, performs Delete, and exposes
        /// the Employees list that Position indexes into.
        /// </summary>
        EmployeeController Employee = new EmployeeController();
        /// <summary>
        /// Zero-based index into Employee.Employees of the record shown in the fields. The
        /// navigation handlers keep it within 0..Count-1.
        /// </summary>
        int Position = 0;

        public FRM_Employee()
        {
            InitializeComponent();

            // Registers an instance created directly with new, so that getFRM_Employee returns it
            // instead of building another one.
            if (frmemployee == null)
            {
                frmemployee = this;
            }
            #region Programming feature

            #region Combo Box
            // Each combo box follows the same order. ValueMember and DisplayMember are set before
            // DataSource so the binding uses the Value and Display properties. SelectedIndex -1
            // then clears the first item that binding selects automatically. Finally Text writes a
            // prompt into the box while no item is selected.
            cbGender.ValueMember = "Value";
            cbGender.DisplayMember = "Display";
            cbGender.DataSource = Employee.get_ComboBox_EmployeeGender();
            cbGender.SelectedIndex = -1;
            cbGender.Text = "اختر النوع ...";

            cbSocialStatus.ValueMember = "Value";
            cbSocialStatus.DisplayMember = "Display";
            cbSocialStatus.DataSource = Employee.get_ComboBox_EmployeeStatus();
            cbSocialStatus.SelectedIndex = -1;
            cbSocialStatus.Text = "اختر الحاله الاجتماعيه  ...";

            cbSalaryDurationPayment.ValueMember = "Value";
            cbSalaryDurationPayment.DisplayMember = "Display";
            cbSalaryDurationPayment.DataSource = Employee.get_ComboBox_EmployeecbPaymentSalaryTime();
            cbSalaryDurationPayment.SelectedIndex = -1;
            cbSalaryDurationPayment.Text = "اختر المده  ...";

            // The grid shows every employee. The ID column is hidden but stays in the grid,
            // because dgvEmployees_DoubleClick reads it to find the record.
            dgvEmployees.DataSource = Employee.getAllEmployees_For_DataGridView();
            dgvEmployees.Columns["ID"].Visible = false;

            cbManger.ValueMember = "Value";
            cbManger.DisplayMember = "Display";
            cbManger.DataSource = Employee.get_ComboBox_Employees();
            cbManger.SelectedIndex = -1;
            cbManger.Text = "اسم المدير ...";

            cbJob.ValueMember = "Value";
            cbJob.DisplayMember = "Display";
            // Jobs, departments and deductions come from their own controller objects, each
            // created just for this call. The other lists come from the form's Employee
            // controller.
            cbJob.DataSource = new CLS_Job().get_ComboBox_Jobs();
            cbJob.SelectedIndex = -1;
            cbJob.Text = "اسم الوظيفه ...";

            cbDepartment.ValueMember = "Value";
            cbDepartment.DisplayMember = "Display";
            cbDepartment.DataSource = new DepartmentController().get_ComboBox_Departments();
            cbDepartment.SelectedIndex = -1;
            cbDepartment.Text = "اسم القسم ...";

            cbDeduction.ValueMember = "Value";
            cbDeduction.DisplayMember = "Display";
            cbDeduction.DataSource = new DeductionController().get_ComboBox_Deductions();
            cbDeduction.SelectedIndex = -1;
            cbDeduction.Text = "اسم الاستقطاع ...";

            cbPercentForWork.ValueMember = "Value";
            cbPercentForWork.DisplayMember = "Display";
            cbPercentForWork.DataSource = Employee.get_ComboBox_EmployeePercentForWork();
            cbPercentForWork.SelectedIndex = -1;
            cbPercentForWork.Text = "اختر نوع العمل مقابل النسبه ... ...";

            cbSkillsDegree.ValueMember = "Value";
            cbSkillsDegree.DisplayMember = "Display";
            // Unlike the other combo boxes, cbSkillsDegree gets no prompt text after its selection
            // is cleared.
            cbSkillsDegree.DataSource = Employee.get_ComboBox_Degrees();
            cbSkillsDegree.SelectedIndex = -1;

            #endregion

            #endregion

        }

        /// <summary>
        /// Checking the box enables the vacation group's controls and unchecking disables them.
        /// </summary>
        private void chVacation_CheckedChanged(object sender, EventArgs e)
        {
            if (chVacation.Checked)
                gbVacation.Controls.Enable();
            else
                gbVacation.Controls.Disable();

           // The chained assignment empties all three vacation fields on every toggle, so values
           // typed before a disable do not reappear when the group is enabled again.
           tbMaxVacationHours.Text = tbVacationHours.Text = tbVacationMonths.Text = string.Empty;
        }

        /// <summary>
        /// Works like chVacation_CheckedChanged, but for the sick-leave group and its three fields.
        /// </summary>
        private void chSick_CheckedChanged(object sender, EventArgs e)
        {
            if (chSick.Checked)
                gbSick.Controls.Enable();
            else
                gbSick.Controls.Disable();

            tbMaxSickAbsent.Text = tbSickVacationHour.Text = tbSickVacationMonths.Text = string.Empty;
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void btnNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            New_Fields();
        }

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows the wait cursor while Save runs and restores the default cursor once it
            // returns.
            this.Cursor = Cursors.WaitCursor;
            Save();
            this.Cursor = Cursors.Default;
        }


        private void btnSaveAndNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save reports its outcome as a string. The fields are reset only when it returns
            // exactly "success", so anything else leaves the entered data in place for correction.
            string state = Save();
            if (state == "success")
            {
                New_Fields();
            }
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts only when tbId holds text, meaning a record has been loaded. The text must
            // parse as an int for the Delete call below.
            if (!string.IsNullOrEmpty(tbId.Text))
            {
                DialogResult dialogResult = MessageBox.Show("هل تريد حذف الموظف بالفعل ؟", "تأكيد عمليه الحذف!", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dialogResult == DialogResult.Yes)
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Delete answers with a status string. "Success" and "Failed" get fixed
                    // messages, and any other text is shown to the user as the error message
                    // itself.
                    string state = Employee.Delete(int.Parse(tbId.Text));
                    switch (state)
                    {
                        case "Success":
                            MessageBox.Show("تمت عملية الحذف بنجاح .", "حذف", MessageBoxButtons.OK);
                            // After a successful delete, the grid is rebound so the removed row
                            // disappears, and the fields are reset to a blank record.
                            Bind_dgvEmployees(); New_Fields();
                            break;
                        case "Failed":
                            MessageBox.Show("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "حذف ... خطأ!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        default:
                            MessageBox.Show(state, "حذف ... خطأ!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                    }
                    this.Cursor = Cursors.Default;

                }
            }
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            // Every navigator does nothing to Position when the list is empty, so refreshFields is
            // never called with an index into an empty list.
            if (Employee.Employees.Count > 0)
            {
                Position = 0;
                refreshFields(Position);
                Refresh_lblPosition();
            }


        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            if (Employee.Employees.Count > 0)
            {
                // Stops at the first record. Pressing Previous at index 0 reloads the same record
                // instead of going to -1.
                if (Position != 0)
                {
                    Position--;
                }
                refreshFields(Position);
                Refresh_lblPosition();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (Employee.Employees.Count > 0)
            {
                // Stops at the last record. With Count 5 and Position 4, Position stays 4 and
                // record 4 is reloaded.
                if (Position != Employee.Employees.Count - 1)
                {
                    Position++;
                }
                refreshFields(Position);
            }
            // Runs even when the list is empty, so the position label is refreshed in that case
            // too.
            Refresh_lblPosition();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            if (Employee.Employees.Count > 0)
            {
                // Jumps to the last index. For example, with Count 5 this sets Position to 4.
                Position = Employee.Employees.Count - 1;
                refreshFields(Position);
                Refresh_lblPosition();
            }


        }

        private void dgvEmployees_DoubleClick(object sender, EventArgs e)
        {
            // A double-click with no current row, for example on an empty grid, is ignored.
            if (dgvEmployees.CurrentRow == null)
                return;
            // Converts the hidden ID cell into a list index through getEmployeeIndex, not the grid
            // row index. This keeps navigation correct when the grid is filtered or sorted by name
            // and its order differs from Employee.Employees.
            Position = Employee.getEmployeeIndex(int.Parse(dgvEmployees.CurrentRow.Cells["ID"].Value.ToString()));
            refreshFields(Position);
            Refresh_lblPosition();
        }

        private void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key release fetches the full employee list again. It keeps the rows whose Name
            // contains the trimmed filter text (String.Contains is ordinal and case-sensitive),
            // sorts them by Name and binds the result as a List. An empty filter matches every
            // row.
            dgvEmployees.DataSource = Employee.getAllEmployees_For_DataGridView().Where(x => x.Name.Contains(tbFilter.Text.Trim())).OrderBy(x => x.Name).ToList();
        }

        private void btnRefreshJob_Click(object sender, EventArgs e)
        {
            // Reloads the job list, for example after jobs are added through FRM_Jobs. The
            // selection is then cleared and the prompt text restored.
            cbJob.DataSource = new CLS_Job().get_ComboBox_Jobs();
            cbJob.SelectedIndex = -1;
            cbJob.Text = "اسم الوظيفه ...";

        }

        private void btnRefreshManger_Click(object sender, EventArgs e)
        {
            // Reloads the manager list from the employee controller, so employees saved since the
            // form opened appear in it.
            cbManger.DataSource = Employee.get_ComboBox_Employees();
            cbManger.SelectedIndex = -1;
            cbManger.Text = "اسم المدير ...";
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clearing tbFilter alone does not reset the grid, because the filter runs only on
            // KeyUp. The unfiltered, unsorted list is therefore bound again here.
            tbFilter.Text = "";
            dgvEmployees.DataSource = Employee.getAllEmployees_For_DataGridView();
        }

        private void tb_Int_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Integer-only text boxes share this handler. The check is delegated to
            // HelperController, which receives the key event args.
            HelperController.OnKeyPress_Validate_Int(e);
        }

        private void tb_Decimal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal text boxes share this handler. HelperController also receives the sender,
            // since a decimal check can depend on the box's current text.
            HelperController.OnKeyPress_Validate_Decimal(sender, e);
        }

        private void btnUploadCapabilityPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            // The dialog lists only jpg, png, gif and bmp files.
            open.Filter = "ملفات الصور | *.jpg; *.png; *.gif; *.bmp";

            if (open.ShowDialog() == DialogResult.OK)
            {
                // The previous image is kept so that it can be disposed after the new one is
                // shown, and not before.
                Image old = pbCapabilityPhoto.Image;
                // Image.FromFile keeps the source file locked for as long as that image exists.
                // Copying it into a new Bitmap and disposing the loaded image lets the file be
                // released while the copy stays on screen.
                using (Image image = Image.FromFile(open.FileName))
                    pbCapabilityPhoto.Image = new Bitmap(image);
                // The old image is disposed only after the PictureBox holds the new one, so the
                // control never points at a disposed image. The null check covers the case where
                // no picture was set yet.
                old?.Dispose();
            }
        }

        private void btnUploadEmployeePhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "ملفات الصور | *.jpg; *.png; *.gif; *.bmp";

            if (open.ShowDialog() == DialogResult.OK)
            {
                // Same steps as the capability photo upload, but applied to the personal picture
                // box.
                Image old = pbPersonalPicture.Image;
                using (Image image = Image.FromFile(open.FileName))
                    pbPersonalPicture.Image = new Bitmap(image);
                old?.Dispose();
            }

        }

        private void btnAddJob_Click(object sender, EventArgs e)
        {
            // Opens the shared jobs form modally. Jobs added there appear in cbJob only after
            // btnRefreshJob is pressed.
            FRM_Jobs.getJobs.ShowDialog();
        }

        private void btnAddDepartment_Click(object sender, EventArgs e)
        {
            // Opens the shared departments form modally. btnRefreshDepartment reloads cbDepartment
            // afterwards.
            FRM_Department.getDepartments.ShowDialog();
        }

        private void btnRefreshDepartment_Click(object sender, EventArgs e)
        {
            // Reloads departments from a new DepartmentController, clears the selection and
            // restores the prompt text.
            cbDepartment.DataSource = new DepartmentController().get_ComboBox_Departments();
            cbDepartment.SelectedIndex = -1;
            cbDepartment.Text = "اسم القسم ...";

        }

        private void dtpStartWorkingHour_ValueChanged(object sender, EventArgs e)
        {
            // Writes End minus Start as a TimeSpan string, or "0" if either picker's text is
            // empty. For example, 09:00 to 17:00 on the same date gives "08:00:00". The Value
            // properties include the date part, so different dates add whole days, and an end
            // before the start gives a negative value.
            tbNumberDailyWorkHours.Text = (!string.IsNullOrEmpty(dtpStartWorkingHour.Text) && !string.IsNullOrEmpty(dtpEndWorkingHour.Text)) ? dtpEndWorkingHour.Value.Subtract(dtpStartWorkingHour.Value).ToString() : "0";
        }

        private void chHasPercent_CheckedChanged(object sender, EventArgs e)
        {
            if (chHasPercent.Checked)
            {
                // The percentage type and the percentage amount are enabled and disabled together
                // with chHasPercent. Their contents are left unchanged.
                cbPercentForWork.Enabled = tbPercentAmount.Enabled = true;
            }
            else
            {
                cbPercentForWork.Enabled = tbPercentAmount.Enabled = false;
            }
        }

        private void btnAddDeduction_Click(object sender, EventArgs e)
        {
            // Opens the shared deductions form modally. btnRefreshDeduction reloads cbDeduction
            // afterwards.
            FRM_Deductions.getFrmDeductions.ShowDialog();
        }

        private void btnRefreshDeduction_Click(object sender, EventArgs e)
        {
            // Reloads deductions from a new DeductionController, clears the selection and restores
            // the prompt text.
            cbDeduction.DataSource = new DeductionController().get_ComboBox_Deductions();
            cbDeduction.SelectedIndex = -1;
            cbDeduction.Text = "اسم الاستقطاع ...";
        }

  

        private void btnAddEmployeeDeduction_Click(object sender, EventArgs e)
        {
            // A deduction must be selected first. Index -1 is the cleared state set in the
            // constructor and by the refresh buttons.
            if (cbDeduction.SelectedIndex != -1)
            {
                // Prevents adding the same deduction twice, based on its ID, before a row is
                // added.
                if (!isExistIndgvEmployeeDeduction())
                {
                    // Rows.Add returns the index of the new empty row. That row is then filled
                    // with the deduction's name, amount and ID, read by ID from the selected
                    // value.
                    int rowIndex = dgvEmployeeDeduction.Rows.Add();
                    Z.Data.Model.Deduction deduction = new DeductionController().getDeductionById(int.Parse(cbDeduction.SelectedValue.ToString()));
                    ((DataGridViewTextBoxCell)dgvEmployeeDeduction.Rows[rowIndex].Cells["ColName"]).Value = deduction.Name;
                    ((DataGridViewTextBoxCell)dgvEmployeeDeduction.Rows[rowIndex].Cells["ColCost"]).Value = deduction.Amount;
                    ((DataGridViewTextBoxCell)dgvEmployeeDeduction.Rows[rowIndex].Cells["ColID"]).Value = deduction.Id;
                }
                else
                {
                    MessageBox.Show("هذا الاستقطاع اضيف مسبقا للموظف!", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
                MessageBox.Show(" اختر الاستقطاع المراد اضافته اولا!", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        private void btndgvDeductionDeleteRow_Click(object sender, EventArgs e)
        {
            // Removes the highlighted deduction row, or does nothing when there is no current row.
            if (dgvEmployeeDeduction.CurrentRow != null)
                dgvEmployeeDeduction.Rows.Remove(dgvEmployeeDeduction.CurrentRow);

        }

        private void btnRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Rebinds the employee grid from the data source while the wait cursor is shown.
            Bind_dgvEmployees();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Scans the deduction grid row by row and compares each row's ID cell text with the
        /// selected value's text. It returns true at the first match and false when no row matches,
        /// including when the grid is empty.
        /// </summary>
        private bool isExistIndgvEmployeeDeduction()
        {
            bool result = false;

            foreach (DataGridViewRow item in dgvEmployeeDeduction.Rows)
            {
                if (item.Cells["ColId"].Value.ToString() == cbDeduction.SelectedValue.ToString())
                {
                    result = true;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The fields below are the form's components and controls that the handlers above read and
        /// write. The components field is the container for its non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarLargeButtonItem btnClose;
        private DevExpress.XtraBars.BarLargeButtonItem btnSave;
        private DevExpress.XtraBars.BarLargeButtonItem btnNew;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelete;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbName;
        /// <summary>
        /// Holds the loaded employee's ID. btnDelete_ItemClick treats empty text as no record
        /// loaded.
        /// </summary>
        private System.Windows.Forms.TextBox tbId;
        private DevExpress.XtraBars.BarLargeButtonItem btnSaveAndNew;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private System.Windows.Forms.TextBox tbFilter;
        private System.Windows.Forms.DataGridView dgvEmployees;
        private System.Windows.Forms.Label lblPosition;
        private DevExpress.XtraEditors.SimpleButton btnLast;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.CheckEdit chIsActive;
        private DevExpress.XtraEditors.SimpleButton btnPrevious;
        private DevExpress.XtraEditors.SimpleButton btnFirst;
        private System.Windows.Forms.TabControl tabEmployee;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbDependants;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbEducationalQualification;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbNationalId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TabPage tabSalary;
        private System.Windows.Forms.TabPage tabVacationSick;
        private System.Windows.Forms.TabPage tabSkills;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem btnVendorContact;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem btnVendorsCreditList;
        private DevExpress.XtraBars.BarButtonItem btnVendorStatementOfAccount;
        private DevExpress.XtraBars.BarButtonItem btnVendorStatementOfPayment;
        private DevExpress.XtraBars.BarButtonItem btnVendorStatementOfTransaction;
        private DevExpress.XtraBars.BarButtonItem btnVendorsProductsQuntity;
        private System.Windows.Forms.TabPage tabExperience;
        private System.Windows.Forms.ComboBox cbGender;
        private System.Windows.Forms.ComboBox cbSocialStatus;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cbManger;
        private System.Windows.Forms.ComboBox cbDepartment;
        private System.Windows.Forms.ComboBox cbJob;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbFaceBook;
        private System.Windows.Forms.TextBox tbTwitter;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tbTelephone1;
        private System.Windows.Forms.TextBox tbTelephone2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbMail2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbMobile1;
        private System.Windows.Forms.TextBox tbMail1;
        private System.Windows.Forms.TextBox tbMobile2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbArea;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbDismissalReason;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.ComboBox cbSalaryDurationPayment;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbNumberDailyWorkHours;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// Group boxes whose controls are enabled and disabled as a whole by chVacation and chSick.
        /// </summary>
        private System.Windows.Forms.GroupBox gbVacation;
        private System.Windows.Forms.TextBox tbVacationMonths;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox tbVacationHours;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.GroupBox gbSick;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tbMaxVacationHours;
        private System.Windows.Forms.TextBox tbSickVacationHour;
        private System.Windows.Forms.TextBox tbMaxSickAbsent;
        private System.Windows.Forms.TextBox tbSickVacationMonths;
        private System.Windows.Forms.GroupBox gbSkills;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox tbSkillsNote;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox tbSkillsPlace;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tbSkillsName;
        private System.Windows.Forms.Label label63;
        private DevExpress.XtraEditors.SimpleButton btnUploadCapabilityPhoto;
        private System.Windows.Forms.PictureBox pbCapabilityPhoto;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TabPage tabDeduction;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label62;
        /// <summary>
        /// Grid of deductions chosen for the employee, with the columns ColID, ColName and ColCost.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvEmployeeDeduction;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.SimpleButton btnAddDeductionToGrid;
        private System.Windows.Forms.ComboBox cbDeduction;
        private DevExpress.XtraEditors.SimpleButton btnAddDeduction;
        private DevExpress.XtraEditors.SimpleButton btnRefreshDeduction;
        private DevExpress.XtraEditors.SimpleButton btnRefreshJob;
        private DevExpress.XtraEditors.SimpleButton btnRefreshManger;
        private DevExpress.XtraEditors.SimpleButton btnAddDepartment;
        private DevExpress.XtraEditors.SimpleButton btnRefreshDepartment;
        private DevExpress.XtraEditors.SimpleButton btnAddJob;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.PictureBox pbPersonalPicture;
        private DevExpress.XtraEditors.SimpleButton btnUploadEmployeePhoto;
        private DevExpress.XtraEditors.SimpleButton btndgvDeductionDeleteRow;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.DateEdit dtpHiringDate;
        private DevExpress.XtraEditors.DateEdit dtpBirthDate;
        private DevExpress.XtraEditors.DateEdit dtpDismissalDate;
        private DevExpress.XtraEditors.CheckEdit chVacation;
        private DevExpress.XtraEditors.CheckEdit chSick;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label77;
        private DevExpress.XtraBars.BarLargeButtonItem btnRefresh;
        /// <summary>
        /// The difference between these two pickers is written into tbNumberDailyWorkHours.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpEndWorkingHour;
        private System.Windows.Forms.DateTimePicker dtpStartWorkingHour;
        private System.Windows.Forms.DateTimePicker dtpSkillsDate;
        private System.Windows.Forms.ComboBox cbSkillsDegree;
        private DevExpress.XtraEditors.SimpleButton btnAddSkillToGrid;
        private System.Windows.Forms.DataGridView dgvSkills;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSkillsColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSkillsColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSkillsColDegree;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSkillsCollDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSkillsColPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSkillsColNote;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox gbExperienceExplaination;
        private System.Windows.Forms.GroupBox gbExperience;
        private DevExpress.XtraEditors.DateEdit dtpExprienceEndDate;
        private DevExpress.XtraEditors.DateEdit dtpExprienceStartDate;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbExprienceNote;
        private System.Windows.Forms.TextBox tbExperienceNatural;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbExperiencePlace;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraEditors.SimpleButton btnAddExpreienceToGrid;
        private System.Windows.Forms.DataGridView dgvExpeience;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExperienceColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExperienceColPlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExperienceColNatural;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExperienceColStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExperienceColEnd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExperienceColNote;
        private System.Windows.Forms.GroupBox gbDeductionExplaination;
        private System.Windows.Forms.TextBox tbBasicSalary;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.CheckEdit chIsPartner;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox tbNoOfWorkDays;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// These two controls are enabled only while chHasPercent is checked.
        /// </summary>
        private System.Windows.Forms.TextBox tbPercentAmount;
        private System.Windows.Forms.ComboBox cbPercentForWork;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.CheckEdit chHasPercent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbFixedSalaryAmount;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tbMaxSolfa;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TextBox tbInsuranceAmount;
        private System.Windows.Forms.Label label81;
        private DevExpress.XtraEditors.CheckEdit chHasInsurance;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox tbInsuranceCompanyClaim;
        private System.Windows.Forms.Label label83;
        private DevExpress.XtraEditors.CheckEdit chIsHasCompanyClaim;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TabPage tabAddition;
        private System.Windows.Forms.GroupBox gbMotivationExplaination;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.DataGridView dgvMotivation;
        private System.Windows.Forms.GroupBox groupBox17;
        private DevExpress.XtraEditors.SimpleButton btndgvMotivationDeleteRow;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private System.Windows.Forms.ComboBox cbMotivation;
        private DevExpress.XtraEditors.SimpleButton btnAddMotivationToGrid;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox tbMotivationAmount;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox tblDeductionAmount;
        /// <summary>
        /// ColID holds the deduction ID used by the duplicate check, and ColName and ColCost show
        /// the deduction's name and amount.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMotivationColID;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMotivationColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMotivationColAmount;
        private System.Windows.Forms.ComboBox cbCity;
        private System.Windows.Forms.ComboBox cbCountry;
    }
}
