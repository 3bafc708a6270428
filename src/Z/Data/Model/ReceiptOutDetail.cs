/*
 * Maps a row of acc.ReceiptOutDetail that records Paid against the purchase PurchaseHeaderId under
 * the receipt ReceiptOutHeaderId.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptOutDetail", Schema = "acc")]
    public class ReceiptOutDetail
    {
        public long Id { get; set; }
        public long ReceiptOutHeaderId { get; set; }
        public long PurchaseHeaderId { get; set; }
        public double Paid { get; set; }

        public virtual PurchaseHeader PurchaseHeader { get; set; }
    }
}
