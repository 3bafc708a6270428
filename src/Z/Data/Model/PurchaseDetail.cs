/*
 * Maps one purchase line: product, store, unit, count, price, discount as an amount and a percent,
 * bonus, total and serial. It is linked to its header by PurchaseHeaderId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("PurchaseDetail", Schema = "ven")]
    public class PurchaseDetail
    {
        public long Id { get; set; }
        public long PurchaseHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public double DiscountPercent { get; set; }
        public double Bonus { get; set; }
        /// <summary>
        /// Total is a stored column. This class does not compute it from count, price or discounts.
        /// </summary>
        public double Total { get; set; }
        public string Serial { get; set; }

        public virtual PurchaseHeader PurchaseHeader { get; set; }
        public virtual Product Product { get; set; }
    }
}
