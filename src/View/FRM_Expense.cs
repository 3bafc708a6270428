/*
 * Edits single expense records on top of RecordForm, which supplies New, Save and the
 * first/previous/next/last navigation. This form fills in the hooks the base calls. Save writes
 * the record, RecordCount and IndexOf describe ExpenseController.ExpenseList, IsNew and
 * StopsAtEnds set navigation rules, and New_Fields and ShowRecord fill the fields. tbId holds the
 * record id as text, with "0" for a new expense. A static field keeps one live form instance.
 */
using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Expense : RecordForm
    {
        private ExpenseController expenseController = new ExpenseController();

        #region Singleton Pattern
        private static FRM_Expense frmExpense;

        /// <summary>
        /// Returns the live instance, or creates one when none exists or the stored one is
        /// disposed.
        /// </summary>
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
            // Gives the base class the label where it writes the record position.
            PositionLabel = lblPosition;
            if (frmExpense == null || frmExpense.IsDisposed)
                frmExpense = this;
            FormClosed += frmExpense_FormClosed;
            New_Fields();
        }

        #region Events
        // btnNew, btnSave, btnFirst, btnPrevious, btnNext, btnLast: RecordForm.
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The id is read from tbId. The controller's Delete runs inside Deleted, which is
            // passed to the base Delete together with the confirmation text.
            Delete("هل تريد حذف المصروف بالفعل ؟", () => Deleted(() => expenseController.Delete(Convert.ToInt32(tbId.Text))));
        }
        #endregion

        #region Methods
        protected override string Save()
        {
            // Returning "failed" tells the base that nothing was saved when the number, type or
            // amount checks fail.
            if (!Fields_Valid(tbNumber.Text, cbExpenseType, "اختر نوع المصروف !", tbMoney.Text))
                return "failed";

            int id = Convert.ToInt32(tbId.Text);
            int expenseTypeId = (int)cbExpenseType.SelectedValue;
            double money = double.Parse(tbMoney.Text);
            // An id of 0 means insert, otherwise update. Either call returns the saved record's
            // id, which is then turned into a list index.
            id = id == 0 ? expenseController.add(tbNumber.Text.Trim(), expenseTypeId, dtpDate.Value.Date, money, tbDescription.Text)
                         : expenseController.Update(id, tbNumber.Text.Trim(), expenseTypeId, dtpDate.Value.Date, money, tbDescription.Text);
            // Saved gets the list position of the saved id, so the form can show that record and
            // its position.
            return Saved(IndexOf(id));
        }

        protected override int RecordCount => expenseController.ExpenseList.Count;

        protected override int IndexOf(int id) => expenseController.getExpenseIndex(id);

        /// <summary>
        /// The record counts as new while tbId still holds "0", the value New_Fields sets.
        /// </summary>
        protected override bool IsNew => tbId.Text == "0";

        /// <summary>
        /// Tells RecordForm not to move past the first or last record.
        /// </summary>
        protected override bool StopsAtEnds => true;

        protected override void New_Fields()
        {
            tbId.Text = "0";
            tbNumber.Text = tbMoney.Text = tbDescription.Text = lblPosition.Text = string.Empty;
            dtpDate.Value = DateTime.Today;
            LoadComboBox(cbExpenseType, expenseController.get_ComboBox_ExpenseTypes(), "اختر ...", true);
        }

        protected override void ShowRecord(int index)
        {
            // Clears the fields and reloads the expense-type combo first, then fills them from the
            // record at index. No field keeps a value from the record shown before.
            New_Fields();
            Expense expense = expenseController.ExpenseList[index];
            tbId.Text = expense.Id.ToString();
            tbNumber.Text = expense.Number;
            cbExpenseType.SelectedValue = expense.AccountChartId;
            dtpDate.Value = expense.Date;
            tbMoney.Text = expense.Amount.ToString();
            tbDescription.Text = expense.Description;
        }
        #endregion
    }
}
