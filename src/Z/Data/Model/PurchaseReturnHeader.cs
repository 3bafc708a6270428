/*
 * Maps a purchase return header in ven.PurchaseReturnHeader, which points back to a purchase
 * through PurchaseHeaderId and owns its lines in PurchaseReturnDetails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("PurchaseReturnHeader", Schema = "ven")]
    public class PurchaseReturnHeader
    {
        public PurchaseReturnHeader()
        {
            // Empty rather than null on new and materialized objects; a header read through
            // Repository without Include keeps this empty set, and Repository.Insert never saves
            // the lines placed in it.
            PurchaseReturnDetails = new HashSet<PurchaseReturnDetail>();
        }

        public long Id { get; set; }
        public long PurchaseHeaderId { get; set; }
        public int VendorId { get; set; }
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string Note { get; set; }
        public double TotalBefore { get; set; }
        public double TotalAfter { get; set; }
        public double TotalDiscount { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double Paid { get; set; }

        public virtual Vendor Vendor { get; set; }
        public virtual ICollection<PurchaseReturnDetail> PurchaseReturnDetails { get; set; }
    }
}
