/*
 * Maps a row of acc.ReceiptInDetail that records Paid against the sales invoice
 * SalesInvoiceHeaderId under the receipt ReceiptInHeaderId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptInDetail", Schema = "acc")]
    public class ReceiptInDetail
    {
        public long Id { get; set; }
        public long ReceiptInHeaderId { get; set; }
        public long SalesInvoiceHeaderId { get; set; }
        public double Paid { get; set; }

        public virtual SalesInvoiceHeader SalesInvoiceHeader { get; set; }
    }
}
