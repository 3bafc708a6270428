/*
 * Purchase order summary row with a 32-bit header ID, number, vendor, date, totals, discounts,
 * note and UserID; with no DisplayName attributes, bound headers show property names.
 */
using System;

namespace Advanced_JALDELIX.Model
{
    class dgvPurchaseOrderList
    {
        public Int32 PurchaseOrderHeaderID { get; set; }
        public string Number { get; set; }
        public string VendorId { get; set; }
        public DateTime Date { get; set; }
        public double TotalDiscount { get; set; }
        public string Note { get; set; }
        public double TotalBefore { get; set; }
        public double TotalAfter { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public Int32 UserID { get; set; }
    }
}
