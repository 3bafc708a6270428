using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Z.Core.Models;

namespace Advanced_JALDELIX.Core.Base
{
    /// <summary>
    /// The base of the program's screens: right-to-left, with the Arabic message boxes and the
    /// combo box loading that the screens share.
    /// </summary>
    public class BaseForm : XtraForm
    {
        /// <summary>
        /// RtlReading lays the Arabic text out right to left, and RightAlign aligns it to the
        /// right.
        /// </summary>
        private const MessageBoxOptions ArabicOptions = MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;

        public BaseForm()
        {
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
        }

        /// <summary>
        /// Mono names a column that a DataGridView generates from its DataSource after the property's DisplayName
        /// (Windows Forms after the property): the screens look these columns up by the property's name. Mono also
        /// generates the columns again when the form is shown: a column generated again keeps what the screen set
        /// on the one it replaces (hidden, read-only, header).
        /// </summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Also hooks the grids nested inside the added control, as they stand at this moment.
            NameGeneratedColumns(e.Control);
        }

        private static void NameGeneratedColumns(Control control)
        {
            if (control is DataGridView grid)
            {
                // Removed columns are kept by data property per grid, so a column generated again
                // in one's place can take over its settings.
                Dictionary<string, DataGridViewColumn> removed = new Dictionary<string, DataGridViewColumn>();
                grid.ColumnRemoved += (s, e) =>
                {
                    if (e.Column.DataPropertyName.Length > 0)
                        removed[e.Column.DataPropertyName] = e.Column;
                };
                grid.ColumnAdded += (s, e) =>
                {
                    DataGridViewColumn column = e.Column;
                    // Only generated columns are renamed: they have a DataPropertyName and a Name
                    // still equal to their header. Columns the screen named itself are left alone.
                    if (column.DataPropertyName.Length == 0 || column.Name != column.HeaderText)
                        return;
                    // The header is read before the rename and set back afterwards, so the column
                    // keeps its DisplayName header.
                    string header = column.HeaderText;
                    column.Name = column.DataPropertyName;
                    column.HeaderText = header;
                    if (removed.TryGetValue(column.DataPropertyName, out DataGridViewColumn old))
                    {
                        column.Visible = old.Visible;
                        column.ReadOnly = old.ReadOnly;
                        // The old header wins over the DisplayName, so a header the screen changed
                        // survives.
                        column.HeaderText = old.HeaderText;
                    }
                };
            }
            foreach (Control child in control.Controls)
                NameGeneratedColumns(child);
        }

        public void ErrorNotification(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, ArabicOptions);
        }

        public void SuccessNotification(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, ArabicOptions);
        }

        public void WarningNotification(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, ArabicOptions);
        }

        public DialogResult ConfirmNotification(string message, string caption)
        {
            // No is the default button, so pressing Enter does not confirm.
            return MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, ArabicOptions);
        }

        /// <summary>
        /// Asks <paramref name="question"/>; on Yes runs the service's Delete and says how it went: "Success",
        /// "Failed", or the service's own reason. True when the record is deleted.
        /// </summary>
        public bool ConfirmDelete(string question, Func<string> delete)
        {
            if (ConfirmNotification(question, "تأكيد عمليه الحذف!") != DialogResult.Yes)
                return false;
            string result = delete();
            // Compared exactly: a service answering "success" in lower case would show as an
            // error.
            if (result == "Success")
            {
                SuccessNotification("تمت عملية الحذف بنجاح .", "رسالة");
                return true;
            }
            ErrorNotification(result == "Failed" ? "عفوا ... لم تكتمل عملية الحذف ، يرجى إعادة المحاولة مرة أخرى ." : result, "خطأ");
            return false;
        }

        /// <summary>
        /// Binds <paramref name="items"/> to the combo box (DisplayMember "Display", ValueMember "Value").
        /// With <paramref name="addPromptItem"/> the prompt comes first as an item of value -1, which the
        /// screens read as "nothing chosen" (value &lt; 1); without it the prompt is only the box's text
        /// and nothing is selected. <paramref name="selected"/>, when given, is then selected.
        /// </summary>
        public void LoadComboBox(ComboBox comboBox, List<ComboBoxItem<int>> items, string prompt, bool addPromptItem, int? selected = null)
        {
            // Works on a copy so the prompt item never lands in the caller's list. Null items give
            // an empty list, or only the prompt.
            List<ComboBoxItem<int>> list = items == null ? new List<ComboBoxItem<int>>() : new List<ComboBoxItem<int>>(items);
            if (addPromptItem)
                list.Insert(0, new ComboBoxItem<int> { Display = prompt, Value = -1 });

            // Clearing DataSource first lets the members be set without rebinding to the old list.
            comboBox.DataSource = null;
            comboBox.DisplayMember = "Display";
            comboBox.ValueMember = "Value";
            comboBox.DataSource = list;

            if (selected.HasValue)
                comboBox.SelectedValue = selected.Value;
            else if (addPromptItem)
                comboBox.SelectedIndex = 0;
            else
            {
                // With nothing selected, SelectedValue is null, which Fields_Valid treats as
                // nothing chosen.
                comboBox.SelectedIndex = -1;
                comboBox.Text = prompt;
            }
        }
    }
}
