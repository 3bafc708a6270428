using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Department : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Department frmDepartment;

        public static FRM_Department getDepartments
        {
            get
            {
                if (frmDepartment == null || frmDepartment.IsDisposed)
                    frmDepartment = new FRM_Department();
                return frmDepartment;
            }
        }

        private static void frmDepartment_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmDepartment)
                frmDepartment = null;
        }
        #endregion

        public FRM_Department()
        {
            InitializeComponent();
            if (frmDepartment == null || frmDepartment.IsDisposed)
                frmDepartment = this;
            FormClosed += frmDepartment_FormClosed;
        }
    }
}
