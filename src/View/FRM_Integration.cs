using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Integration : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Integration frmIntegration;

        public static FRM_Integration getFRM_Integration
        {
            get
            {
                if (frmIntegration == null || frmIntegration.IsDisposed)
                    frmIntegration = new FRM_Integration();
                return frmIntegration;
            }
        }

        private static void frmIntegration_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmIntegration)
                frmIntegration = null;
        }
        #endregion

        public FRM_Integration()
        {
            InitializeComponent();
            if (frmIntegration == null || frmIntegration.IsDisposed)
                frmIntegration = this;
            FormClosed += frmIntegration_FormClosed;
        }
    }
}
