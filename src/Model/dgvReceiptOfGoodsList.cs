/*
 * One goods receipt row: vendor, employee, receipt code, store, date and note under Arabic
 * headers, plus a 32-bit ReceiptOfGoodsID with none.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    class dgvReceiptOfGoodsList
    {
        public Int32 ReceiptOfGoodsID { get; set; }

        /// <summary>
        /// VendorId, UserId and CompanyStore are strings, not numeric keys.
        /// </summary>
        [DisplayName("اسم المورد")]
        public string VendorId { get; set; }

        [DisplayName("اسم الموظف")]
        public string UserId { get; set; }

        [DisplayName("كود اذن الاستلام ")]
        public string Code { get; set; }

        [DisplayName("اسم المخزن")]
        public string CompanyStore { get; set; }

        [DisplayName("التاريخ")]
        public DateTime Date { get; set; }

        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }
}
