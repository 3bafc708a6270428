/*
 * One expense row: date, number, expense type, amount and note, each under an Arabic header for
 * bound views.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvExpenseList
    {
        /// <summary>
        /// No DisplayName here, so a bound grid titles this column with the property name itself.
        /// </summary>
        public Int32 ID { get; set; }

        [DisplayName("التاريخ")]
        public DateTime Date { get; set; }

        [DisplayName("الرقم")]
        public string Number { get; set; }

        [DisplayName("نوع المصروف")]
        public string ExpenseTypeId { get; set; }

        [DisplayName("الميلغ")]
        public double Money { get; set; }

        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }
}
