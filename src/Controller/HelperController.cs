/*
 * Offers static WinForms helpers: row numbering for grids, lenient number parsing, invoice total
 * display, and key-press filters for decimal and integer text boxes.
 */
using System;
using System.Windows.Forms;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    class HelperController
    {
        // الرقم التسلسلي لقائمة البيع و المشتريات
        public static void setRowNumber (DataGridView dgv)
        {
            // Row headers get 1-based numbers, so row index 0 shows "1".
            foreach (DataGridViewRow row in dgv.Rows)
            {
                row.HeaderCell.Value = (row.Index +1).ToString();
            }
        }

        // الرقم المكتوب فى خانة أو خلية ، وصفر لما ليس برقم
        public static double ToNumber(object value)
        {
            // A failed parse leaves number at 0, so empty, null or non-numeric input all yield 0.
            // Parsing follows the current culture.
            double.TryParse(Convert.ToString(value), out double number);
            return number;
        }

        // إجمالى الأصناف ، والخصم (الثابت والنسبة من الإجمالى) ، والصافى فى خانات إجماليات الفاتورة
        public static void ShowTotals(double before, Control discountFixed, Control discountPercent, Control totalBefore, Control totalDiscount, Control totalAfter)
        {
            // A fixed discount plus a percentage of the gross. For example, before 200, fixed 10
            // and percent 5 give 10 + 200 × 5 / 100 = 20, so the net shown is 180.
            double discount = ToNumber(discountFixed.Text) + before * ToNumber(discountPercent.Text) / 100;
            totalBefore.Text = before.ToString();
            totalDiscount.Text = discount.ToString();
            totalAfter.Text = (before - discount).ToString();
        }

        // ضبط الأرقام العشرية
        public static void OnKeyPress_Validate_Decimal(object sender, KeyPressEventArgs e)
        {
            // Rejects any key that is not a control key, a digit or a dot; control keys pass so
            // that backspace still works.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) &&
                                   (e.KeyChar != '.'))
            {
                e.Handled = true;
            }

            // only allow one decimal point
            if (e.KeyChar == '.' &&
                (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }

            // If enter '.' before Number
            if (e.KeyChar == '.' && string.IsNullOrEmpty((sender as TextBox).Text.Trim()))
            {
                // A dot typed into an empty box becomes "0.", and the caret moves after the dot.
                e.Handled = true;
                (sender as TextBox).Text = "0.";
                (sender as TextBox).SelectionStart = ((sender as TextBox).Text).Length + 1;
            }

            // If SelectionLenght = All text
            if (e.KeyChar == '.' && (sender as TextBox).SelectionLength == (sender as TextBox).Text.Length)
            {
                // A dot typed while the whole text is selected replaces it with "0." instead of a
                // bare dot.
                e.Handled = true;
                (sender as TextBox).Text = "0.";
                (sender as TextBox).SelectionStart = ((sender as TextBox).Text).Length + 1;
            }
        }

        /// <summary>
        /// Takes no sender, because digits and control keys are accepted regardless of the current
        /// text.
        /// </summary>
        public static void OnKeyPress_Validate_Int(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }
    }
}
