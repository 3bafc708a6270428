/*
 * Maps a customer receipt header in acc.ReceiptInHeader, with its lines in ReceiptInDetails;
 * TotalPaid is stored as given and is not summed from those lines here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptInHeader", Schema = "acc")]
    public class ReceiptInHeader
    {
        public ReceiptInHeader()
        {
            ReceiptInDetails = new HashSet<ReceiptInDetail>();
        }

        public long Id { get; set; }
        public string Number { get; set; }
        public int CustomerId { get; set; }
        public DateTime Date { get; set; }
        public double TotalPaid { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Repository queries return whole entities without projecting columns away, so these bytes
        /// come back with every search or read of a receipt.
        /// </summary>
        public byte[] Picture { get; set; }
        public bool IsWithoutInvoice { get; set; }
        public int BranchId { get; set; }
        public int CompanyId { get; set; }

        public virtual Customer Customer { get; set; }
        public virtual ICollection<ReceiptInDetail> ReceiptInDetails { get; set; }
    }
}
