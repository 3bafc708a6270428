/*
 * Maps one sales invoice line in cus.SalesInvoiceDetail. The line is keyed to its header by
 * SalesInvoiceHeaderId and to its product, store and unit by id.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceDetail", Schema = "cus")]
    public class SalesInvoiceDetail
    {
        public long Id { get; set; }
        public long SalesInvoiceHeaderId { get; set; }
        public long ProductId { get; set; }
        public int StoreId { get; set; }
        public int UnitId { get; set; }
        public double Count { get; set; }
        public double Price { get; set; }
        public double Discount { get; set; }
        public double DiscountPercent { get; set; }
        public double Bonus { get; set; }
        public double Total { get; set; }
        public string Serial { get; set; }
        /// <summary>
        /// Nullable, so a line may carry no expiry date; Serial is likewise optional, as a string
        /// that may be null.
        /// </summary>
        public DateTime? ExpireDate { get; set; }

        public virtual Product Product { get; set; }
        public virtual SalesInvoiceHeader SalesInvoiceHeader { get; set; }
    }
}
