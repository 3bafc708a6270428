using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Deductions : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Deductions frmDeductions;

        public static FRM_Deductions getFrmDeductions
        {
            get
            {
                if (frmDeductions == null || frmDeductions.IsDisposed)
                    frmDeductions = new FRM_Deductions();
                return frmDeductions;
            }
        }

        private static void frmDeductions_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmDeductions)
                frmDeductions = null;
        }
        #endregion

        public FRM_Deductions()
        {
            InitializeComponent();
            if (frmDeductions == null || frmDeductions.IsDisposed)
                frmDeductions = this;
            FormClosed += frmDeductions_FormClosed;
        }
    }
}
