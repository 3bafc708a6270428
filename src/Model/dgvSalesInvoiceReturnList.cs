/*
 * Sales return summary row: number, customer, date, totals, discounts, paid amount and note, keyed
 * by a 64-bit SalesInvoiceReturnHeaderID.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvSalesInvoiceReturnList
    {
        /// <summary>
        /// No DisplayName, so a bound grid titles this column with the property name.
        /// </summary>
        public Int64 SalesInvoiceReturnHeaderID { get; set; }

        [DisplayName("رقم الفاتورة")]
        public string Number { get; set; }

        [DisplayName("اسم العميل")]
        public string CustomerId { get; set; }

        [DisplayName("تاريخ الفاتورة")]
        public DateTime Date { get; set; }

        [DisplayName("الاجمالى قبل الخصم")]
        public double TotalBefore { get; set; }

        [DisplayName("الاجمالى بعد الخصم")]
        public double TotalAfter { get; set; }

        [DisplayName("اجمالى الخصم")]
        public double TotalDiscount { get; set; }

        [DisplayName("الخصم(ثابت)")]
        public double DiscountFixed { get; set; }

        [DisplayName("الخصم(نسبة)")]
        public double DiscountPercent { get; set; }

        /// <summary>
        /// This class has no Remained property, unlike dgvSalesInvoiceList, so Paid is its last
        /// money column.
        /// </summary>
        [DisplayName("المدفوع نقدا")]
        public double Paid { get; set; }

        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }
}
