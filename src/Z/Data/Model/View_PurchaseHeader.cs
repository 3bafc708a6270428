/*
 * A plain, unmapped purchase header row with the vendor's name beside VendorId; it has a
 * parameterless constructor, which Repository.View<T> requires.
 */
using System;

namespace Z.Data.Model
{
    public class View_PurchaseHeader
    {
        public long Id { get; set; }
        public string Number { get; set; }
        public int VendorId { get; set; }
        public string VendorName { get; set; }
        public DateTime Date { get; set; }
        public string Note { get; set; }
        public double TotalBefore { get; set; }
        public double TotalAfter { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double Paid { get; set; }
    }
}
