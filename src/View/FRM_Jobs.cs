/*
 * Lets the user list, add, edit and delete jobs, each with a name and a description, through one
 * shared form instance. The Id field carries the state between handlers: 0 means a new job, and
 * any other value is the job loaded by a grid double-click or returned by the last save. The grid
 * is filled in the constructor and rebound after each save attempt and each successful delete.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Jobs : BaseForm
    {
        #region Singleton Pattern
        /// <summary>
        /// Cached instance returned by getJobs; it is cleared when that instance closes.
        /// </summary>
        private static FRM_Jobs frmJobs;

        public static FRM_Jobs getJobs
        {
            get
            {
                if (frmJobs == null || frmJobs.IsDisposed)
                    frmJobs = new FRM_Jobs();
                return frmJobs;
            }
        }

        private static void frmJobs_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmJobs)
                frmJobs = null;
        }
        #endregion

        CLS_Job jobs = new CLS_Job();
        /// <summary>
        /// Id of the job being edited, 0 for a new one; it is also set from the value returned by
        /// add or Update.
        /// </summary>
        int Id;

        public FRM_Jobs()
        {
            InitializeComponent();
            if (frmJobs == null || frmJobs.IsDisposed)
                frmJobs = this;
            FormClosed += frmJobs_FormClosed;
            Bind_dgvJobs();
        }

        void Bind_dgvJobs()
        {
            dgvJobs.DataSource = jobs.getAllJobs_For_DataGridView();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            Id = 0;
            tbName.Text = tbDescription.Text = string.Empty;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            if (string.IsNullOrEmpty(name))
                ErrorNotification("اسم الوظيفه لا يجب أن يكون فارغا !", "تنبيه");
            else if (Id == 0 ? jobs.IsJobPresent_For_New(name) : jobs.IsJobPresent_For_Update(Id, name))
                ErrorNotification("اسم الوظيفه موجود مسبقا .. لا يمكن تكرار البيانات", "تنبيه");
            else
            {
                // The result replaces Id, so a 0 from add or Update both marks the save as failed
                // and keeps the next save an insert.
                Id = Id == 0 ? jobs.add(name, tbDescription.Text) : jobs.Update(Id, name, tbDescription.Text);
                Bind_dgvJobs();
                if (Id == 0)
                    ErrorNotification("عفوا ... لم يتم الحفظ ، يرجى إعادة المحاولة مرة أخرى .", "حفظ ... خطأ!");
                else
                    SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // There is nothing to delete while Id is 0; otherwise the delete goes ahead only on an
            // explicit Yes.
            if (Id == 0 || ConfirmNotification("هل تريد حذف الوظيفه بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;
            // Delete reports back as text: "Success", "Failed", or any other string, which is
            // shown to the user as the error message.
            string state = jobs.Delete(Id);
            if (state == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "حذف");
                Bind_dgvJobs();
                // Reuses the New handler to reset Id to 0 and clear the fields after removal.
                btnNew_Click(sender, e);
            }
            else
                ErrorNotification(state == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : state, "حذف ... خطأ!");
        }

        private void dgvJobs_DoubleClick(object sender, EventArgs e)
        {
            if (dgvJobs.CurrentRow == null)
                return;
            // The bound row object is cast to dgvCategories to read its ID, and the full job is
            // then fetched by that ID.
            Job item = jobs.getJobById(((dgvCategories)dgvJobs.CurrentRow.DataBoundItem).ID);
            Id = item.Id;
            tbName.Text = item.Name;
            tbDescription.Text = item.Description;
        }
    }
}
