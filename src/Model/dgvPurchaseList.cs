/*
 * One purchase invoice summary row: date, number, vendor, totals before and after discount, fixed,
 * percent and total discount, amount paid, remainder and note.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvPurchaseList
    {
        /// <summary>
        /// Has no DisplayName, so a bound grid titles it with the property name itself.
        /// </summary>
        public Int64 PurchaseHeaderID { get; set; }

        [DisplayName("تاريخ الفاتورة")]
        public DateTime Date { get; set; }

        [DisplayName("رقم الفاتورة")]
        public string Number { get; set; }

        [DisplayName("اسم المورد")]
        public string VendorId { get; set; }


        /// <summary>
        /// The seven money figures are independent doubles; this class does not derive or check any
        /// of them against the others.
        /// </summary>
        [DisplayName("الإجمالى قبل الخصم")]
        public double TotalBefore { get; set; }

        [DisplayName("الإجمالى بعد الخصم")]
        public double TotalAfter { get; set; }

        [DisplayName("الخصم الثابت")]
        public double DiscountFixed { get; set; }

        [DisplayName("إجمالى الخصم")]
        public double TotalDiscount { get; set; }

        [DisplayName("الخصم النسبة")]
        public double DiscountPercent { get; set; }

        [DisplayName("المدفوع نقدا")]
        public double Paid { get; set; }

        [DisplayName("الباقى")]
        public double Remained { get; set; }

        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }
}
