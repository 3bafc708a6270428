using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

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
        }
    }
}
