/*
 * Maps a purchase order header row of ven.PurchaseOrderHeader to an Entity Framework entity, with
 * its lines in PurchaseOrderDetails. The total and discount columns are stored exactly as given.
 * Nothing here derives TotalAfter or TotalDiscount from the other figures.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("PurchaseOrderHeader", Schema = "ven")]
    public class PurchaseOrderHeader
    {
        public PurchaseOrderHeader()
        {
            // The detail set starts empty rather than null, so callers can add to it at once;
            // Repository.Insert writes only this header's scalar columns, so each line needs its
            // own insert.
            PurchaseOrderDetails = new HashSet<PurchaseOrderDetail>();
        }

        public int Id { get; set; }
        public int VendorId { get; set; }
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string Note { get; set; }
        public double TotalBefore { get; set; }
        public double TotalAfter { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public int UserId { get; set; }
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
        public bool IsFinished { get; set; }

        public virtual Vendor Vendor { get; set; }
        public virtual User User { get; set; }
        public virtual ICollection<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
    }
}
