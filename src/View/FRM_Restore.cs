/*
 * Restores the database from a .bak file the user browses to. The chosen path sits in tbPath,
 * which the restore button checks and passes to DataBaseAdo.RestoreDatabase, reporting either
 * success or the error text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.DataBaseAccess;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Restore : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Restore frmRestore;

        public static FRM_Restore getFRM_Restore
        {
            get
            {
                if (frmRestore == null || frmRestore.IsDisposed)
                    frmRestore = new FRM_Restore();
                return frmRestore;
            }
        }

        private static void frmRestore_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmRestore)
                frmRestore = null;
        }
        #endregion

        public FRM_Restore()
        {
            InitializeComponent();
            if (frmRestore == null || frmRestore.IsDisposed)
                frmRestore = this;
            FormClosed += frmRestore_FormClosed;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog is disposed after use; a cancelled dialog leaves the path as it was.
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "نسخة احتياطية (*.bak)|*.bak" })
                if (dialog.ShowDialog() == DialogResult.OK)
                    tbPath.Text = dialog.FileName;
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            // File.Exists is also false for an empty or malformed path, so a blank box is caught
            // here.
            if (!File.Exists(tbPath.Text))
            {
                ErrorNotification("يرجى اختيار ملف النسخة الاحتياطية", Text);
                return;
            }
            try
            {
                DataBaseAdo.RestoreDatabase(tbPath.Text);
                SuccessNotification("تمت استعادة النسخة الاحتياطية بنجاح", Text);
                // Setting DialogResult closes the form when it was opened with ShowDialog and
                // tells the caller the restore succeeded.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // A failure keeps the form open with the exception text on a new line, so the user
                // can pick another file.
                ErrorNotification("عفوا .. حدث خطأ أثناء استعادة النسخة الاحتياطية\n" + ex.Message, Text);
            }
        }
    }
}
