using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Expense : BaseForm
    {
        #region Singleton Pattern
        private static FRM_Expense frmExpense;

        public static FRM_Expense getFRM_Expense
        {
            get
            {
                if (frmExpense == null || frmExpense.IsDisposed)
                    frmExpense = new FRM_Expense();
                return frmExpense;
            }
        }

        private static void frmExpense_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmExpense)
                frmExpense = null;
        }
        #endregion

        public FRM_Expense()
        {
            InitializeComponent();
            if (frmExpense == null || frmExpense.IsDisposed)
                frmExpense = this;
            FormClosed += frmExpense_FormClosed;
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
