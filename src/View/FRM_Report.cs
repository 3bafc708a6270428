/*
 * Holds one report viewer window; the static accessor reuses a live instance or makes a new one,
 * and the field is cleared when that tracked instance closes.
 */
using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Report : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Report frmReport;

        public static FRM_Report getFRM_Report
        {
            get
            {
                if (frmReport == null || frmReport.IsDisposed)
                    frmReport = new FRM_Report();
                return frmReport;
            }
        }

        private static void frmReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmReport)
                frmReport = null;
        }
        #endregion

        public FRM_Report()
        {
            InitializeComponent();
            // Forms made directly, as the report designer's preview does, don't displace a tracked
            // live instance.
            if (frmReport == null || frmReport.IsDisposed)
                frmReport = this;
            FormClosed += frmReport_FormClosed;
        }
    }
}
