/*
 * Maps one purchase order line: product, unit, store, count, price and discount. Its id and header
 * id are ints, while ProductId is a long to match Product.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("PurchaseOrderDetail", Schema = "ven")]
    public class PurchaseOrderDetail
    {
        public int Id { get; set; }
        public int PurchaseOrderHeaderId { get; set; }
        public long ProductId { get; set; }
        public int UnitId { get; set; }
        public int StoreId { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }

        public virtual Product Product { get; set; }
    }
}
