using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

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
        }
    }
}
