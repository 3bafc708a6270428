/*
 * Maps a returned sales line in cus.SalesInvoiceReturnDetail: a Count of one product in a store
 * and unit under SalesInvoiceReturnHeaderId, with no price or total columns of its own.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceReturnDetail", Schema = "cus")]
    public class SalesInvoiceReturnDetail
    {
        public long Id { get; set; }
        public long SalesInvoiceReturnHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Count { get; set; }
        public string Serial { get; set; }

        public virtual Product Product { get; set; }
        public virtual SalesInvoiceReturnHeader SalesInvoiceReturnHeader { get; set; }
    }
}
