/*
 * Maps a sales invoice header in cus.SalesInvoiceHeader, with its lines in SalesInvoiceDetails.
 * The totals, Paid and IsFullPaid are stored columns, and nothing here keeps them consistent with
 * each other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;

namespace Z.Data.Model
{
    [Table("SalesInvoiceHeader", Schema = "cus")]
    public class SalesInvoiceHeader
    {
        public SalesInvoiceHeader()
        {
            SalesInvoiceDetails = new HashSet<SalesInvoiceDetail>();
        }

        public long Id { get; set; }
        public int CustomerId { get; set; }
        public int BranchId { get; set; }
        public int CompanyId { get; set; }
        public string Number { get; set; }
        public DateTime Date { get; set; }
        public string Note { get; set; }
        public double TotalBefore { get; set; }
        public double DiscountFixed { get; set; }
        public double DiscountPercent { get; set; }
        public double TotalDiscount { get; set; }
        public double TotalAfter { get; set; }
        public double Paid { get; set; }
        public bool IsFullPaid { get; set; }
        /// <summary>
        /// Not a column: EF neither reads nor writes it, and Repository.Insert copies back only
        /// mapped values, leaving it as the caller set it; a search filter with a non-null property
        /// of this name would put it into a LINQ predicate that EF cannot translate to SQL.
        /// </summary>
        [NotMapped]
        public string CustomerName { get; set; }

        public virtual Customer Customer { get; set; }
        public virtual ICollection<SalesInvoiceDetail> SalesInvoiceDetails { get; set; }
    }
}
