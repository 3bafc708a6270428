/*
 * Lets the user pick a folder and asks DataBaseAdo to write a database backup there. The form is
 * tracked as a single instance, like the other forms. A failed backup shows the exception message
 * and leaves the form open so the user can try again.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;
using Advanced_JALDELIX.DataBaseAccess;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_BackUp : BaseForm
    {
        #region Singleton Pattern
        private static FRM_BackUp frmBackUp;

        public static FRM_BackUp getFRM_BackUp
        {
            get
            {
                if (frmBackUp == null || frmBackUp.IsDisposed)
                    frmBackUp = new FRM_BackUp();
                return frmBackUp;
            }
        }

        private static void frmBackUp_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmBackUp)
                frmBackUp = null;
        }
        #endregion

        public FRM_BackUp()
        {
            InitializeComponent();
            if (frmBackUp == null || frmBackUp.IsDisposed)
                frmBackUp = this;
            FormClosed += frmBackUp_FormClosed;
        }

        /// <summary>
        /// The dialog is disposed after use. An empty or cancelled choice leaves the path
        /// unchanged.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                if (dialog.ShowDialog() == DialogResult.OK)
                    tbPath.Text = dialog.SelectedPath;
        }

        private void btnBackUp_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only path stops here, before any database call.
            if (string.IsNullOrWhiteSpace(tbPath.Text))
            {
                ErrorNotification("يرجى اختيار مكان حفظ النسخة الاحتياطية", Text);
                return;
            }
            try
            {
                DataBaseAdo.BackUpDatabase(tbPath.Text);
                SuccessNotification("تم إنشاء النسخة الاحتياطية بنجاح", Text);
                // Setting DialogResult closes the form when it was opened with ShowDialog.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The error is shown but the form stays open for another attempt.
                ErrorNotification("عفوا .. حدث خطأ أثناء إنشاء النسخة الاحتياطية\n" + ex.Message, Text);
            }
        }
    }
}
