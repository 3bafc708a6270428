using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_WarrentyQueries : BaseForm
    {
        #region Singleton Pattern
        private static FRM_WarrentyQueries frmWarrentyQueries;

        public static FRM_WarrentyQueries getFRM_WarrentyQueries
        {
            get
            {
                if (frmWarrentyQueries == null || frmWarrentyQueries.IsDisposed)
                    frmWarrentyQueries = new FRM_WarrentyQueries();
                return frmWarrentyQueries;
            }
        }

        private static void frmWarrentyQueries_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmWarrentyQueries)
                frmWarrentyQueries = null;
        }
        #endregion

        public FRM_WarrentyQueries()
        {
            InitializeComponent();
            if (frmWarrentyQueries == null || frmWarrentyQueries.IsDisposed)
                frmWarrentyQueries = this;
            FormClosed += frmWarrentyQueries_FormClosed;
        }
    }
}
