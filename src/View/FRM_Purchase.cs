using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Purchase : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Purchase frmPurchase;

        public static FRM_Purchase getFRM_Purchase
        {
            get
            {
                if (frmPurchase == null || frmPurchase.IsDisposed)
                    frmPurchase = new FRM_Purchase();
                return frmPurchase;
            }
        }

        private static void frmPurchase_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmPurchase)
                frmPurchase = null;
        }
        #endregion

        public FRM_Purchase()
        {
            InitializeComponent();
            if (frmPurchase == null || frmPurchase.IsDisposed)
                frmPurchase = this;
            FormClosed += frmPurchase_FormClosed;
        }

        #region Record position
        // Moving the screen to the record at this index of its list, and showing that position,
        // come with the screen's own area.
        public void RefreshFields(int index)
        {
        }

        public void Refresh_lblPosition()
        {
        }
        #endregion
    }
}
