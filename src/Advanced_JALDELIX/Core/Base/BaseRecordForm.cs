using System;
using System.Windows.Forms;

namespace Advanced_JALDELIX.Core.Base
{
    /// <summary>
    /// A screen that shows one record of its list at a time (FRM_Expense, FRM_ReceiptIn, FRM_ReceiptOut): the
    /// new, first, previous, next and last buttons, the position label, and the steps and messages of saving and
    /// deleting that these screens share. Each screen gives its list's count, its fields, its checks and its
    /// controller's calls.
    /// </summary>
    public abstract class BaseRecordForm : BaseForm
    {
        protected int Position = 0;

        /// <summary>How many records the screen's list holds.</summary>
        protected abstract int RecordCount { get; }

        /// <summary>The label that shows "position / count".</summary>
        protected abstract Label PositionLabel { get; }

        /// <summary>Empties the fields for a new record.</summary>
        protected abstract void New_Fields();

        /// <summary>Shows the list's record at <paramref name="index"/>.</summary>
        public abstract void RefreshFields(int index);

        /// <summary>The messages of the fields that stop a save, one a line; empty when none.</summary>
        protected abstract string Validate_Fields();

        #region Events
        protected void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        protected void btnFirst_Click(object sender, EventArgs e)
        {
            Move_To(0);
        }

        protected void btnPrevious_Click(object sender, EventArgs e)
        {
            Move_To(Position - 1);
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            Move_To(Position + 1);
        }

        protected void btnLast_Click(object sender, EventArgs e)
        {
            Move_To(RecordCount - 1);
        }
        #endregion

        #region Methods
        private void Move_To(int index)
        {
            if (index < 0 || index >= RecordCount)
                return;
            RefreshFields(index);
            Refresh_lblPosition();
        }

        public void Refresh_lblPosition()
        {
            PositionLabel.Text = "0 / 0";
            if (RecordCount != 0)
                PositionLabel.Text = (Position + 1) + " / " + RecordCount;
        }

        /// <summary>The checks these screens share: a number, a choice in <paramref name="comboBox"/> (else <paramref name="chooseMessage"/>), an amount above zero.</summary>
        protected static string Check_Fields(string number, ComboBox comboBox, string chooseMessage, string amount)
        {
            string ErrorText = string.Empty;
            double money;

            if (string.IsNullOrEmpty(number.Trim()))
                ErrorText += "رقم السند لا يجب أن يكون فارغا !" + Environment.NewLine;
            if (comboBox.SelectedValue == null || (int)comboBox.SelectedValue < 1)
                ErrorText += chooseMessage + Environment.NewLine;
            if (!double.TryParse(amount, out money) || money <= 0)
                ErrorText += "المبلغ يجب أن يكون رقما أكبر من الصفر !" + Environment.NewLine;

            return ErrorText;
        }

        /// <summary>Before a save: shows what <see cref="Validate_Fields"/> finds and says whether the save may go on.</summary>
        protected bool Fields_Valid()
        {
            if (!string.IsNullOrEmpty(Validate_Fields()))
            {
                MessageBox.Show(Validate_Fields(), "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>After a save: shows the saved record, at <paramref name="index"/> in the list, and says it is saved.</summary>
        protected void Show_Saved(int index)
        {
            Position = index;
            RefreshFields(Position);
            Refresh_lblPosition();
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
        }

        /// <summary>Deletes the record shown (none when <paramref name="id"/> is "0") once the user answers yes to <paramref name="question"/>.</summary>
        protected void Delete_Record(string id, string question, Func<string> delete)
        {
            if (id == "0")
                return;

            if (ConfirmNotification(question, "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return;

            if (delete() == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                New_Fields();
            }
            else
                ErrorNotification("عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى .", "خطأ");
        }
        #endregion
    }
}
