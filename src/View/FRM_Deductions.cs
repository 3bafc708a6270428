/*
 * Maintains deductions, each with a name, an amount and an active flag, through one editor beside
 * a grid of all deductions. The Id field holds the edit state. It is 0 for a new record and
 * otherwise the id of the loaded record. Save, Delete and the grid double-click all read or set
 * Id, and New resets it. A static field keeps one live form instance, shared by the getter, the
 * constructor and the FormClosed handler.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Deductions : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Deductions frmDeductions;

        /// <summary>
        /// Returns the live instance, or builds a new one when none is stored or the stored one was
        /// disposed.
        /// </summary>
        public static FRM_Deductions getFrmDeductions
        {
            get
            {
                if (frmDeductions == null || frmDeductions.IsDisposed)
                    frmDeductions = new FRM_Deductions();
                return frmDeductions;
            }
        }

        /// <summary>
        /// Only the registered instance clears the static reference when it closes.
        /// </summary>
        private static void frmDeductions_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmDeductions)
                frmDeductions = null;
        }
        #endregion

        DeductionController deductions = new DeductionController();
        /// <summary>
        /// 0 means the editor holds a new, unsaved deduction. Any other value is the id of the
        /// deduction being edited.
        /// </summary>
        int Id;

        public FRM_Deductions()
        {
            InitializeComponent();
            if (frmDeductions == null || frmDeductions.IsDisposed)
                frmDeductions = this;
            FormClosed += frmDeductions_FormClosed;
            Bind_dgvDeductions();
        }

        void Bind_dgvDeductions()
        {
            dgvDeductions.DataSource = deductions.getAllDeductins_For_DataGridView();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Id = 0;
            tbName.Text = tbAmount.Text = string.Empty;
            chIsActive.Checked = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(tbAmount.Text.Trim()))
                ErrorNotification("اسم الاستقطاع وقيمته لا يجب أن يكون فارغا !", "تنبيه");
            else if (Id == 0 ? deductions.IsDeductionPresent_For_New(name) : deductions.IsDeductionPresent_For_Update(Id, name))
                ErrorNotification("اسم الاستقطاع موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه");
            else
            {
                // add and Update both return the saved id, which is stored in Id. A second Save
                // after an add therefore updates the same deduction instead of adding a copy.
                Id = Id == 0 ? deductions.add(name, double.Parse(tbAmount.Text), chIsActive.Checked) : deductions.Update(Id, name, double.Parse(tbAmount.Text), chIsActive.Checked);
                Bind_dgvDeductions();
                SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens for an unsaved deduction (Id 0) or when the user does not confirm.
            if (Id == 0 || ConfirmNotification("هل تريد حذف الاستقطاع بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;
            string state = deductions.Delete(Id);
            if (state == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "حذف");
                Bind_dgvDeductions();
                // After a successful delete the editor is reset to a blank new deduction, so Id no
                // longer points at the removed record.
                btnNew_Click(sender, e);
            }
            else
                ErrorNotification(state == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : state, "حذف ... خطأ!");
        }

        private void dgvDeductions_DoubleClick(object sender, EventArgs e)
        {
            if (dgvDeductions.CurrentRow == null)
                return;
            // Loads the clicked row's full record by its ID and puts the editor into update mode
            // by setting Id.
            Deduction item = deductions.getDeductionById(((dgvCategories)dgvDeductions.CurrentRow.DataBoundItem).ID);
            Id = item.Id;
            tbName.Text = item.Name;
            tbAmount.Text = item.Amount.ToString();
            chIsActive.Checked = item.IsActive;
        }
    }
}
