/*
 * A plain, unmapped row shape for one purchase line: product, store, unit, date, price and count.
 */
using System;

namespace Z.Data.Model
{
    public class View_Purchase
    {
        public long PurchaseHeaderID { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public DateTime Date { get; set; }
        public double Price { get; set; }
        public double Count { get; set; }
    }
}
