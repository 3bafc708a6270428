using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Jobs : BaseForm
    {
        #region Singleton Pattern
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

        public FRM_Jobs()
        {
            InitializeComponent();
            if (frmJobs == null || frmJobs.IsDisposed)
                frmJobs = this;
            FormClosed += frmJobs_FormClosed;
        }
    }
}
