using System;
using System.Windows.Forms;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Core.Base;
using Z.Data.Model;

namespace Advanced_JALDELIX.View
{
    public partial class FRM_Expense : BaseForm
    {
        private ExpenseController expenseController = new ExpenseController();
        private int Position = 0;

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
            New_Fields();
        }

        #region Events
        private void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            int id = Convert.ToInt32(tbId.Text);
            int expenseTypeId = (int)cbExpenseType.SelectedValue;
            double money = double.Parse(tbMoney.Text);
            id = id == 0 ? expenseController.add(tbNumber.Text.Trim(), expenseTypeId, dtpDate.Value.Date, money, tbDescription.Text)
                         : expenseController.Update(id, tbNumber.Text.Trim(), expenseTypeId, dtpDate.Value.Date, money, tbDescription.Text);
            Position = expenseController.getExpenseIndex(id);
            RefreshFields(Position);
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (tbId.Text == "0")
                return;

            if (ConfirmNotification("هل تريد حذف المصروف بالفعل ؟", "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;

            string result = expenseController.Delete(Convert.ToInt32(tbId.Text));
            if (result == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                New_Fields();
            }
            else
                ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            Move_To(0);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            Move_To(Position - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Move_To(Position + 1);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            Move_To(expenseController.ExpenseList.Count - 1);
        }
        #endregion

        #region Methods
        private void Move_To(int index)
        {
            if (index < 0 || index >= expenseController.ExpenseList.Count)
                return;
            RefreshFields(index);
            Refresh_lblPosition();
        }

        private string Validate_Fields()
        {
            string ErrorText = string.Empty;
            double money;

            if (string.IsNullOrEmpty(tbNumber.Text.Trim()))
                ErrorText += "رقم السند لا يجب أن يكون فارغا !" + Environment.NewLine;
            if (cbExpenseType.SelectedValue == null || (int)cbExpenseType.SelectedValue < 1)
                ErrorText += "اختر نوع المصروف !" + Environment.NewLine;
            if (!double.TryParse(tbMoney.Text, out money) || money <= 0)
                ErrorText += "المبلغ يجب أن يكون رقما أكبر من الصفر !" + Environment.NewLine;

            return ErrorText;
        }

        private void New_Fields()
        {
            tbId.Text = "0";
            tbNumber.Text = tbMoney.Text = tbDescription.Text = lblPosition.Text = string.Empty;
            dtpDate.Value = DateTime.Today;
            LoadComboBox(cbExpenseType, expenseController.get_ComboBox_ExpenseTypes(), "اختر ...", true);
        }

        public void RefreshFields(int index)
        {
            New_Fields();
            Position = index;
            Expense expense = expenseController.ExpenseList[index];
            tbId.Text = expense.Id.ToString();
            tbNumber.Text = expense.Number;
            cbExpenseType.SelectedValue = expense.AccountChartId;
            dtpDate.Value = expense.Date;
            tbMoney.Text = expense.Amount.ToString();
            tbDescription.Text = expense.Description;
        }

        public void Refresh_lblPosition()
        {
            lblPosition.Text = "0 / 0";
            if (expenseController.ExpenseList.Count != 0)
                lblPosition.Text = (Position + 1) + " / " + expenseController.ExpenseList.Count;
        }
        #endregion
    }
}
