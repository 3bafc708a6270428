/*
 * Maps one line of a purchase return in ven.PurchaseReturnDetail, tied to its header by
 * PurchaseReturnHeaderId; Total is a stored column and is not computed here from Count and Price.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("PurchaseReturnDetail", Schema = "ven")]
    public class PurchaseReturnDetail
    {
        public long Id { get; set; }
        public long PurchaseReturnHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Total { get; set; }

        public virtual Product Product { get; set; }
        public virtual PurchaseReturnHeader PurchaseReturnHeader { get; set; }
    }
}
