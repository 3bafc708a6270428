/*
 * One income row: date, number, customer, income type, amount and note, each under an Arabic
 * header; ID alone has none.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvIncomeList
    {
        public Int32 ID { get; set; }

        [DisplayName("التاريخ")]
        public DateTime Date { get; set; }

        [DisplayName("الرقم")]
        public string Number { get; set; }

        /// <summary>
        /// CustomerId and IncomeTypeId are strings, not numeric keys.
        /// </summary>
        [DisplayName("اسم العميل")]
        public string CustomerId { get; set; }

        [DisplayName("نوع الايراد")]
        public string IncomeTypeId { get; set; }

        [DisplayName("الميلغ")]
        public double Money { get; set; }

        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }
}
