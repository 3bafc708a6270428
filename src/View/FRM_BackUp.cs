using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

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
    }
}
