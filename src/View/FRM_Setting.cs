/*
 * Edits the system settings: fast sales invoice mode and the folder holding report layouts. The
 * current values are read from WorkContext.SysSetting when the form is built, and saving writes a
 * new SysSetting through SettingController after checking the folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Core;

namespace Advanced_JALDELIX.View.Setting
{
    public partial class FRM_Setting : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Setting frmSetting;

        public static FRM_Setting getFRM_Setting
        {
            get
            {
                if (frmSetting == null || frmSetting.IsDisposed)
                    frmSetting = new FRM_Setting();
                return frmSetting;
            }
        }

        private static void frmSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmSetting)
                frmSetting = null;
        }
        #endregion

        public FRM_Setting()
        {
            InitializeComponent();
            if (frmSetting == null || frmSetting.IsDisposed)
                frmSetting = this;
            FormClosed += frmSetting_FormClosed;
            chFastSalesInvoice.Checked = WorkContext.SysSetting.FastSalesInvoice;
            tbLayoutReportFolderPath.Text = WorkContext.SysSetting.LayoutReportFolderPath;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty folder path is accepted; a non-empty one must name an existing folder,
            // checked after trimming.
            if (!string.IsNullOrEmpty(tbLayoutReportFolderPath.Text.Trim()) && !Directory.Exists(tbLayoutReportFolderPath.Text.Trim()))
            {
                MessageBox.Show("مجلد تصميمات التقارير غير موجود !", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The trimmed path is stored, the same text that was checked above.
            SettingController.Save(new SysSetting
            {
                FastSalesInvoice = chFastSalesInvoice.Checked,
                LayoutReportFolderPath = tbLayoutReportFolderPath.Text.Trim()
            });
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            // The form closes only after a successful save; a rejected folder keeps it open.
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
