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
        protected int Position = 0;
        protected int Id = 0;
        protected Label PositionLabel;
        protected TextBox FilterBox;

        protected abstract int RecordCount { get; }
        protected abstract int IndexOf(int id);
        protected abstract void ShowRecord(int Index);
        protected abstract void New_Fields();
        protected abstract string Save();
        protected abstract void DataRefresh();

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
            if (Save() == "success")
                New_Fields();
        }

        protected void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected void btnFirst_Click(object sender, EventArgs e)
        {
            Position = 0;
            RefreshFields(Position);
        }

        protected void btnPrevious_Click(object sender, EventArgs e)
        {
            if (Position != 0)
                Position--;
            RefreshFields(Position);
        }

        protected void btnNext_Click(object sender, EventArgs e)
        {
            if (Position < RecordCount - 1)
                Position++;
            RefreshFields(Position);
        }

        protected void btnLast_Click(object sender, EventArgs e)
        {
            Position = RecordCount - 1;
            RefreshFields(Position);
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
            Position = IndexOf(Convert.ToInt32(dgv.CurrentRow.Cells["ID"].Value));
            RefreshFields(Position);
        }

        /// <summary>Asks, then deletes the record shown: the result says whether it went, else the message to show.</summary>
        protected void Delete(string question, Func<Tuple<bool, string>> delete)
        {
            if (Id != 0 && ConfirmNotification(question, "تأكيد عمليه الحذف!") == DialogResult.Yes)
            {
                Tuple<bool, string> result = delete();
                if (result.Item1)
                {
                    SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                    DataRefresh();
                    New_Fields();
                }
                else
                    ErrorNotification(result.Item2, "خطأ");
            }
        }

        /// <summary>The result of a service's Delete that answers "Success" or "Failed" (or throws while the record is in use).</summary>
        protected static Tuple<bool, string> Deleted(Func<string> delete)
        {
            string result;
            try
            {
                result = delete();
            }
            catch (Exception)
            {
                result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
            }
            return Tuple.Create(result == "Success", result == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : result);
        }

        /// <summary>Shows the record saved (Id) in its place and says so.</summary>
        protected string Saved(string message = "لقد تم الحفظ بنجاح")
        {
            Position = IndexOf(Id);
            DataRefresh();
            Refresh_lblPosition();
            SuccessNotification(message, "حفظ");
            return "success";
        }

        protected void RefreshFields(int Index)
        {
            if (Index < 0 || Index >= RecordCount)
                return;
            ShowRecord(Index);
            Refresh_lblPosition();
        }

        private void Refresh_lblPosition()
        {
            PositionLabel.Text = RecordCount == 0 ? "0 / 0" : (Position + 1) + " / " + RecordCount;
        }
    }
}
