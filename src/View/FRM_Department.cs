/*
 * Lets the user add, edit and delete departments on a form that getDepartments hands out as one
 * shared instance. The grid is filled from the controller when the form is built and again after
 * each save or delete. Double-clicking a row loads that department and sets Id. Id then decides
 * whether Save adds or updates, and whether Delete does anything; 0 means a new record.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Department : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Department frmDepartment;

        /// <summary>
        /// A new form is built when none is cached or the cached one has been disposed, so a closed
        /// form is never shown again.
        /// </summary>
        public static FRM_Department getDepartments
        {
            get
            {
                if (frmDepartment == null || frmDepartment.IsDisposed)
                    frmDepartment = new FRM_Department();
                return frmDepartment;
            }
        }

        private static void frmDepartment_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the slot only when the cached form itself closes, so closing a second
            // directly built instance leaves the cached one in place.
            if (sender == frmDepartment)
                frmDepartment = null;
        }
        #endregion

        DepartmentController departments = new DepartmentController();
        int Id;

        public FRM_Department()
        {
            InitializeComponent();
            // Claims the shared slot only if it is free.
            if (frmDepartment == null || frmDepartment.IsDisposed)
                frmDepartment = this;
            FormClosed += frmDepartment_FormClosed;
            Bind_dgvDepartments();
        }

        void Bind_dgvDepartments()
        {
            dgvDepartments.DataSource = departments.getAllDepartments_For_DataGridView();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Id = 0;
            tbName.Text = tbNumber.Text = string.Empty;
            chIsActive.Checked = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            // The name is trimmed first, so a name of only spaces counts as empty.
            if (string.IsNullOrEmpty(name))
                ErrorNotification("اسم القسم لا يجب أن يكون فارغا !", "تنبيه");
            else if (Id == 0 ? departments.IsDepartmentPresent_For_New(name) : departments.IsDepartmentPresent_For_Update(Id, name))
                ErrorNotification("اسم القسم موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه");
            else
            {
                // add and Update both return an id, and a returned 0 is treated as failure below.
                // The grid is rebound before that check, so it shows the stored data either way.
                Id = Id == 0 ? departments.add(name, tbNumber.Text, chIsActive.Checked) : departments.Update(Id, name, tbNumber.Text, chIsActive.Checked);
                Bind_dgvDepartments();
                if (Id == 0)
                    ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "حفظ ... خطأ!");
                else
                    SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Returns at once when no record is loaded (Id 0) or the user does not answer Yes.
            if (Id == 0 || ConfirmNotification("هل تريد حذف القسم بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;
            string state = departments.Delete(Id);
            // Delete returns "Success", "Failed", or any other text, which is shown to the user as
            // the error message.
            if (state == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "حذف");
                Bind_dgvDepartments();
                // Clears the fields and resets Id to 0, so the deleted record can't be saved or
                // deleted again.
                btnNew_Click(sender, e);
            }
            else
                ErrorNotification(state == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : state, "حذف ... خطأ!");
        }

        private void dgvDepartments_DoubleClick(object sender, EventArgs e)
        {
            if (dgvDepartments.CurrentRow == null)
                return;
            // Only the ID is read from the bound row; the full record is then fetched again
            // through the controller.
            Department item = departments.getDepartmentById(((dgvCategories)dgvDepartments.CurrentRow.DataBoundItem).ID);
            Id = item.Id;
            tbName.Text = item.Name;
            tbNumber.Text = item.Number;
            chIsActive.Checked = item.IsActive;
        }
    }
}
