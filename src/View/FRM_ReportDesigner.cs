/*
 * Lists the report layout files of the configured folder and previews the chosen one in a new
 * report window. The folder is read from SettingController both when the list is built and at each
 * preview, so each call uses the setting as it is then.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using DevExpress.XtraReports.UI;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ReportDesigner : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ReportDesigner frmReportDesigner;

        public static FRM_ReportDesigner getFRM_ReportDesigner
        {
            get
            {
                if (frmReportDesigner == null || frmReportDesigner.IsDisposed)
                    frmReportDesigner = new FRM_ReportDesigner();
                return frmReportDesigner;
            }
        }

        private static void frmReportDesigner_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReportDesigner)
                frmReportDesigner = null;
        }
        #endregion

        public FRM_ReportDesigner()
        {
            InitializeComponent();
            if (frmReportDesigner == null || frmReportDesigner.IsDisposed)
                frmReportDesigner = this;
            FormClosed += frmReportDesigner_FormClosed;
            // The report layouts (.repx) of the layout folder
            lbLayouts.DataSource = Directory.GetFiles(SettingController.Get_LayoutReportFolderPath(), "*.repx").Select(Path.GetFileName).OrderBy(x => x).ToList();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // With no layout chosen the button does nothing.
            if (lbLayouts.SelectedItem == null)
                return;
            XtraReport report = new XtraReport();
            report.LoadLayout(Path.Combine(SettingController.Get_LayoutReportFolderPath(), lbLayouts.SelectedItem.ToString()));
            // A new FRM_Report is made for each preview, so several previews can be open at once.
            FRM_Report frm = new FRM_Report();
            frm.dv.DocumentSource = report;
            frm.Show();
        }
    }
}
