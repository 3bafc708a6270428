/*
 * Maps a vendor receipt header in acc.ReceiptOutHeader, with its lines in ReceiptOutDetails; it
 * has the same columns as ReceiptInHeader, with VendorId in place of CustomerId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("ReceiptOutHeader", Schema = "acc")]
    public class ReceiptOutHeader
    {
        public ReceiptOutHeader()
        {
            ReceiptOutDetails = new HashSet<ReceiptOutDetail>();
        }

        public long Id { get; set; }
        public string Number { get; set; }
        public int VendorId { get; set; }
        public DateTime Date { get; set; }
        public double TotalPaid { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Loaded in full with each Repository read, because no query there projects columns away.
        /// </summary>
        public byte[] Picture { get; set; }
        public bool IsWithoutInvoice { get; set; }
        public int BranchId { get; set; }
        public int CompanyId { get; set; }

        public virtual Vendor Vendor { get; set; }
        public virtual ICollection<ReceiptOutDetail> ReceiptOutDetails { get; set; }
    }
}
