using System.Windows.Forms;
using Advanced_JALDELIX.Core.Base;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ExpenseList : BaseForm
    {
        #region Singleton Pattern
        private static FRM_ExpenseList frmExpenseList;

        public static FRM_ExpenseList getFRM_ExpenseList
        {
            get
            {
                if (frmExpenseList == null || frmExpenseList.IsDisposed)
                    frmExpenseList = new FRM_ExpenseList();
                return frmExpenseList;
            }
        }

        private static void frmExpenseList_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == frmExpenseList)
                frmExpenseList = null;
        }
        #endregion

        public FRM_ExpenseList()
        {
            InitializeComponent();
            if (frmExpenseList == null || frmExpenseList.IsDisposed)
                frmExpenseList = this;
            FormClosed += frmExpenseList_FormClosed;
        }
    }
}
