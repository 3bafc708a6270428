/*
 * Lists expenses in a DevExpress grid built on BaseGridForm, which calls the overrides here to
 * load the data, handle double-clicks and name the saved layout. Double-clicking a data cell opens
 * the single-expense form at the matching record. A static field keeps one live list form.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_ExpenseList : BaseGridForm
    {
        private ExpenseController expenseController = new ExpenseController();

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

        /// <summary>
        /// Called by the base grid form to bind the expense rows.
        /// </summary>
        internal override void loadGridControl_DataSource()
        {
            gControl.DataSource = expenseController.getAllExpense_For_DataGridView();
        }

        internal override void gControl_DoubleClick(object sender, EventArgs e)
        {
            // Turns the current mouse position into grid coordinates to find what was clicked.
            GridHitInfo info = gView.CalcHitInfo(gControl.PointToClient(Control.MousePosition));

            // Only a click on a cell inside a data row opens a record. Clicks on headers or empty
            // space are ignored.
            if (info.InRow && info.InRowCell)
            {
                // The row's "ID" cell is cast to int and looked up through a separate
                // ExpenseController instance to get its list index.
                int index = new ExpenseController().getExpenseIndex((int)gView.GetRowCellValue(info.RowHandle, "ID"));

                FRM_Expense frm = FRM_Expense.getFRM_Expense;
                frm.RefreshFields(index);
                frm.Refresh_lblPosition();
                frm.Show();
            }
        }

        internal override string getLayoutName()
        {
            // Names the layout the base form uses for this grid's saved column layout.
            return LayoutNames.ExpenseListGridLayout;
        }
    }
}
