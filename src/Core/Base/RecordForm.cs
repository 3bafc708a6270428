using System;
using System.Windows.Forms;

namespace Advanced_JALDELIX.Core.Base
{
    /// <summary>
    /// The base of the set-up screens that show one record of a list at a time: its position (first, previous, next,
    /// last, a double-click on the grid), the grid's filter and the New/Save/Save and new/Delete/Close flow.
    /// A screen gives its list, its fields and its service calls; its Designer wires the handlers below.
    /// </summary>
    public abstract class RecordForm : BaseForm
    {
        /// <summary>
        /// Position is the index in the list of the record shown; Id is that record's id, and 0
        /// means none.
        /// </summary>
        protected int Position = 0;
        protected int Id = 0;
        protected Label PositionLabel;
        protected TextBox FilterBox;

        protected abstract int RecordCount { get; }
        protected abstract int IndexOf(int id);
        protected abstract void ShowRecord(int Index);
        protected abstract void New_Fields();
        protected abstract string Save();
        /// <summary>Fills the screen's grid (none on the screens without one).</summary>
        protected virtual void DataRefresh() { }

        /// <summary>No record is shown (the screens that keep the id in tbId say so from it).</summary>
        protected virtual bool IsNew => Id == 0;

        /// <summary>Whether first/previous/next/last leave the screen as it is when there is no record to move to
        /// (FRM_Expense, FRM_ReceiptIn, FRM_ReceiptOut) rather than showing the record at that end again.</summary>
        protected virtual bool StopsAtEnds => false;

        protected void btnNew_Click(object sender, EventArgs e)
        {
            New_Fields();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        protected void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            // Matches the lower-case "success" that Saved returns, unlike the "Success" of delete
            // services.
            if (Save() == "success")
                New_Fields();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected void btnFirst_Click(object sender, EventArgs e)
        {
            Move_To(0, 0);
        }

        protected void btnPrevious_Click(object sender, EventArgs e)
        {
            // At the first record, set-up screens stay at 0 and show it again. StopsAtEnds screens
            // pass -1, which RefreshFields ignores.
            Move_To(Position - 1, Position != 0 ? Position - 1 : Position);
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            // At the last record, set-up screens show it again. StopsAtEnds screens pass
            // RecordCount, which RefreshFields ignores.
            Move_To(Position + 1, Position < RecordCount - 1 ? Position + 1 : Position);
        }

        protected void btnLast_Click(object sender, EventArgs e)
        {
            // With no records this is -1, and nothing is shown.
            Move_To(RecordCount - 1, RecordCount - 1);
        }

        protected void tbFilter_KeyUp(object sender, KeyEventArgs e)
        {
            DataRefresh();
        }

        protected void btnClear_Click(object sender, EventArgs e)
        {
            FilterBox.Text = "";
            DataRefresh();
        }

        /// <summary>Shows the record of the grid's current row (its hidden ID column).</summary>
        protected void ShowRow(DataGridView dgv)
        {
            if (dgv.CurrentRow == null)
                return;
            // Relies on the column being named "ID"; BaseForm names generated columns after their
            // property, so the lookup also works under Mono.
            Position = IndexOf(Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value));
            RefreshFields(Position);
        }

        /// <summary>Asks, then deletes the record shown through <see cref="BaseForm.ConfirmDelete"/>, and shows the list without it.</summary>
        protected void Delete(string question, Func<string> delete)
        {
            if (!IsNew && ConfirmDelete(question, delete))
            {
                DataRefresh();
                New_Fields();
            }
        }

        /// <summary>The same for a service whose Delete says whether it went, else the message to show.</summary>
        protected void Delete(string question, Func<Tuple<bool, string>> delete)
        {
            Delete(question, () =>
            {
                Tuple<bool, string> result = delete();
                // A false whose message is "Failed" shows the general failure message.
                return result.Item1 ? "Success" : result.Item2;
            });
        }

        /// <summary>The answer of a service's Delete, or, when it throws while the record is in use, the message saying so.</summary>
        protected static string Deleted(Func<string> delete)
        {
            try
            {
                return delete();
            }
            catch (Exception)
            {
                // Any exception from delete gives this message.
                return "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
            }
        }

        /// <summary>Shows the record saved (Id) in its place and says so.</summary>
        protected string Saved(string message = "لقد تم الحفظ بنجاح")
        {
            // Read after the save, so the index is the saved record's place in the list.
            Position = IndexOf(Id);
            DataRefresh();
            Refresh_lblPosition();
            SuccessNotification(message, "حفظ");
            return "success";
        }

        /// <summary>Shows the record saved, at <paramref name="index"/> in the list, again and says so (the screens without a grid).</summary>
        protected string Saved(int index)
        {
            RefreshFields(index);
            SuccessNotification("لقد تم الحفظ بنجاح", "حفظ");
            return "success";
        }

        /// <summary>The checks of a receipt or an expense: a number, a choice in <paramref name="comboBox"/> (else
        /// <paramref name="chooseMessage"/>), an amount above zero; shows what stops the save and says whether it may go on.</summary>
        protected static bool Fields_Valid(string number, ComboBox comboBox, string chooseMessage, string amount)
        {
            string ErrorText = string.Empty;
            double money;

            if (string.IsNullOrEmpty(number.Trim()))
                ErrorText += "رقم السند لا يجب أن يكون فارغا !" + Environment.NewLine;
            // The cast expects int values, as LoadComboBox binds them. A prompt item of -1 or no
            // selection fails the check.
            if (comboBox.SelectedValue == null || (int)comboBox.SelectedValue < 1)
                ErrorText += chooseMessage + Environment.NewLine;
            // Parses in the current culture.
            if (!double.TryParse(amount, out money) || money <= 0)
                ErrorText += "المبلغ يجب أن يكون رقما أكبر من الصفر !" + Environment.NewLine;

            if (ErrorText == string.Empty)
                return true;
            MessageBox.Show(ErrorText, "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return false;
        }

        /// <summary>Moves to <paramref name="index"/> when there is a record there; the set-up screens move to <paramref name="kept"/>
        /// (the same, or where they stand at an end) and show it again.</summary>
        private void Move_To(int index, int kept)
        {
            // Without StopsAtEnds the screen moves to kept. With it, an index past either end is
            // ignored by RefreshFields, so the screen stays as it is.
            if (!StopsAtEnds)
                Position = index = kept;
            RefreshFields(index);
        }

        public void RefreshFields(int Index)
        {
            // An index out of range leaves Position and the shown record unchanged.
            if (Index < 0 || Index >= RecordCount)
                return;
            Position = Index;
            ShowRecord(Index);
            Refresh_lblPosition();
        }

        public void Refresh_lblPosition()
        {
            // Shows a 1-based position, for example "3 / 10".
            PositionLabel.Text = RecordCount == 0 ? "0 / 0" : (Position + 1) + " / " + RecordCount;
        }
    }
}
