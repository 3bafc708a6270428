using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_WarrentySearch : BaseForm
    {
        #region Singleton Pattern
        private static FRM_WarrentySearch frmWarrentySearch;

        public static FRM_WarrentySearch getFRM_WarrentySearch
        {
            get
            {
                if (frmWarrentySearch == null || frmWarrentySearch.IsDisposed)
                    frmWarrentySearch = new FRM_WarrentySearch();
                return frmWarrentySearch;
            }
        }

        private static void frmWarrentySearch_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmWarrentySearch)
                frmWarrentySearch = null;
        }
        #endregion

        public FRM_WarrentySearch()
        {
            InitializeComponent();
            if (frmWarrentySearch == null || frmWarrentySearch.IsDisposed)
                frmWarrentySearch = this;
            FormClosed += frmWarrentySearch_FormClosed;
        }
    }
}
